using Newtonsoft.Json;
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Holds a company's key ratios, one list per ratio; each entry carries its own IsConsolidated
    /// flag, so the same list can mix standalone and consolidated values.
    /// </summary>
    public class KR
    {
        /// <summary>
        /// Years and YearsCnd are kept apart from the ratio lists; any link between a list entry
        /// and a year comes only from its position.
        /// </summary>
        public List<string> Years { get; set; }   // New Class
        public List<string> YearsCnd { get; set; }   // New Class
        public List<GPMP> GPMP { get; set; }   // New Class  Gross Profit Margin%
        public List<CPMP> CPMP { get; set; }   // New Class   Operating Profit Margin%
        public List<NPMP> NPMP { get; set; }   // New Class Net Profit Margin%  
        public List<ROE> ROE { get; set; }   // New Class Return on Equity%
        public List<ROCE> ROCE { get; set; }   // New Class Return on Capital Employed%
        /// <summary>
        /// The type is DE2, not De, because De is already taken in PNL.cs for diluted EPS in the
        /// same namespace.
        /// </summary>
        public List<DE2> DE { get; set; }   // New Class Debt to Equity
        public List<IC> IC { get; set; }   // New Class  Interest Coverage
        public List<ATR> ATR { get; set; }   // New Class Asset Turnover
        public List<ITR> ITR { get; set; }   // New Class Inventory Turnover
        public List<DTR> DTR { get; set; }   // New Class Debtor Turnover
        /// <summary>
        /// The type is EP2 because EP in PNL.cs already holds per-period EPS; the JSON key stays
        /// "EPS".
        /// </summary>
        public List<EP2> EPS { get; set; }   // New Class EPS
        public List<BVP> BVPS { get; set; }   // New Class Book Value Per Share
        public List<DP2> DPS { get; set; }   // New Class Dividend Per Share
        public List<FV> FV { get; set; }   // New Class Face Value
        /// <summary>
        /// The JSON key is "OS" and maps to class O; renaming the property changes the key
        /// Newtonsoft.Json looks for.
        /// </summary>
        public List<O> OS { get; set; }   // New Class
        /// <summary>
        /// NII2 avoids a clash with the Nii class in PNL.cs; the key stays "NII".
        /// </summary>
        public List<NII2> NII { get; set; }   // New Class
        public List<CTI> CTI { get; set; }   // New Class
        public List<PATNII> PATNII { get; set; }   // New Class
        public List<NPA> NPA { get; set; }
        public List<ROA> ROA { get; set; }
        public List<CTD> CTD { get; set; }
        public List<CAR> CAR { get; set; }
        public List<ADR> ADR { get; set; }
        public List<CASAR> CASAR { get; set; }
        public List<PCR> PCR { get; set; }
        public List<PE> PE { get; set; }
        public List<PB> PB { get; set; }
        public List<EV> EV { get; set; }



     }


    public class GPMP // Gross Profit Margin%        
    {
        public double GrossProfitMarginPerc { get; set; }   
        public bool IsConsolidated { get; set; }
    }

    public class CPMP // Operating Profit Margin%
    {
        public double  OperatingProfitMarginPerc { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class NPMP // Net Profit Margin%  
    
    {
        public double NetProfitMarginPerc { get; set; }
        public bool IsConsolidated  { get; set; }
    }
    public class ROE
    {
        public double ReturnOnEquity { get; set; }
        public bool IsConsolidated { get; set; }
    }
    public class ROCE // Return on Capital Employed%
    {
        public double ReturnOnCapitalEmployedPercentage { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class DE2 // Debt to Equity

    {
        public double  DebtToEquityRatio { get; set; }
        public bool IsConsolidated { get; set; }
    }
    public class IC // Interest Coverage
     {
        public double InterestCoverage { get; set; }
         public bool IsConsolidated { get; set; }
     }

    public class ATR // Asset Turnover
        {
        public double  AssetTurnoverRatio { get; set; }
        public bool IsConsolidated { get; set; }
       }

    public class ITR // Inventory Turnover
    {
        public double InventoryTurnoverRatio { get; set; }
        public bool IsConsolidated { get; set; }
      }
    public class DTR  // Debtor Turnover
    {
        public double DebtorTurnoverRatio { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class EP2 // EPS
    {
        public double EPS { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class BVP // Book Value Per Share
    {
        public double BookValuePerShare { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class DP2  // Dividend Per Share
    {
        public double DividendPerShare { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class FV // Face Value
    {
        public double FaceValue { get; set; }
        public bool IsConsolidated { get; set; }
    }
    public class O
    {
        /// <summary>
        /// The spelling OutstaingShare is the JSON key, so correcting it stops this value from
        /// binding.
        /// </summary>
        public double OutstaingShare { get; set; }
        public bool IsConsolidated { get; set; }
        
    }


    //Bank Stock



    public class NII2  // Net Interest Margin%
    {
        public double NetInterestMarginPerc { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class CTI // Cost to Income%
    {
        public double CostToIncome { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class PATNII // Profit After Tax / Net Interest Income%
    {
        public double ProfitAfterTaxbyNetInterestIncome { get; set; }
        public bool IsConsolidated { get; set; }
     }

    

    public class NPA // Net NPA
    {
        public double NonPerformingAssets { get; set; }
        public bool IsConsolidated { get; set; }
     }
    public class ROA // Return On Assets
    {
        
        public double ReturnOnAssets { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class CTD  // Credit to Deposit Ratio
    {
        public double CreditToDeposit { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class CAR // Capital Adequacy Ratio
    {
        public double CapitalAdequacyRatio { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class ADR // Advances / Deposits Ratio
    {
        public double AdvanceToDepositRatio { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class CASAR // CASA Ratio
    {
        public double CasaRatio { get; set; }
        public bool IsConsolidated { get; set; }
     }

    public class PCR // Provision Coverage Ratio
    {
        public double ProvisionCoverageRatio { get; set; }
        public bool IsConsolidated { get; set; }
    }
    public class PE
    {
        /// <summary>
        /// Typed as object, unlike PB and EV, so whatever JSON token arrives (number, string or
        /// null) is kept without a conversion error; callers must convert it themselves.
        /// </summary>
        public object pe { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class PB
    {
        /// <summary>
        /// Lowercase names pe, pb and ev are the JSON keys; Newtonsoft.Json matches
        /// case-insensitively by default, but the names still have to match.
        /// </summary>
        public double pb { get; set; }
        public bool IsConsolidated { get; set; }
    }

    public class EV
    {
        public double ev { get; set; }
        public bool IsConsolidated { get; set; }
    }
}
