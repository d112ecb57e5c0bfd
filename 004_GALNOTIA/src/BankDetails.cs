/*
 * Shows the logged-in user's bank accounts in a read-only grid. On load it fetches the accounts
 * for the current user name as JSON, deserializes them into AddFundsRootObject and writes one row
 * per account with bank name, account number and branch name. The form closes when its OK button
 * is clicked or when the main form raises its post-login close event.
 */
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using static GALNOTIA.frmMain;

namespace GALNOTIA
{
    public partial class BankDetails : NForm
    {
        public BankDetails()
        {
            InitializeComponent();
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            m4bankdetails.UpdateStyle(false, false, false);
            m4bankdetails.ToggleGridLines();
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            Close();
        }

        private void nButtonGen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BankDetails_Load(object sender, EventArgs e)
        {
            string json = GInstance.StaticDataInstance.GetResponse($"https://api.broker.example/mw-eq/eq/fund/bankdetails/{GInstance.UserName}?rTyp=PAYIN", null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
            // A null response ends loading and leaves the grid as it was.
            if (json == null)
            {
                return;
            }
            var BankDetails = JsonConvert.DeserializeObject<AddFundsRootObject>(json);

            if (BankDetails == null)
            {
                return;
            }

            // With an empty account list the grid is not cleared, so any earlier rows stay
            // visible.
            if (BankDetails.data.bnkAcs.Count > 0)
            {
                if (m4bankdetails.Rows.Count > 0)
                {
                    m4bankdetails.Rows.Clear();
                }

                for (int i = 0; i < BankDetails.data.bnkAcs.Count; i++)
                {
                    // Rows are addressed by i. That index matches the new row because the grid was
                    // emptied first and the designer disables user-added rows.
                    m4bankdetails.Rows.Add();
                    m4bankdetails.Rows[i].Cells["colbankname"].Value = BankDetails.data.bnkAcs[i].bnkName;
                    m4bankdetails.Rows[i].Cells["colaccountname"].Value = BankDetails.data.bnkAcs[i].bnkAccNo;
                    m4bankdetails.Rows[i].Cells["colbranchname"].Value = BankDetails.data.bnkAcs[i].brcName;
                }
            }
        }
    }
}
