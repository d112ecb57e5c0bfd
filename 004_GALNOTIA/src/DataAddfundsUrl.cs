/*
 * Holds a type tag, a URL and that URL's expiry, all as strings.
 */
namespace GALNOTIA
{
    public class DataAddfundsUrl
    {
        public string type { get; set; }

        public string url { get; set; }

        public string urlTmExp { get; set; }
    }
}
