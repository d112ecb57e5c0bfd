/*
 * Data classes for a payload that splits rows into four lists. OpenInterestAnalysisRootObject
 * holds a response and a config, the response wraps OpenInterestAnalysisData, and that data keeps
 * lUwdg, lBUp, sBUp and sCvrg, each a list of its own row class. The four row classes declare the
 * same fifteen properties with the same types, but they are distinct types. A row therefore cannot
 * go into another list, or a shared helper, without copying or a common interface. Unlike the
 * matching string fields on Symbol and chartQt, ltp, chgP, chgOIP and chg are doubles here.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
public class OpenInterestAnalysisLUwdg
    {
        public string dExpDt { get; set; }

        public string lsz { get; set; }

        public string sym { get; set; }

        /// <summary>
        /// As a double, this defaults to 0 when unset, so a zero cannot be told apart from a value
        /// that was never assigned.
        /// </summary>
        public double ltp { get; set; }

        public string dpName { get; set; }

        public string dInsTyp { get; set; }

        public string sName { get; set; }

        public double chgP { get; set; }

        /// <summary>
        /// The same default-to-zero rule holds for chgP, chgOIP and chg in all four row classes.
        /// </summary>
        public double chgOIP { get; set; }

        public string cName { get; set; }

        public double chg { get; set; }

        public string exc { get; set; }

        public string tsz { get; set; }

        public string tSym { get; set; }

        public string aTyp { get; set; }
    }

    public class OpenInterestAnalysisLBUp
    {
        public string dExpDt { get; set; }

        public string lsz { get; set; }

        public string sym { get; set; }

        public double ltp { get; set; }

        public string dpName { get; set; }

        public string dInsTyp { get; set; }

        public string sName { get; set; }

        public double chgP { get; set; }

        public double chgOIP { get; set; }

        public string cName { get; set; }

        public double chg { get; set; }

        public string exc { get; set; }

        public string tsz { get; set; }

        public string tSym { get; set; }

        public string aTyp { get; set; }
    }

    public class OpenInterestAnalysisSBUp
    {
        public string dExpDt { get; set; }

        public string lsz { get; set; }

        public string sym { get; set; }

        public double ltp { get; set; }

        public string dpName { get; set; }

        public string dInsTyp { get; set; }

        public string sName { get; set; }

        public double chgP { get; set; }

        public double chgOIP { get; set; }

        public string cName { get; set; }

        public double chg { get; set; }

        public string exc { get; set; }

        public string tsz { get; set; }

        public string tSym { get; set; }

        public string aTyp { get; set; }
    }

    public class OpenInterestAnalysisSCvrg
    {
        public string dExpDt { get; set; }

        public string lsz { get; set; }

        public string sym { get; set; }

        public double ltp { get; set; }

        public string dpName { get; set; }

        public string dInsTyp { get; set; }

        public string sName { get; set; }

        public double chgP { get; set; }

        public double chgOIP { get; set; }

        public string cName { get; set; }

        public double chg { get; set; }

        public string exc { get; set; }

        public string tsz { get; set; }

        public string tSym { get; set; }

        public string aTyp { get; set; }
    }

    /// <summary>
    /// Each list is null until assigned. An empty group and a missing group differ only if whatever
    /// fills this object sets empty lists.
    /// </summary>
    public class OpenInterestAnalysisData
    {
        public List<OpenInterestAnalysisLUwdg> lUwdg { get; set; }

        public List<OpenInterestAnalysisLBUp> lBUp { get; set; }

        public List<OpenInterestAnalysisSBUp> sBUp { get; set; }

        public List<OpenInterestAnalysisSCvrg> sCvrg { get; set; }
    }

    public class OpenInterestAnalysisResponse
    {
        public string svcName { get; set; }

        public string serverTime { get; set; }

        public string infoID { get; set; }

        public OpenInterestAnalysisData data { get; set; }

        public string msgID { get; set; }

        public string svcGroup { get; set; }
    }

    public class OpenInterestAnalysisConfig
    {
        public int info { get; set; }

        public int app { get; set; }
    }

    /// <summary>
    /// Unlike ESDRootObject, this root has no echo member, so it carries only the response and the
    /// config.
    /// </summary>
    public class OpenInterestAnalysisRootObject
    {
        

        public OpenInterestAnalysisResponse response { get; set; }

        public OpenInterestAnalysisConfig config { get; set; }
    }
}
