/*
 * Dialog that checks the OTP typed for the mobile code and number given at construction; both are
 * kept for the request body and shown in the label. Verify posts the ValidateOTP body, reads a
 * RegisterRootObject and shows its infoMsg. An infoID of "0" closes the dialog; any other value
 * clears the box for another try.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// First-run registration, second step: the OTP sent to the mobile number that firsttimelogin
    /// registered is checked with the ValidateOTP body. infoID "0" means the number is verified;
    /// the user then logs in from firsttimelogin.
    /// </summary>
    public partial class OTPform : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(OTPform));

        private readonly string mobileCode;
        private readonly string mobileNumber;

        public OTPform(string mobcode, string mobnum, firsttimelogin owner)
        {
            InitializeComponent();
            mobileCode = mobcode;
            mobileNumber = mobnum;
            lblmobile.Text = "OTP sent to +" + mobcode + " " + mobnum;
        }

        private void btnverify_Click(object sender, EventArgs e)
        {
            Logger.Debug("OTPform - btnverify_Click - IN");
            // Blank or whitespace-only input stops here, before any request is sent.
            if (string.IsNullOrWhiteSpace(txtotp.Text))
            {
                MyMessagebox.Show("Please enter the OTP.");
                return;
            }
            try
            {
                // The OTP is trimmed before it is sent. The call runs on the UI thread, so the
                // dialog waits for the reply.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.example/services/Base/ValidateOTP/1.0.0", frmMain.GInstance.StaticDataInstance.ValidateOTP(mobileCode, mobileNumber, txtotp.Text.Trim()), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                RegisterRootObject reply = result == null ? null : JsonConvert.DeserializeObject<RegisterRootObject>(result);
                // A null reply or a missing response returns silently; the dialog stays open and
                // the typed OTP is kept.
                if (reply == null || reply.response == null)
                {
                    return;
                }
                MyMessagebox.Show(reply.response.infoMsg);
                // Comparing from the "0" literal makes a null infoID count as a failure instead of
                // throwing.
                if ("0".Equals(reply.response.infoID))
                {
                    this.Close();
                }
                else
                {
                    txtotp.ResetText();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
