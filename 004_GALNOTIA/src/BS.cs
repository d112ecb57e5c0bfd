using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Balance sheet; the numeric fields mix double and string, so some values are parsed by
    /// Newtonsoft.Json and some must be parsed by callers.
    /// </summary>
    public class BS
    {

        public List<string> Years { get; set; }    // New Class
        public List<string> YearsCnd { get; set; }    // New Class     

        public List<Br> Br { get; set; }    // New Class  
         public List<CWIP> CWIP { get; set; }    // New Class  
        public List<Fa> Fa { get; set; }    // New Class  
         public List<Inv> Inv { get; set; }    // New Class  
        public List<Oa> Oa { get; set; }    // New Class  
        public List<Ol> Ol { get; set; }    // New Class  
        /// <summary>
        /// The property is named Rs while its element class is R, whose value property is also Rs
        /// with no JsonProperty.
        /// </summary>
        public List<R> Rs { get; set; }    // New Class  
        public List<Sc> Sc { get; set; }    // New Class  
        public List<Ta> Ta { get; set; }    // New Class  
       public List<Tl> Tl { get; set; }    // New Class
        public List<Td> Td { get; set; }    // New Class  
        public List<Ce> Ce { get; set; }    // New Class 




    }

    public class Br // 'Paid Up Capital' + 'Reserves'
   {
        [JsonProperty("Br")]
        public double _Br { get; set; }
        public bool IsCnsld { get; set; }
    }


    public class CWIP  // Capital Work In Progress
    {
        /// <summary>
        /// Unlike Fa and Inv, this one is a string, so blank values survive deserialization.
        /// </summary>
        [JsonProperty("CWIP")]
        public string _CWIP { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Fa  // Fixed Assets
    {
        [JsonProperty("Fa")]
        public double _Fa { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Inv // Inventories
    {
        [JsonProperty("Inv")]
        public double _Inv { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Oa  // Other Assets
    {
        [JsonProperty("Oa")]
        public double _Oa { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Ol  // Other Liabilities
    {
        [JsonProperty("Ol")]
        public string _Ol { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class R // Reserves
    {
        /// <summary>
        /// There is no underscore or attribute because the class is R, not Rs, so no name clash
        /// arises.
        /// </summary>
        public double Rs { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Sc    // Shareholder’s Capital Fund
    {
        [JsonProperty("Sc")]
        public string _Sc { get; set; }
        public bool IsCnsld { get; set; }
    }  // 'Paid Up Capital' + 'Preference Shares' 

    public class Ta // Total Assets
    {
        [JsonProperty("Ta")]
        public double _Ta { get; set; }
        public bool IsCnsld { get; set; }
    }

    public class Tl // Total Liabilities  
    {
       [JsonProperty("Tl")]
        public double _Tl { get; set; }
        public bool IsCnsld { get; set; }
    } // 'Shareholder’s Capital Fund' + 'Borrowing’s' + 'Other Liabilities' + 'Deposits'

    public class Td // Total Debt
    
   {
        /// <summary>
        /// Upper-case TD and CE differ from the class names Td and Ce, so C# permits them without
        /// an underscore.
        /// </summary>
        public string TD { get; set; }
        public bool IsCnsld { get; set; }
    } 

    public class Ce // Capital Employed 
    
   {
        public string CE { get; set; }
        public bool IsCnsld { get; set; }
    } 



}
