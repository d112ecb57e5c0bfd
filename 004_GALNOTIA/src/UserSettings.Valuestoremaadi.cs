/*
 * Declares the logger for the UserSettings form part and a plain settings holder, Valuestoremaadi,
 * whose properties carry order-entry defaults and alert options.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Nevron.Chart;

using Nevron.UI;

using System.Net.NetworkInformation;


using System.Collections.Concurrent;


using System.Windows.Forms;

using System.Security.Policy;





using log4net;
using log4net.Config;



using System.Resources;


using System.Security;







using Microsoft.Win32;


using Newtonsoft.Json;
using System.Web;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

using GeneralGridWPF;



using System.Management;

using System.Windows.Forms.DataVisualization.Charting;


using Nevron.GraphicsCore;



using log4net.Repository;



namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        /// <summary>
        /// Static and readonly, so one logger tagged with the UserSettings type is shared by every
        /// part of the partial class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(UserSettings));
    }


    public class Valuestoremaadi
    {
        public string Order_Type { get; set; }
        public string Pro_Cli { get; set; }
        public string DefaultCashMarket { get; set; }
        public string DefaultQtyFNO { get; set; }
        public string RoundofLotsize { get; set; }
        public string Price { get; set; }
        public string Product_Type { get; set; }
        public string Validity { get; set; }

        /// <summary>
        /// Each alert value is paired with a _Checked flag. The flag and the value are separate
        /// properties, and nothing here ties one to the other.
        /// </summary>
        public string QtyAlert { get; set; }
        public bool QtyAlert_Checked { get; set; }

        public string PriceAlert { get; set; }
        public bool PriceAlert_Checked { get; set; }

        public string SetValue { get; set; }
        public bool SetValue_Checked { get; set; }

        public string TriggerPriceAlert { get; set; }
        public bool TriggerPriceAlert_Checked { get; set; }

        /// <summary>
        /// Plain boolean switches that default to false; nothing in this class reads or enforces
        /// them.
        /// </summary>
        public bool SingleClickOrderPlacement { get; set; }

        public bool OrderQty { get; set; }
        public bool OrderPrice { get; set; }


        public string SetDefaultDisclodedQty { get; set; }
        public bool SetDefaultDisclosedQty_Checked { get; set; }



    }
}
