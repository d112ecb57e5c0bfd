using System;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Net banking pay-in: one of the user's bank accounts open for fund transfer and an amount.
    /// </summary>
    public partial class InternetBanking : UserControl
    {
        public static InternetBanking GInstance { get; private set; }

        public InternetBanking()
        {
            InitializeComponent();
            GInstance = this;
            loaddata();
        }

        /// <summary>
        /// Fills the account list from the bank details FundsNew holds.
        /// </summary>
        public void loaddata()
        {
            cbbank.Items.Clear();
            AddFundsData details = FundsNew.GInstance == null ? null : FundsNew.GInstance.bankdetails;
            if (details == null || details.bnkAcs == null)
            {
                return;
            }
            cbbank.Items.AddRange(details.bnkAcs.Where(n => n.fndTrsAvl).Select(n => (object)new ComboItem(n)).ToArray());
            if (cbbank.Items.Count > 0)
            {
                cbbank.SelectedIndex = 0;
            }
        }

        private void btnpay_Click(object sender, EventArgs e)
        {
            addfundcontol.OpenPaymentGateway((cbbank.SelectedItem as ComboItem)?.Account, txtaddamount.Text.Trim(), "NB", string.Empty);
        }

        /// <summary>
        /// A bank account shown as "bank - account number".
        /// </summary>
        private class ComboItem
        {
            public readonly AddFundsBnkAc Account;

            public ComboItem(AddFundsBnkAc account)
            {
                Account = account;
            }

            public override string ToString()
            {
                return Account.bnkName + " - " + Account.bnkAccNo;
            }
        }
    }
}
