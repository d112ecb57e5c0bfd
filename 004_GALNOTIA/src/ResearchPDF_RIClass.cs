/*
 * PDFRootObject wraps a PDFDataRI that mixes plain strings with five lists. stkLst holds PDFStkLst
 * items and lst holds RecoLst rows, while cons, hlts and pros type their elements only as object.
 * Every field of PDFStkLst and RecoLst is a string. None of these types has behavior, so any list
 * left unset stays null.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class PDFStkLst
    {
        public string asTyp { get; set; }
        public string chg { get; set; }
        public string chgP { get; set; }
        public string desc { get; set; }
        public string dpName { get; set; }
        public string exc { get; set; }
        public string ltSz { get; set; }
        public string ltp { get; set; }
        public string ltt { get; set; }
        public string sym { get; set; }
        public string tkSz { get; set; }
        public string trdSym { get; set; }
        public string vol { get; set; }
    }

    public class PDFDataRI
    {
        public string type { get; set; }
        public string artTxt { get; set; }
        public string authName { get; set; }
        /// <summary>
        /// cons, hlts and pros hold object elements, so a reader must test or cast each item before
        /// using it.
        /// </summary>
        public List<object> cons { get; set; }
        public List<object> hlts { get; set; }
        public string pbDt { get; set; }
        public string pdfNm { get; set; }
        public string pdfPth { get; set; }
        public List<object> pros { get; set; }
        public string reco { get; set; }
        public string shUrl { get; set; }
        /// <summary>
        /// stkLst and lst are independent lists, and nothing here relates their lengths or
        /// contents.
        /// </summary>
        public List<PDFStkLst> stkLst { get; set; }
        public string title { get; set; }
        public List<RecoLst> lst { get; set; }
    }
    /// <summary>
    /// RecoLst has the same fields as ReportPdfLst plus actSts, but it is a separate class, so rows
    /// cannot be passed between the two lists.
    /// </summary>
    public class RecoLst
    {
        public string act { get; set; }
        public string actSts { get; set; }
        public string entryPrc { get; set; }
        public string rpId { get; set; }
        public string rpUrl { get; set; }
        public string sts { get; set; }
        public string tgtPrc1 { get; set; }
        public string upDt { get; set; }
    }

    public class PDFRootObject
    {
        public string appID { get; set; }
        public PDFDataRI data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
      
    }
}
