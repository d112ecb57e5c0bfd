using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Add funds panel of FundsNew: net banking and UPI pay-in, one tab each.
    /// </summary>
    public partial class addfundcontol : UserControl
    {
        public static addfundcontol GInstance { get; private set; }

        public addfundcontol()
        {
            InitializeComponent();
            GInstance = this;
            tabNetBanking.Controls.Add(new InternetBanking { Dock = DockStyle.Fill });
            tabUPI.Controls.Add(new UPIcontrol { Dock = DockStyle.Fill });
        }

        /// <summary>
        /// Reloads the bank details on the funds screen and refills both pay-in panels from them.
        /// </summary>
        public void loaddata()
        {
            FundsNew.GInstance.GetDetails();
            InternetBanking.GInstance?.loaddata();
            UPIcontrol.GInstance?.loaddata();
        }

        /// <summary>
        /// Asks the payment gateway address for a pay-in (mode "NB" or "UPI") and opens it as the
        /// "Add Funds" page; the page's buttons bring the user back to "Fund Transfer".
        /// </summary>
        public static void OpenPaymentGateway(AddFundsBnkAc account, string amount, string mode, string upiid)
        {
            decimal value;
            if (account == null || !decimal.TryParse(amount, out value) || value <= 0)
            {
                MyMessagebox.Show("Please select a bank account and enter a valid amount.");
                return;
            }
            try
            {
                AddFundsData details = FundsNew.GInstance.bankdetails;
                string ledger = details != null && details.ldgrs != null && details.ldgrs.Count > 0 ? details.ldgrs.First().ldgrId : string.Empty;
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.AddFundsgetwayUrl + frmMain.GInstance.AccID, frmMain.GInstance.StaticDataInstance.get_addfundsurl(account.brcName, account.bnkCode, amount, account.bnkAccNo, account.bnkName, mode, upiid, ledger), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                RootObjectAddfundsUrl reply = result == null ? null : JsonConvert.DeserializeObject<RootObjectAddfundsUrl>(result);
                if (reply == null || reply.data == null || string.IsNullOrEmpty(reply.data.url))
                {
                    MyMessagebox.Show("Request not sent, please try again.");
                    return;
                }
                frmMain.GInstance.OpenURL(reply.data.url, "Add Funds");
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(typeof(addfundcontol)).Error(ex.ToString());
            }
        }
    }
}
