/*
 * Offers a form for registering a UPI ID: the account list is filled once, at construction, from
 * the funds screen's bank details, and Add validates the input, posts it, and on a "true" status
 * reloads the add-funds control. Nothing is sent unless the ID contains "@" and an account is
 * selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Adds a UPI ID to one of the user's UPI-enabled bank accounts (saveupi body); the funds
    /// screen reloads on success.
    /// </summary>
    public partial class AddNewUPIIDs : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(AddNewUPIIDs));

        public AddNewUPIIDs()
        {
            InitializeComponent();
            // With no funds screen or no accounts loaded, the combo box stays empty and Add always
            // refuses.
            AddFundsData details = FundsNew.GInstance == null ? null : FundsNew.GInstance.bankdetails;
            if (details != null && details.bnkAcs != null)
            {
                // Only accounts whose upiAvl flag is set are listed, and each item is the bare
                // account number, which is the text the request sends.
                cbaccount.Items.AddRange(details.bnkAcs.Where(n => n.upiAvl).Select(n => (object)n.bnkAccNo).ToArray());
            }
            if (cbaccount.Items.Count > 0)
            {
                cbaccount.SelectedIndex = 0;
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            string upi = txtupi.Text.Trim();
            // The check only looks for an "@" anywhere, so "name@bank" and "a@" both pass.
            if (!upi.Contains("@") || string.IsNullOrEmpty(cbaccount.Text))
            {
                MyMessagebox.Show("Please enter a valid UPI ID and select a bank account.");
                return;
            }
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade-api.example/mw-eq/eq/fund/upi/" + frmMain.GInstance.UserName, frmMain.GInstance.StaticDataInstance.saveupi(upi, txtname.Text.Trim(), cbaccount.Text), GetStaticData.Methods.POST, false, false, false, false, 200000, false, true, false, true, false, false);
                // A null reply is treated the same as a failed status.
                UPIRootObject reply = result == null ? null : JsonConvert.DeserializeObject<UPIRootObject>(result);
                // Success needs the exact lowercase string "true" in data.status; any other value
                // or a missing data object shows the failure message.
                if (reply != null && reply.data != null && "true".Equals(reply.data.status))
                {
                    MyMessagebox.Show("UPI ID " + upi + " added.");
                    // The ?. skips the reload when no add-funds control exists; the account
                    // selection is kept and only the UPI box is cleared.
                    addfundcontol.GInstance?.loaddata();
                    txtupi.ResetText();
                }
                else
                {
                    MyMessagebox.Show("UPI ID could not be added.");
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including JSON parse errors, are only logged; the user sees no
                // message in that case.
                Logger.Error(ex.ToString());
            }
        }
    }
}
