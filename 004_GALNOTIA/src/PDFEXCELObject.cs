/*
 * Plain data holder pairing a string stream value with a boolean sts flag.
 */
namespace GALNOTIA
{
    public class PDFEXCELObject
    {
        public string stream { get; set; }
        public bool sts { get; set; }
    }
}
