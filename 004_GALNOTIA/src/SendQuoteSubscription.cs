/*
 * Data classes for a quote message. SQSRootObject wraps SQSResponse, which holds a streaming_type
 * string and SQSData. SQSData keeps the askValues and bidValues lists plus scalar strings.
 * AskValue and BidValue share one shape but are distinct types.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
public class AskValue
{
    public string no { get; set; }

    public string price { get; set; }

    public string qty { get; set; }
}

public class BidValue
{
    public string no { get; set; }

    public string price { get; set; }

    public string qty { get; set; }
}

public class SQSData
{
    public List<AskValue> askValues { get; set; }

    public List<BidValue> bidValues { get; set; }

    public string ltt { get; set; }

    public string symbol { get; set; }

    public string taq { get; set; }

    public string tbq { get; set; }
}

public class SQSResponse
{
    public SQSData data { get; set; }

    public string streaming_type { get; set; }
}

public class SQSRootObject
{
    public SQSResponse response { get; set; }
}
}
