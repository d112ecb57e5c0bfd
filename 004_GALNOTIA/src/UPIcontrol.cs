/*
 * Fills a UPI ID list from the funds screen's upilist, with entries flagged "True" first, and on
 * Pay opens the payment gateway with the chosen ID and amount. The bank account passed along is
 * the first one whose number appears in the chosen entry's third field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// UPI pay-in: one of the user's UPI IDs (primary first) and an amount; the payment goes
    /// through the account the UPI ID is linked to.
    /// </summary>
    public partial class UPIcontrol : UserControl
    {
        /// <summary>
        /// Points at the most recently constructed control.
        /// </summary>
        public static UPIcontrol GInstance { get; private set; }

        public UPIcontrol()
        {
            InitializeComponent();
            GInstance = this;
            loaddata();
        }

        /// <summary>
        /// Fills the UPI ID list from FundsNew.upilist.
        /// </summary>
        public void loaddata()
        {
            cbupi.Items.Clear();
            if (FundsNew.GInstance == null)
            {
                // With no funds screen yet, the list stays empty.
                return;
            }
            // Ordering descending by the bool puts flagged entries first; OrderBy is stable, so
            // each group keeps the dictionary's order. Each value needs at least two items.
            foreach (KeyValuePair<string, List<string>> upi in FundsNew.GInstance.upilist.OrderByDescending(n => n.Value[1].Equals("True", StringComparison.OrdinalIgnoreCase)))
            {
                cbupi.Items.Add(upi.Value[0]);
            }
            if (cbupi.Items.Count > 0)
            {
                cbupi.SelectedIndex = 0;
            }
        }

        private void btnpay_Click(object sender, EventArgs e)
        {
            string upiid = cbupi.Text;
            AddFundsData details = FundsNew.GInstance.bankdetails;
            List<string> upi = FundsNew.GInstance.upilist.Values.FirstOrDefault(n => n[0].Equals(upiid));
            // Contains is a substring test, so the first account whose number occurs anywhere in
            // the third field wins; a missing entry, missing details or no match leaves account
            // null, which is still passed on.
            AddFundsBnkAc account = upi == null || details == null || details.bnkAcs == null ? null : details.bnkAcs.FirstOrDefault(n => upi[2] != null && upi[2].Contains(n.bnkAccNo));
            // The amount is passed as trimmed text, not parsed here.
            addfundcontol.OpenPaymentGateway(account, amountUpitext.Text.Trim(), "UPI", upiid);
        }

        private void lnkadd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmMain.GInstance.OpeninDockPanel("Add New UPI IDs", new AddNewUPIIDs(), 340, 150, false, 0, 0, isclearnotify: true, showprofiledblClick: true);
        }
    }
}
