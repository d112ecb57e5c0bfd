/*
 * ReportPdf holds appID, msgID, a 64-bit srvTm and a ReportPdfData whose lst collects ReportPdfLst
 * rows made only of string fields.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class ReportPdfLst
    {
        public string act { get; set; }
        public string entryPrc { get; set; }
        public string rpId { get; set; }
        public string rpUrl { get; set; }
        public string sts { get; set; }
        public string tgtPrc1 { get; set; }
        public string upDt { get; set; }
    }

    public class ReportPdfData
    {
        public string type { get; set; }
        /// <summary>
        /// lst stays null unless assigned, so readers must check it before iterating.
        /// </summary>
        public List<ReportPdfLst> lst { get; set; }
    }

    public class ReportPdf
    {
        public string appID { get; set; }
        public ReportPdfData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

}
