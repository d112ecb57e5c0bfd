/*
 * GetConsentRootObject bundles appID, msgID, a 64-bit srvTm and a GetConsentData holding type and
 * agmt text.
 */
namespace GALNOTIA
{
    public class GetConsentData
    {
        public string type { get; set; }
        public string agmt { get; set; }
    }

    public class GetConsentRootObject
    {
        public string appID { get; set; }
        public GetConsentData data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }
}
