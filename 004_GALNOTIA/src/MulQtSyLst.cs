/*
 * MulQtSyLst is a flat holder of sixty-four properties with no behavior. Every property is a
 * string except expFlg and isMTFEnabled, which are bools. Any value a reader wants to compare or
 * compute with must be parsed from its text first, and that parsing has to handle null, because
 * strings left unset stay null rather than empty. The two flags default to false.
 */
namespace GALNOTIA
{
    public class MulQtSyLst
    {
        public string akSz { get; set; }
        /// <summary>
        /// alltmhi and alltmhidt are separate strings, as are alltmlo with alltmlodt and yrH with
        /// yrHDt, and nothing here keeps a value in step with its companion.
        /// </summary>
        public string alltmhi { get; set; }
        public string alltmhidt { get; set; }
        public string alltmlo { get; set; }
        public string alltmlodt { get; set; }
        public string altt { get; set; }
        public string asExc { get; set; }
        /// <summary>
        /// asSym is plain text here, whereas iconStkLst.asSym in the research types is a nested
        /// ResearchAsSym object.
        /// </summary>
        public string asSym { get; set; }
        public string asTyp { get; set; }
        public string askPr { get; set; }
        public string atp { get; set; }
        public string bdSz { get; set; }
        public string bidPr { get; set; }
        public string c { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpExpDt { get; set; }
        public string dpInsTyp { get; set; }
        public string dpNm { get; set; }
        public string exc { get; set; }
        public string exp { get; set; }
        /// <summary>
        /// expFlg is one of only two bools in the class and reads false when not set.
        /// </summary>
        public bool expFlg { get; set; }
        public string h { get; set; }
        public string hiCt { get; set; }
        /// <summary>
        /// isMTFEnabled also defaults to false, so a missing value cannot be told apart from an
        /// explicit false.
        /// </summary>
        public bool isMTFEnabled { get; set; }
        public string isin { get; set; }
        public string l { get; set; }
        public string loCt { get; set; }
        public string ltSz { get; set; }
        public string ltTQty { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string lut { get; set; }
        public string ntByQty { get; set; }
        public string ntSlQty { get; set; }
        public string ntTrdVal { get; set; }
        public string nwsFlg { get; set; }
        public string o { get; set; }
        public string onemnhi { get; set; }
        public string onemnlo { get; set; }
        public string onewkhi { get; set; }
        public string onewklo { get; set; }
        public string opInt { get; set; }
        public string opIntChg { get; set; }
        public string opIntChgP { get; set; }
        public string opTyp { get; set; }
        public string rchFlg { get; set; }
        /// <summary>
        /// rmsAllowedQty is a string, so a reader that needs a number must parse it and handle null
        /// or non-numeric text itself.
        /// </summary>
        public string rmsAllowedQty { get; set; }
        public string spot { get; set; }
        public string srpStDt { get; set; }
        public string stkPrc { get; set; }
        public string sym { get; set; }
        public string tdrEndDt { get; set; }
        public string tdrStDt { get; set; }
        public string thrmnhi { get; set; }
        public string thrmnlo { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
        public string yrH { get; set; }
        public string yrHDt { get; set; }
        public string yrLw { get; set; }
        public string yrLwDt { get; set; }
    }
}
