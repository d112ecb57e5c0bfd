/*
 * Record per Accode: DpId, DpAcNo and related fields are strings, so leading zeros survive, plus a
 * bool ActiveStatus.
 */
namespace GALNOTIA
{
    public class DpDet
    {
        public string Accode { get; set; }
        public string DpNm { get; set; }
        public string DpId { get; set; }
        public string DpAcNo { get; set; }
        public string DpTyp { get; set; }
        public string CompNm { get; set; }
        public string FlFlag { get; set; }
        public bool ActiveStatus { get; set; }
    }
}
