/*
 * Profit-and-loss data grouped by line item: PNL holds one list per item class, and each element
 * carries a value plus IsCnsld, TP and yrc. PNL also keeps label lists for yearly, half-yearly and
 * quarterly periods, each with a Cnd variant, and month lists for the half-yearly and quarterly
 * kinds. All item classes except Nr and EP rename their value property with JsonProperty, so the
 * JSON key can equal the class name. Some values are double and others string, so the string ones
 * must be parsed before arithmetic.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class PNL  // Profit_N_Loss 
    {
        /// <summary>
        /// Each period kind has a plain label list and a Cnd one, kept as separate properties so
        /// that either can be filled or left null on its own.
        /// </summary>
        public List<string> Years_Y { get; set; }  // New Class
        public List<string> Years_YCnd { get; set; }  // New Class
        public List<string> Years_HY { get; set; }  // New Class
        public List<string> Years_HYCnd { get; set; }  // New Class
        public List<string> Years_Q { get; set; }  // New Class
        public List<string> Years_QCnd { get; set; }  // New Class

        /// <summary>
        /// Month lists exist only for the half-yearly and quarterly kinds; the yearly kind has year
        /// labels alone.
        /// </summary>
        public List<string> Months_HY { get; set; }  // New Class
        public List<string> Months_HYCnd { get; set; }  // New Class
        public List<string> Months_Q { get; set; }  // New Class
        public List<string> Months_QCnd { get; set; }  // New Class

        /// <summary>
        /// Each property from here on is a list of one item class. Json.NET fills these by matching
        /// JSON keys to the property names, and a key absent from the input leaves its list null
        /// rather than empty.
        /// </summary>
        public List<Sl> Sl { get; set; }  // New Class  Sales
        public List<Ex> Ex { get; set; }  // New Class
        public List<Ii> Ii { get; set; }  // New Class
        public List<Nii> Nii { get; set; }  // New Class
        public List<Nr> Nr { get; set; }  // New Class
        public List<Pfll> Pfll { get; set; }  // New Class
        public List<Nrp> Nrp { get; set; }  // New Class
        public List<Npi> Npi { get; set; }  // New Class
        public List<Pat> Pat { get; set; }  // New Class
        public List<De> De { get; set; }  // New Class
        public List<Gp> Gp { get; set; }  // New Class
        public List<Sga> Sga { get; set; }  // New Class
        public List<Onop> Onop { get; set; }  // New Class
        public List<Op> Op { get; set; }  // New Class
        public List<Opm> Opm { get; set; }  // New Class
        public List<Oi> Oi { get; set; }  // New Class
        public List<Int> Int { get; set; }  // New Class
        public List<Dp> Dp { get; set; }  // New Class
        public List<PBT> PBT { get; set; }  // New Class
        public List<Tax> Tax { get; set; }  // New Class
        public List<EP> EPS { get; set; }  // New Class
        public List<Div> Div { get; set; }  // New Class

    }
    public class Sl// Sales && All those required
    {
        /// <summary>
        /// Json.NET reads the JSON key Sl into _Sl. The underscore is needed because C# forbids a
        /// member from having the same name as its enclosing type, and the attribute restores the
        /// original key.
        /// </summary>
        [JsonProperty("Sl")]
        public double _Sl { get; set; }
        public bool IsCnsld { get; set; }
        /// <summary>
        /// TP and yrc sit on every item class in this file alongside IsCnsld, so each element has
        /// the same tag fields whatever its value type.
        /// </summary>
        public string TP { get; set; }

        public int yrc { get; set; }
    }

   
    public class Ex
    {
        /// <summary>
        /// Unlike Sl, this value is a string, so any sum or ratio built from Ex needs an explicit
        /// parse first. Empty or non-numeric text makes double.Parse throw.
        /// </summary>
        [JsonProperty("Ex")]
        public string _Ex { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    } //  Expenses

   
    public class Ii
    {
        [JsonProperty("Ii")]
        public string _Ii { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    } //  Investment Icome
  
    public class Nii
    {
        [JsonProperty("Nii")]
        public string _Nii { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }

    public class Nr
    {
        /// <summary>
        /// No JsonProperty here: nR differs from the class name Nr only by case, which C# allows,
        /// so the key is the property name itself.
        /// </summary>
        public string nR { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    } //  Non Recuring

    public class Pfll // Provisions For Loss On Loans
    {
        [JsonProperty("Pfll")]
        public string _Pfll { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    } 
    public class Nrp // Non Recuring Item PL
    {
        [JsonProperty("Nrp")]
        public string _Nrp { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   
    public class Npi // Non Operating Income
    {
        [JsonProperty("Npi")]
        public string _Npi { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   
    public class Pat // Profit After Tax
    {
        [JsonProperty("Pat")]
        public string _Pat { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }

    public class De // Diluted EPS
    {
        [JsonProperty("De")]
        public string _De { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
    public class Gp // Gross Profit
    {
        [JsonProperty("Gp")]
        public string _Gp { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
    
    public class Sga // Selling General & Administrative Expenses
    {
        [JsonProperty("Sga")]
        public string _Sga { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
  
    public class Onop // Other Operating Income
    {
        [JsonProperty("Onop")]
        public string _Onop { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }

    public class Op // Operating Profit
    {
        /// <summary>
        /// Op, Opm, Oi and Int carry doubles, so a missing JSON value leaves 0, which cannot be
        /// told apart from a real zero.
        /// </summary>
        [JsonProperty("Op")]
        public double _Op { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
    public class Opm // Operating Profit Margin

    {
        [JsonProperty("Opm")]
        public double _Opm { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   

    public class Oi // Other Income
    {
        [JsonProperty("Oi")]
        public double _Oi { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
    
    public class Int // Interest
    {
        [JsonProperty("Int")]
        public double _Int { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   
    public class Dp // Depreciation
    {
        /// <summary>
        /// Dp and PBT switch back to string values, unlike the doubles from Op through Int before
        /// them.
        /// </summary>
        [JsonProperty("Dp")]
        public string _Dp { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
    public class PBT // Profit Before Tax
    {
        [JsonProperty("PBT")]
        public string _PBT { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   

    public class Tax // Total Tax
    {
        /// <summary>
        /// Tax returns to a double value.
        /// </summary>
        [JsonProperty("Tax")]
        public double _Tax { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }

    public class EP // EPS
    {
        /// <summary>
        /// Named EPS, which differs from the class name EP, so the JSON key is EPS without an
        /// attribute; the PNL list holding these is also named EPS.
        /// </summary>
        public double EPS { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
   
    public class Div // Dividend
    {
        /// <summary>
        /// Dividend held as a double and, like Sl, keyed by the class name through JsonProperty.
        /// </summary>
        [JsonProperty("Div")]
        public double _Div { get; set; }
        public bool IsCnsld { get; set; }
        public string TP { get; set; }

        public int yrc { get; set; }
    }
}
