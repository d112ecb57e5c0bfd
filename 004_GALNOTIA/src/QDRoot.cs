using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALNOTIA
{
    //QD Mapping model///
    public class QDSyLst
    {
        /// <summary>
        /// Quote-detail row that the screens read. The mapper below never fills bss, sName, oI,
        /// cName, bsp or isMTFEnabled, so those stay null for rows built from multi-quote replies.
        /// </summary>
        public string tSym { get; set; }
        public string dInsTyp { get; set; }
        public string bbs { get; set; }
        public string bbp { get; set; }
        public string sName { get; set; }
        public string oI { get; set; }
        public string dExpDt { get; set; }
        public string lsz { get; set; }
        public string cName { get; set; }
        public string exp { get; set; }
        public string opTyp { get; set; }
        public string sym { get; set; }
        public string dpName { get; set; }
        public string stkPrc { get; set; }
        public string exc { get; set; }
        public string chgP { get; set; }
        public string o { get; set; }
        public string l { get; set; }
        public string tsz { get; set; }
        public string aTyp { get; set; }
        public string vol { get; set; }
        public string ltt { get; set; }
        public string h { get; set; }
        public string ltq { get; set; }
        public string ltp { get; set; }
        public string c { get; set; }
        public string bss { get; set; }
        public string bsp { get; set; }
        public string chg { get; set; }

        public string isMTFEnabled { get; set; }

        public string rmsAllowedQty { get; set; }
    }

    //MultiQT to QD Mapping///
    public class MulQtRootToQdRootObjectMapper : IMapper<MulQtRoot, QDRootObject>
    {
        /// <summary>
        /// Returns null when source, data or config is null, so callers must check for null. The
        /// error field is not inspected. A null syLst makes Select throw ArgumentNullException
        /// instead of returning null.
        /// </summary>
        public QDRootObject Map(MulQtRoot source)
        {
            if (source != null && source.data != null && source.config != null)
            {
                QDRootObject currentObject = new QDRootObject();
                currentObject.response = new QDResponse();
                // The reply type becomes svcName, so code that branches on svcName sees the
                // multi-quote type value.
                currentObject.response.svcName = source.data.type;
                // srvTm is a long and becomes its decimal text, for example 12345 becomes "12345".
                currentObject.response.serverTime = Convert.ToString(source.srvTm);
                // The same info value is copied twice: as text into infoID here (3 becomes "3")
                // and as an int into config.info below.
                currentObject.response.infoID = Convert.ToString(source.config.info); //info -> infoID
                currentObject.response.msgID = source.msgID;
                // The source has no group field, so svcGroup is an empty string rather than null.
                currentObject.response.svcGroup = "";// no naming so lefting it blank
                currentObject.response.data = new QDData();
                // Rows are mapped one-to-one in the original order. No filtering or de-duplication
                // is done.
                currentObject.response.data.syLst = source.data.syLst.Select(new MulQtSyLstToQdSyLstMapper().Map).ToList();
                currentObject.config = new QDConfig();
                currentObject.config.app = source.config.app;
                currentObject.config.info = source.config.info;
                return currentObject;
            }
            return default(QDRootObject);
        }
    }

    public class QDData
    {
        public List<QDSyLst> syLst { get; set; }
    }

    public class QDResponse
    {
        public string svcName { get; set; }
        public string serverTime { get; set; }
        public string infoID { get; set; }
        public QDData data { get; set; }
        public string msgID { get; set; }
        public string svcGroup { get; set; }
    }

    public class QDConfig
    {
        public int info { get; set; }
        public int app { get; set; }
    }

    public class QDRootObject
    {
        public QDResponse response { get; set; }
        public QDConfig config { get; set; }
    }
    /// <summary>
    /// Straight field copy with renames, for example trdSym to tSym, ltTQty to ltq, bdSz to bbs and
    /// tkSz to tsz. No parsing is done, so empty or null values pass through as they are.
    /// </summary>
    public class MulQtSyLstToQdSyLstMapper : IMapper<MulQtSyLst, QDSyLst>
    {
        public QDSyLst Map(MulQtSyLst source)
        {
            // The source bdSz feeds bbs, and the source bidPr feeds bbp. Any field not listed here
            // is left null.
            return new QDSyLst
            {
                tSym = source.trdSym,
                dInsTyp = source.dpInsTyp,
                bbp = source.bidPr,
                dExpDt = source.dpExpDt,
                lsz = source.ltSz,
                exp = source.exp,
                opTyp = source.opTyp,
                sym = source.sym,
                dpName = source.dpNm,
                stkPrc = source.stkPrc,
                exc = source.exc,
                chgP = source.chgP,
                o = source.o,
                l = source.l,
                tsz = source.tkSz,
                aTyp = source.asTyp,
                vol = source.vol,
                ltt = source.ltt,
                h = source.h,
                ltq = source.ltTQty,
                ltp = source.ltp,
                c = source.c,
                bbs = source.bdSz,
                chg = source.chg,
                rmsAllowedQty = source.rmsAllowedQty
            };

        }
    }
}
