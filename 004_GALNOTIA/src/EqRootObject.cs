/*
 * Envelope for streamed ticks: response carries the EqStreamData payload and a streaming_type
 * string.
 */
namespace GALNOTIA
{
    public class EqStreamResponse
    {
        public EqStreamData data { get; set; }

        public string streaming_type { get; set; }
    }

    public class EqStreamRootObject
    {
        public EqStreamEcho echo { get; set; }

        public EqStreamResponse response { get; set; }
    }
}
