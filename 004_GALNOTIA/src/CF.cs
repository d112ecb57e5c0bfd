using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Cash-flow statement; the year lists are separate from the value lists, so entries line up
    /// with years by index.
    /// </summary>
    public class CF  // CashFlow
    {
        /// <summary>
        /// isCnsdYrs and NotCnsdYrs split the years by consolidation, which matches the IsCnsld
        /// flag on each entry.
        /// </summary>
        public List<string> isCnsdYrs { get; set; }  // New Class
        public List<string> NotCnsdYrs { get; set; }  // New Class
        public List<string> Years { get; set; }  // New Class
        public List<CBOY> CBOY  { get; set; }  //  Cash & Bank Balance at Start of The Year
        public List<CFOA> CFOA { get; set; }  //   CashFlow Of Operating Activities
        public List<CFIA> CFIA { get; set; }  //   CashFlow Of Income Activities
        public List<CFFA> CFFA { get; set; }  //   CashFlow Of Financing Activities
        public List<NCE> NCE { get; set; }  //  Net Cash In/Decr In Cash & Cash Equivalents
        public List<CEOY> CEOY { get; set; }  //  Closing Cash & Cash Equivalents of The Year 

    }

   
    public class CBOY    //  Cash & Bank Balance at Start of The Year
    {
        /// <summary>
        /// The JSON key is the same as the class name, and C# does not let a member share its
        /// enclosing type's name, so the property carries an underscore and JsonProperty maps it
        /// back.
        /// </summary>
        [JsonProperty("CBOY")]
        public string _CBOY { get; set; }
        public bool IsCnsld { get; set; }

    }


        public class CFOA   //   CashFlow Of Operating Activities
    {
        [JsonProperty("CFOA")]
        public string _CFOA { get; set; }
        public bool IsCnsld { get; set; }
    }
   
    public class CFIA   //   CashFlow Of Income Activities
    {
        [JsonProperty("CFIA")]
        public string _CFIA { get; set; }
        public bool IsCnsld { get; set; }
    }
   
    public class CFFA  //   CashFlow Of Financing Activities
    {
        [JsonProperty("CFFA")]
        public string _CFFA { get; set; }
        public bool IsCnsld { get; set; }
    }
    
    public class NCE  //  Net Cash In/Decr In Cash & Cash Equivalents
    {
        [JsonProperty("NCE")]
        public string _NCE { get; set; }
        public bool IsCnsld { get; set; }
    }
   
    public class CEOY  //  Closing Cash & Cash Equivalents of The Year 
    {
        [JsonProperty("CEOY")]
        public string _CEOY { get; set; }
        public bool IsCnsld { get; set; }
    }
}
