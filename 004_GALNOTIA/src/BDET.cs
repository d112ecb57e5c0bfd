/*
 * Bank account record for one Accode, with Micr, Ifsc, BkAcNo and branch all held as strings.
 */
namespace GALNOTIA
{
    public class BDet
    {
        public string Accode { get; set; }
        public string BkNm { get; set; }
        public string Micr { get; set; }
        public string BkAcNo { get; set; }
        public string Ifsc { get; set; }
        public string Bank_Branch { get; set; }

    }
}
