/*
 * Supplies fixed lists of exchange codes, instrument types and trade types for selection controls.
 * GetDefault_Exchanges picks a set by the ctlItemSelection filter and reads
 * frmMain.GInstance.ISBCD to decide whether BCD is appended, so frmMain.GInstance must exist
 * before the method is called with those filters. Every method builds a new array on each call, so
 * a caller may change its result without affecting any other caller.
 */
using System;

using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Security.Policy;


using log4net;
using log4net.Config;


using System.Resources;



using System.Windows.Controls;

using System.Runtime.CompilerServices;
namespace GALNOTIA
{
    public class ApplicationDefaults
    {
        /// <summary>
        /// Shared by the list methods below to record the message of any exception they catch.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ApplicationDefaults));
        /// <summary>
        /// Seasonality and DualDepth get the two cash exchanges, MarginCalcualtor gets the two
        /// derivative exchanges, and OptionCalcualtor gets the derivative and currency exchanges.
        /// BCD is added last, and only when ISBCD is true. Calling with no argument uses Default,
        /// which yields NSE, BSE, CDS, NFO, BFO and possibly BCD.
        /// </summary>
        public static string[] GetDefault_Exchanges(ctlItemSelection.Myfilter thefilter = ctlItemSelection.Myfilter.Default)
        {

            switch (thefilter)
            {
                case ctlItemSelection.Myfilter.Seasonality:
                    return new string[] { "NSE", "BSE" };
                case ctlItemSelection.Myfilter.DualDepth:
                    return new string[] { "NSE", "BSE" };
                case ctlItemSelection.Myfilter.MarginCalcualtor:
                    return new string[] { "NFO", "BFO" };
                case ctlItemSelection.Myfilter.OptionCalcualtor:
                    if (frmMain.GInstance.ISBCD)
                    {
                        return new string[] { "NFO", "CDS", "BFO", "BCD" };
                    }
                    else
                    {
                        return new string[] { "NFO", "CDS", "BFO" };
                    }
                case ctlItemSelection.Myfilter.Default:
                    if (frmMain.GInstance.ISBCD)
                    {
                        return new string[] { "NSE", "BSE", "CDS", "NFO", "BFO", "BCD" };

                    }
                    else
                    {
                        return new string[] { "NSE", "BSE", "CDS", "NFO", "BFO" };

                    }
                // Any filter value not listed above falls back to the same list as Default: ISBCD
                // false gives five codes and true gives six.
                default:

                    if (frmMain.GInstance.ISBCD)
                    {
                        return new string[] { "NSE", "BSE", "CDS", "NFO", "BFO", "BCD" };

                    }
                    else
                    {
                        return new string[] { "NSE", "BSE", "CDS", "NFO", "BFO" };
                    }
            }
        }

        public static string[] getNFOInstruments()
        {
            try
            {
                return new string[] { "FUTIDX", "FUTIVX", "FUTSTK", "OPTIDX", "OPTSTK" };
            }
            catch (Exception exc)
            {
                Logger.Error(exc.Message);
                return null;
            }
        }
        public static string[] getCDSInstruments()
        {
            try
            {
                return new string[] { "FUTCUR", "OPTCUR" };
            }
            catch (Exception exc)
            {
                Logger.Error(exc.Message);
                return null;
            }
        }


        public static string[] EquityTradeTypes()
        {
            try
            {
                return new string[] { "Normal", "Auction" };
            }
            catch (Exception exc)
            {
                Logger.Error(exc.Message);
                return null;
            }
        }

        public static string[] DerivativeTradeTypes()
        {
            try
            {
                return new string[] { "Normal", "Auction", "Spread" };
            }
            catch (Exception exc)
            {
                Logger.Error(exc.Message);
                return null;
            }
        }
    }
}
