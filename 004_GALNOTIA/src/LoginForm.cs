using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALNOTIA.Login2FA;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Modal user id and password window. The password is posted with Get_AuthLogin_RS to
    /// validatepassword; an accepted one hands on to the OTP form of the reply's login flow, or to
    /// frmOTP (security questions) while frmMain.Is2FAMigration is set.
    /// The OTP forms close this window after setting m_iscancellable.
    /// </summary>
    public partial class LoginForm : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(LoginForm));

        /// <summary>
        /// While false, closing the window by its close box is refused.
        /// </summary>
        public bool m_iscancellable;

        public LoginForm(bool iscancellable, bool showcancel)
        {
            InitializeComponent();
            m_iscancellable = iscancellable;
            btnCancel.Visible = showcancel;
        }

        #region Login

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Logger.Debug("LoginForm - btnLogin_Click - IN");
            string userId = txtUserId.Text.Trim();
            string password = txtPassword.Text;
            if (string.IsNullOrEmpty(userId))
            {
                ShowError("Please enter User ID.");
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                ShowError("Please enter Password.");
                return;
            }
            lblError.Visible = false;
            btnLogin.Enabled = false;
            try
            {
                // validatepassword checks the password and sends the OTP of the OTP login flow.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.VerifySendOTP + userId, frmMain.GInstance.StaticDataInstance.Get_AuthLogin_RS(password, frmMain.GInstance.StaticDataInstance.GetLocalIPAddress()), GetStaticData.Methods.POST, false);
                ValidatePwd reply = result == null ? null : JsonConvert.DeserializeObject<ValidatePwd>(result);
                if (reply == null || reply.data == null || !reply.data.sts)
                {
                    ShowError(reply != null && reply.data != null && !string.IsNullOrEmpty(reply.data.msg) ? reply.data.msg : "Invalid User ID or Password.");
                    return;
                }
                frmMain.GInstance.EtotpKey = userId;
                frmMain.GInstance.EtotpVal = password;
                if (frmMain.GInstance.Is2FAMigration)
                {
                    ShowSecurityQuestions(userId, password);
                    return;
                }
                string flow = reply.data.loginFlow ?? string.Empty;
                bool etotp = flow.Equals("ETOTP", StringComparison.CurrentCultureIgnoreCase);
                bool totp = flow.Equals("TOTP", StringComparison.CurrentCultureIgnoreCase);
                frmMain.GInstance.ShowOTPForm(etotp, totp, !etotp && !totp, true);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            finally
            {
                btnLogin.Enabled = true;
            }
            Logger.Debug("LoginForm - btnLogin_Click - OUT");
        }

        /// <summary>
        /// Legacy two-factor login: the security questions of the user are answered in frmOTP.
        /// </summary>
        private void ShowSecurityQuestions(string userId, string password)
        {
            string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.AuthLogin + userId + "/2faquestions", frmMain.GInstance.StaticDataInstance.Get_AuthLogin_RS(password, frmMain.GInstance.StaticDataInstance.GetLocalIPAddress()), GetStaticData.Methods.POST, false);
            GetQuestionRootObject questions = result == null ? null : JsonConvert.DeserializeObject<GetQuestionRootObject>(result);
            if (questions == null || questions.data == null || questions.data.qnLst == null || questions.data.qnLst.Count == 0)
            {
                ShowError("Unable to load security questions. Please try again.");
                return;
            }
            List<Tuple<string, string>> twoFAData = questions.data.qnLst.Select(n => new Tuple<string, string>(n.idx, n.ques)).ToList();
            new frmOTP(twoFAData, userId, password, this).Show();
        }

        private void ShowError(string message)
        {
            lblError.Text = message;
            lblError.Visible = true;
        }

        /// <summary>
        /// Called by the OTP and consent windows when the login must start again; a new user id
        /// replaces the typed one.
        /// </summary>
        public void PromptLoginAgain(string userName = null)
        {
            if (userName != null)
            {
                txtUserId.Text = userName;
            }
            txtPassword.ResetText();
            lblError.Visible = false;
            btnLogin.Enabled = true;
            this.Activate();
            txtPassword.Select();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnLogin.PerformClick();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_iscancellable = true;
            this.Close();
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_iscancellable && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        #endregion
    }
}
