/*
 * A dialog opens filled with a withdrawal's current amount and remark. On Save it checks the
 * amount and sends the instruction number with the trimmed fields as a PUT to the account's edit
 * endpoint. It then shows the server's message, raises autoupdate and closes.
 */
using System;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Changes the amount and remark of a pending withdrawal (Get_EditPayout_RS); autoupdate tells
    /// the transfer history to reload after a change.
    /// </summary>
    public partial class frmEditPayout : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmEditPayout));

        /// <summary>
        /// Starting with an empty delegate lets autoupdate be raised with no subscribers without a
        /// null check.
        /// </summary>
        public event EventHandler autoupdate = delegate { };

        private readonly string instructionNumber;

        public frmEditPayout(string iNo, string amount, string remark)
        {
            InitializeComponent();
            instructionNumber = iNo;
            txtamount.Text = amount;
            txtremark.Text = remark;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Zero, negatives and text that is not a number stop here. The trimmed text, not the
            // parsed decimal, is what gets sent.
            if (!decimal.TryParse(txtamount.Text.Trim(), out amount) || amount <= 0)
            {
                MyMessagebox.Show("Please enter a valid amount.");
                return;
            }
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.EditPayout + frmMain.GInstance.AccID, frmMain.GInstance.StaticDataInstance.Get_EditPayout_RS(instructionNumber, txtamount.Text.Trim(), txtremark.Text.Trim()), GetStaticData.Methods.PUT, true, false, false, false, 2000000, false, true, false, true, false, false);
                // A null response leaves the form open and raises no event.
                if (result == null)
                {
                    return;
                }
                CancelPayoutRootObject reply = JsonConvert.DeserializeObject<CancelPayoutRootObject>(result);
                // Missing data only skips the message: autoupdate still fires and the form still
                // closes.
                if (reply != null && reply.data != null)
                {
                    MyMessagebox.Show(reply.data.msg);
                }
                autoupdate(this, EventArgs.Empty);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON, is only logged, and the dialog stays open.
                Logger.Error(ex.ToString());
            }
        }
    }
}
