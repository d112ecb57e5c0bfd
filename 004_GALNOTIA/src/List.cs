/*
 * Models an interest summary in which dealypaymentpoco holds List rows plus a total and an as-of
 * date.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
  public   class List
    {
      [Newtonsoft.Json.JsonProperty("MonthYear")]
            public string MonthYear;
      [Newtonsoft.Json.JsonProperty("InterestAmtInRs")]
            public string InterestAmtInRs;
      [Newtonsoft.Json.JsonProperty("isMTF")]
            public int isMTF { get; set; }
    }
   public class dealypaymentpoco
    {
       [Newtonsoft.Json.JsonProperty("List")]
       public List<List> List { get; set; }
       [Newtonsoft.Json.JsonProperty("TotalInterest")]
       public string TotalInterest { get; set; }
       [Newtonsoft.Json.JsonProperty("AsofDate")]
       public string AsofDate { get; set; }
    }
}
