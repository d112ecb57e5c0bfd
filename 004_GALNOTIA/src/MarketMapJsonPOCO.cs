/*
 * Nested classes bound by property name, since no member carries attributes. MarketMapRootObject
 * holds a JsonData list of MarketMapJsonData groups, each with range fields From and To and a
 * Stocks list of MarketMapStock rows. MarketMapData stands apart and keeps LTP and change as
 * strings.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class MarketMapData
    {
        public string companyname { get; set; }
        public string sector { get; set; }
        public string LTP { get; set; }
        public string change { get; set; }
    }
    public class MarketMapStock
    {

        public string Exc { get; set; }


        public string IName { get; set; }


        public string ICode { get; set; }


        public string SName { get; set; }


        public string EwCode { get; set; }


        public string CoCode { get; set; }


        public string Sector { get; set; }

        public double LTP { get; set; }

        public double Chng { get; set; }

        public double PChng { get; set; }

        /// <summary>
        /// Vlm is an int, so a volume above 2,147,483,647 cannot be stored in it.
        /// </summary>
        public int Vlm { get; set; }

        public double TrnOvr { get; set; }
    }

    public class MarketMapJsonData
    {

        /// <summary>
        /// Nullable, so a missing or null From stays null rather than becoming 0.
        /// </summary>
        public int? From { get; set; }


        public int? To { get; set; }

        public bool IsP { get; set; }

        public string DisplayText { get; set; }

        public int Count { get; set; }
        public List<MarketMapStock> Stocks { get; set; }
    }

    public class MarketMapRootObject
    {
        public List<MarketMapJsonData> JsonData { get; set; }
        public string ErrorMessage { get; set; }

        public string SuccessMessage { get; set; }

    }
}
