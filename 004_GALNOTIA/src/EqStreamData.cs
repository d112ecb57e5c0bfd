/*
 * Streamed quote payload bound by Newtonsoft.Json: most properties take their value from a short
 * wire key named in JsonProperty, while the few without an attribute bind under their own property
 * name. Every value arrives as a string and stays null when its key is absent from a tick, so
 * consumers must parse and null-check each field they read.
 */
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Attribute keys must stay unique within this class and its subclass, because Newtonsoft
    /// rejects a contract where two members claim the same JSON name; serializing an instance
    /// writes the short keys, not the property names.
    /// </summary>
    public class EqStreamData
    {
        /// <summary>
        /// aPr, aSz, bPr, bSz and mO carry no attribute, so they match incoming keys by their own
        /// names, which Newtonsoft compares without regard to case; renaming one of these
        /// properties changes the key it reads.
        /// </summary>
        public string aPr { get; set; }

        public string aSz { get; set; }

        /// <summary>
        /// For attributed members the property name can change freely, but the string in
        /// JsonProperty is the contract; editing it leaves the property null, since unmatched keys
        /// are ignored by default.
        /// </summary>
        [JsonProperty("e4")]
        public string alltmhi { get; set; }

        [JsonProperty("e5")]
        public string alltmlo { get; set; }

        [JsonProperty("d6")]
        public string altt { get; set; }

        [JsonProperty("b5")]
        public string avgPrc { get; set; }

        public string bPr { get; set; }

        public string bSz { get; set; }

        [JsonProperty("a3")]
        public string c { get; set; }

        [JsonProperty("b6")]
        public string chg { get; set; }

        [JsonProperty("b7")]
        public string chgp { get; set; }

        [JsonProperty("d3")]
        public string futPrc { get; set; }

        [JsonProperty("a1")]
        public string h { get; set; }

        [JsonProperty("a7")]
        public string hCL { get; set; }

        [JsonProperty("a2")]
        public string l { get; set; }

        [JsonProperty("a8")]
        public string lCL { get; set; }

        [JsonProperty("a9")]
        public string ltp { get; set; }

        [JsonProperty("d0")]
        public string ltq { get; set; }

        [JsonProperty("d5")]
        public string ltt { get; set; }

        [JsonProperty("d7")]
        public string lut { get; set; }

        [JsonProperty("a5")]
        public string mC { get; set; }

        [JsonProperty("c0")]
        public string mChg { get; set; }

        [JsonProperty("c1")]
        public string mChgp { get; set; }

        public string mO { get; set; }

        [JsonProperty("a0")]
        public string o { get; set; }

        [JsonProperty("d1")]
        public string oI { get; set; }

        [JsonProperty("c4")]
        public string oiChg { get; set; }

        [JsonProperty("c5")]
        public string oiChgp { get; set; }

        [JsonProperty("e0")]
        public string onemnhi { get; set; }

        [JsonProperty("e1")]
        public string onemnlo { get; set; }

        [JsonProperty("e8")]
        public string onemnrch { get; set; }

        [JsonProperty("e9")]
        public string onemnrchp { get; set; }

        [JsonProperty("d8")]
        public string onewkhi { get; set; }

        [JsonProperty("d9")]
        public string onewklo { get; set; }

        [JsonProperty("e6")]
        public string onewkrch { get; set; }

        [JsonProperty("e7")]
        public string onewkrchp { get; set; }

        [JsonProperty("f4")]
        public string oneyrrch { get; set; }

        [JsonProperty("f5")]
        public string oneyrrchp { get; set; }

        [JsonProperty("d4")]
        public string premDisc { get; set; }

        [JsonProperty("f2")]
        public string sixmnrch { get; set; }

        [JsonProperty("f3")]
        public string sixmnrchp { get; set; }

        [JsonProperty("d2")]
        public string spotPrc { get; set; }

        /// <summary>
        /// sym arrives like every other field, so a tick without z3 leaves it null, and code that
        /// routes ticks by symbol must handle that.
        /// </summary>
        [JsonProperty("z3")]
        public string sym { get; set; }

        [JsonProperty("c8")]
        public string tBQ { get; set; }

        [JsonProperty("c9")]
        public string tSQ { get; set; }

        [JsonProperty("e2")]
        public string thrmnhi { get; set; }

        [JsonProperty("e3")]
        public string thrmnlo { get; set; }

        [JsonProperty("f0")]
        public string thrmnrch { get; set; }

        [JsonProperty("f1")]
        public string thrmnrchp { get; set; }

        [JsonProperty("b2")]
        public string vol { get; set; }

        [JsonProperty("a4")]
        public string wC { get; set; }

        [JsonProperty("b8")]
        public string wChg { get; set; }

        [JsonProperty("b9")]
        public string wChgp { get; set; }

        [JsonProperty("a6")]
        public string yC { get; set; }

        [JsonProperty("c2")]
        public string yChg { get; set; }

        [JsonProperty("c3")]
        public string yChgp { get; set; }

        [JsonProperty("b3")]
        public string yHgh { get; set; }

        [JsonProperty("b4")]
        public string yLw { get; set; }

        /// <summary>
        /// The six members from here on bind keys f6 to f9, g0 and g1 out of key order; their
        /// position in the class has no effect on binding.
        /// </summary>
        [JsonProperty("f7")]
        public string askivfut { get; set; }

        [JsonProperty("g0")]
        public string askivspt { get; set; }

        [JsonProperty("f6")]
        public string bidivfut { get; set; }

        [JsonProperty("f9")]
        public string bidivspt { get; set; }

        [JsonProperty("f8")]
        public string ltpivfut { get; set; }

        [JsonProperty("g1")]
        public string ltpivspt { get; set; }
    }

    /// <summary>
    /// Streamed mini-quote ("miniquote" streaming type): the same wire payload and keys as a full quote.
    /// </summary>
    public class MiniQuoteData : EqStreamData
    {
    }
}
