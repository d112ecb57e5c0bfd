/*
 * Carries one screener event reached as response.data. Every market value, including ltp, price
 * and chgp, is held as a string that must be parsed before use.
 */
namespace GALNOTIA
{
    public class ScreenerData
    {
        public string chgp { get; set; }

        public string dpNm { get; set; }

        public string evNm { get; set; }

        public string exc { get; set; }

        public string ltp { get; set; }

        public string ltt { get; set; }

        public string msg { get; set; }

        public string price { get; set; }

        public string sym { get; set; }
    }

    public class ScreenerResponse
    {
        public ScreenerData data { get; set; }

        /// <summary>
        /// streaming_type keeps its underscore, unlike the other property names.
        /// </summary>
        public string streaming_type { get; set; }
    }

    public class ScreenerRootObject
    {
        public ScreenerResponse response { get; set; }
    }
}
