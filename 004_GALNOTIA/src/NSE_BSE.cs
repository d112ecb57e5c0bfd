/*
 * Defines per-exchange holders. NSE_BASE and BSE_BASE map a series name to its contract list,
 * while the other four classes only carry an exchange code.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    public class NSE_BASE
    {
        public Dictionary<string, List<BasicStockInformation>> Series { set; get; }
        public NSE_BASE()
        {
            Series = new Dictionary<string, List<BasicStockInformation>>();
        }
        /// <summary>
        /// Exchange is a public static field that is not readonly, so one value is shared by all
        /// instances and any assignment changes it for every user.
        /// </summary>
        public static string Exchange = "NSE";
    }
    public class BSE_BASE
    {
        public Dictionary<string, List<BasicStockInformation>> Series { set; get; }
        public BSE_BASE()
        {
            Series = new Dictionary<string, List<BasicStockInformation>>();
        }
        public static string Exchange = "BSE";
    }
    public class NFO_BASE
    {
        public NFO_BASE()
        { }
        public static string Exchange = "NFO";
    }
    public class CDS_BASE
    {
        public CDS_BASE() { }
        public static string Exchange = "CDS";
    }
    public class BFO_BASE
    {
        public BFO_BASE() { }
        public static string Exchange = "BFO";
    }
    public class BCD_BASE
    {
        public BCD_BASE() { }
        public static string Exchange = "BCD";
    }
}
