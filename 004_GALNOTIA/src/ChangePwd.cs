/*
 * Runs a one-second countdown of the OTP lifetime and disables submission when it reaches zero.
 * Submission sends the OTP and both password fields as a JSON POST for userId. A reply with a data
 * part shows its message, stops the countdown and raises generateNewPwd. Any other result leaves
 * the control as it is and lets the countdown continue.
 */
using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Second step of "forgot password": the OTP sent by loginhelp/otp and the new password go to
    /// loginhelp/setpassword (nePwd and coPwd are the keys GetResponse masks in its log). The OTP
    /// is valid for frmMain.otpmax_limit minutes (five when unset); generateNewPwd passes the host
    /// window back when the password is set.
    /// </summary>
    public partial class ChangePwd : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ChangePwd));

        /// <summary>
        /// The empty delegate lets the event be raised without a null check when nobody subscribes.
        /// </summary>
        public event Action<object> generateNewPwd = delegate { };

        /// <summary>
        /// This form is only handed on through generateNewPwd.
        /// </summary>
        private readonly NForm owner;
        private readonly string userId;
        /// <summary>
        /// This counts the remaining OTP seconds, goes down once per tick and is never reset.
        /// </summary>
        private int secondsLeft;

        public ChangePwd(NForm owner, string userId)
        {
            InitializeComponent();
            this.owner = owner;
            this.userId = userId;
            // With otpmax_limit 3 this gives 180 seconds; with 0 it gives 5 * 60 = 300.
            secondsLeft = (frmMain.GInstance.otpmax_limit != 0 ? frmMain.GInstance.otpmax_limit : 5) * 60;
            // The countdown starts when the control is created, not when it is shown.
            otptimer.Start();
        }

        /// <summary>
        /// CloseTimer is public so the host can stop the countdown. This class calls it on expiry
        /// and after a successful reply.
        /// </summary>
        public void CloseTimer()
        {
            otptimer.Stop();
        }

        private void otptimer_Tick(object sender, EventArgs e)
        {
            // The count drops before display, so the first tick after 300 shows 299 as "OTP valid
            // for 4:59", and 61 shows "1:01".
            secondsLeft--;
            lbtimer.Text = secondsLeft > 0 ? string.Format("OTP valid for {0}:{1:00}", secondsLeft / 60, secondsLeft % 60) : "OTP expired. Please request a new one.";
            // Once expired, nothing in this class re-enables the button.
            if (secondsLeft <= 0)
            {
                CloseTimer();
                btnsubmit.Enabled = false;
            }
        }

        private void btnsubmit_Click(object sender, EventArgs e)
        {
            // The OTP is tested before trimming, so a whitespace-only OTP passes here and is sent
            // as an empty string.
            if (string.IsNullOrEmpty(txtotp.Text) || string.IsNullOrEmpty(txtnewpwd.Text))
            {
                MyMessagebox.Show("Please enter the OTP and the new password.");
                return;
            }
            if (!txtnewpwd.Text.Equals(txtconfirmpwd.Text))
            {
                MyMessagebox.Show("New password and confirm password do not match.");
                return;
            }
            try
            {
                // The anonymous object's property names become the JSON keys. Only the OTP is
                // trimmed; the passwords are sent as typed.
                string body = JsonConvert.SerializeObject(new { otp = txtotp.Text.Trim(), nePwd = txtnewpwd.Text, coPwd = txtconfirmpwd.Text });
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format(GAPI.loginHelpGenerateNewPwd, userId), body, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                // A null result gives a null reply, so nothing is shown and the countdown keeps
                // running.
                RootSetPwd reply = result == null ? null : JsonConvert.DeserializeObject<RootSetPwd>(result);
                if (reply != null && reply.data != null)
                {
                    MyMessagebox.Show(reply.data.msg);
                    CloseTimer();
                    // The event is raised only after the timer has stopped.
                    generateNewPwd(owner);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
