/*
 * Data classes for a payload with two row lists. RollOverResp holds metadata, a RollOverConfig and
 * RollOverData, which keeps lwRlOvr and hiRlOvr as lists of LwRlOvr and HiRlOvr. The two row
 * classes share the same seventeen string properties but are separate types, so rows cannot move
 * between the lists without copying. Unlike the position and trade-book roots, RollOverResp has no
 * error member, so callers cannot read an Error from it.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class RollOverConfig
    {
        public int app { get; set; }

        /// <summary>
        /// exp is a long here while info and app are ints. Interop_Config holds exp as a string.
        /// </summary>
        public long exp { get; set; }

        public int info { get; set; }
    }

    public class RollOverData
    {
        public string type { get; set; }

        public List<LwRlOvr> lwRlOvr { get; set; }

        public List<HiRlOvr> hiRlOvr { get; set; }
    }

    public class HiRlOvr
    {
        public string asTyp { get; set; }

        public string chg { get; set; }

        public string chgP { get; set; }

        public string cname { get; set; }

        public string dpNm { get; set; }

        public string exc { get; set; }

        public string expDt { get; set; }

        public string insTyp { get; set; }

        public string ltSz { get; set; }

        public string ltp { get; set; }

        public string rlOvrCst { get; set; }

        public string rlOvrCstVal { get; set; }

        public string rlOvrPer { get; set; }

        public string sname { get; set; }

        public string sym { get; set; }

        public string tkSz { get; set; }

        public string trdsym { get; set; }
    }

    public class LwRlOvr
    {
        public string asTyp { get; set; }

        public string chg { get; set; }

        public string chgP { get; set; }

        public string cname { get; set; }

        public string dpNm { get; set; }

        public string exc { get; set; }

        public string expDt { get; set; }

        public string insTyp { get; set; }

        public string ltSz { get; set; }

        public string ltp { get; set; }

        public string rlOvrCst { get; set; }

        public string rlOvrCstVal { get; set; }

        public string rlOvrPer { get; set; }

        public string sname { get; set; }

        public string sym { get; set; }

        public string tkSz { get; set; }

        public string trdsym { get; set; }
    }

    public class RollOverResp
    {
        public string appID { get; set; }

        public RollOverConfig config { get; set; }

        public RollOverData data { get; set; }

        public string msgID { get; set; }

        public long srvTm { get; set; }

    }
}
