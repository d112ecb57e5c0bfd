using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// "Fund Transfer" screen: the pay-in bank accounts, UPI IDs and limit from the bank details
    /// service, with the add funds, withdraw, transfer history and manage UPI panels shown below.
    /// </summary>
    public partial class FundsNew : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FundsNew));

        /// <summary>
        /// The screen last created; the funds panels reach it through here.
        /// </summary>
        public static FundsNew GInstance { get; private set; }

        /// <summary>
        /// UPI IDs by their id: [0] UPI ID, [1] primary flag, [2] bank account, [3] bank name.
        /// </summary>
        public Dictionary<string, List<string>> upilist = new Dictionary<string, List<string>>();

        /// <summary>
        /// Last bank details reply; null until GetDetails has succeeded.
        /// </summary>
        public AddFundsData bankdetails;

        /// <summary>
        /// Set after a payout so that the add funds panel is shown again.
        /// </summary>
        public bool Add_addfunds;

        private readonly addfundcontol addfunds;

        public FundsNew()
        {
            InitializeComponent();
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            GInstance = this;
            GetDetails();
            addfunds = new addfundcontol { Dock = DockStyle.Fill };
            frmMain.GInstance.GaScreenViewTrack("fund_transfer", "fund_transfer", "window");
            ShowPanel(addfunds);
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        #region Data

        public void GetDetails()
        {
            Logger.Debug("FundsNew - GetDetails - IN");
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/fund/bankdetails/" + frmMain.GInstance.UserName + "?rTyp=PAYIN", null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
                AddFundsRootObject reply = result == null ? null : JsonConvert.DeserializeObject<AddFundsRootObject>(result);
                if (reply == null || reply.data == null)
                {
                    return;
                }
                bankdetails = reply.data;
                upilist = new Dictionary<string, List<string>>();
                foreach (Upi upi in bankdetails.upis ?? new List<Upi>())
                {
                    AddFundsBnkAc account = (bankdetails.bnkAcs ?? new List<AddFundsBnkAc>()).FirstOrDefault(n => upi.bankaccountnumber != null && upi.bankaccountnumber.Contains(n.bnkAccNo));
                    upilist[upi.upid] = new List<string> { upi.upi, upi.isprimary.ToString(), upi.bankaccountnumber, account == null ? string.Empty : account.bnkName };
                }
                lbllimit.Text = "Available Limit : " + getindcurency(bankdetails.lim);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// F5 on the history panel reloads the details as well as redrawing.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            GetDetails();
        }

        /// <summary>
        /// Amount in Indian digit grouping with two decimals, e.g. "1234567.5" gives "12,34,567.50";
        /// text that is not a number comes back unchanged.
        /// </summary>
        public string getindcurency(string amount)
        {
            decimal value;
            if (!decimal.TryParse(amount, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return amount;
            }
            NumberFormatInfo format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            format.NumberGroupSizes = new[] { 3, 2 };
            return value.ToString("N2", format);
        }

        #endregion

        #region Panels

        private void ShowPanel(Control panel)
        {
            foreach (Control old in pnlContent.Controls.Cast<Control>().ToList())
            {
                pnlContent.Controls.Remove(old);
                if (old != addfunds)
                {
                    old.Dispose();
                }
            }
            panel.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(panel);
        }

        public void withdrawapirefresh()
        {
            if (pnlContent.Controls.OfType<WithdrawPanel>().Any())
            {
                ShowPanel(new WithdrawPanel());
            }
        }

        public void fundtransferhistoryrefreshload()
        {
            if (pnlContent.Controls.OfType<FundTransferHistoryNew>().Any())
            {
                ShowPanel(new FundTransferHistoryNew(this));
            }
        }

        private void nbtnaddfunds_Click(object sender, EventArgs e)
        {
            addfunds.loaddata();
            ShowPanel(addfunds);
        }

        private void nbtnwithdraw_Click(object sender, EventArgs e)
        {
            ShowPanel(new WithdrawPanel());
        }

        private void nbtnhistory_Click(object sender, EventArgs e)
        {
            ShowPanel(new FundTransferHistoryNew(this));
        }

        private void nbtnmanageupi_Click(object sender, EventArgs e)
        {
            ShowPanel(new ManageUpiId(upilist, this));
        }

        #endregion
    }
}
