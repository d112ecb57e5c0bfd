/*
 * Asks for a login ID and a ten-character PAN, then requests an OTP for that account from the
 * login service. The text-change handlers keep the send button enabled only while both boxes hold
 * text. On click, the PAN and a fixed "EQ" value are posted as JSON. A reply whose message is "Ok"
 * opens a modal password dialog hosting ChangePwd; any other message is shown to the user. When
 * that dialog closes, the handler detaches from ChangePwd, clears both fields and closes the
 * login-help window.
 */
using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using System.Drawing;
using log4net;
using GALNOTIA.Properties;

namespace GALNOTIA
{
    public partial class forgotpasswordusingotp : UserControl
    {
        #region Private Variables
        private static readonly ILog Logger = LogManager.GetLogger(typeof(forgotpasswordusingotp));
        private ChangePwd chngPwd = null;
        private Panel pnobj;
        private Form frmobj;
        #endregion

        #region Constructor
        /// <summary>
        /// The host panel and form are kept for later use, and the host form is resized to fit this
        /// control.
        /// </summary>
        public forgotpasswordusingotp(Panel pnobj, Form frmobj)
        {
            InitializeComponent();
            this.pnobj = pnobj;
            this.frmobj = frmobj;
            frmobj.Size = new Size(454, 275);
        }
        #endregion

        #region UI Events

        private void nBtnForgotpaasword_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("get_your_otp", "login_help", "login_need_help", "send_otp_to_my_email_and_mobile", "login_need_help", null);

                // With the box's MaxLength of 10, only a full ten-character PAN gets through;
                // shorter input shows a message and returns focus to the PAN box.
                if (txtpanno.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    txtpanno.Select();
                    return;
                }

                var url = new Uri(string.Format("https://login.example/mw-login/login/loginhelp/otp/v1/{0}", txtLoginId.Text));
                Panreq trans_request = new Panreq(txtpanno.Text, "EQ");
                var request = JsonConvert.SerializeObject(trans_request);
                // A null response ends the click silently, with no message shown.
                var Response = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), request, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);

                if (Response != null)
                {
                    forgot_Root rootcall = JsonConvert.DeserializeObject<forgot_Root>(Response);
                    // The comparison is case-sensitive. A reply without data or msg throws here,
                    // and the catch below only logs it.
                    if (rootcall.data.msg.Equals("Ok"))
                    {
                        NForm frmchangePwd = new NForm();

                        chngPwd = new ChangePwd(frmchangePwd, txtLoginId.Text);
                        
                        frmchangePwd.Controls.Add(chngPwd);

                        // Removing before adding keeps the handler attached at most once.
                        chngPwd.generateNewPwd -= ChngPwd_generateNewPwd;
                        chngPwd.generateNewPwd += ChngPwd_generateNewPwd;

                        frmchangePwd.Name = "GenerateNewPwd";
                        frmchangePwd.Text = "Generate New Password";
                        frmchangePwd.Icon = Resources.favicon;
                        frmchangePwd.WindowState = FormWindowState.Normal;
                        frmchangePwd.MaximizeBox = false;
                        frmchangePwd.MinimizeBox = false;
                        frmchangePwd.ShowIcon = true;
                        frmchangePwd.ShowInTaskbar = false;
                        frmchangePwd.Width = 321;
                        frmchangePwd.Height = 493;
                        frmchangePwd.StartPosition = FormStartPosition.CenterParent;

                        frmchangePwd.AutoSize = false;
                        frmchangePwd.Dock = DockStyle.Fill;
                        frmchangePwd.SizeGripStyle = SizeGripStyle.Hide;
                        frmchangePwd.Sizable = false;

                        // The owner is the host form passed to the constructor.
                        frmchangePwd.Owner = this.frmobj;

                        frmchangePwd.FormClosing -= Form_FormClosing;
                        frmchangePwd.FormClosing += Form_FormClosing;

                        frmchangePwd.Activate();
                        frmchangePwd.Focus();

                        // ShowDialog blocks this click handler until the dialog closes, and
                        // Form_FormClosing runs before it returns.
                        frmchangePwd.ShowDialog();
                    }
                    else
                    {
                        MyMessagebox.Show(rootcall.data.msg);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Casts whatever ChangePwd raises to NForm and closes it, which in turn runs
        /// Form_FormClosing.
        /// </summary>
        private void ChngPwd_generateNewPwd(object obj)
        {
            if (obj != null)
            {
                ((NForm)obj).Close();
            }
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Unhooking and dropping the reference means a later click starts from a fresh
                // ChangePwd.
                if (chngPwd != null)
                {
                    chngPwd.CloseTimer();
                    chngPwd.generateNewPwd -= ChngPwd_generateNewPwd;                    
                    chngPwd = null;
                }

                // Fields are cleared only when both hold text. Clearing them fires the TextChanged
                // handlers, which disable the send button again.
                if (frmobj != null && !string.IsNullOrEmpty(txtLoginId.Text) && !string.IsNullOrEmpty(txtpanno.Text))
                {
                    txtLoginId.Text = string.Empty;
                    txtpanno.Text = string.Empty;
                }

                if (LoginNeedHelp.Instance != null)
                {
                    Logger.Info("Close Loginhelp Window");
                    // This ends the whole login-help flow, not just the password dialog: once this
                    // dialog's modal loop has ended (Mono does not close a window a modal one disables).
                    LoginNeedHelp.Instance.BeginInvoke((MethodInvoker)(() => LoginNeedHelp.Instance.Close()));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }           
        }
        #endregion

        #region Textbox Event
        /// <summary>
        /// Rejects input that is not purely letters and digits, then refreshes the button state.
        /// </summary>
        private void txtpanno_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtpanno.Text))
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtpanno.Text, "^[a-zA-Z0-9]+$"))
                {
                    // Setting Text raises TextChanged again, so the last character keeps being
                    // dropped until the text matches or is empty. Example: a pasted "A-BC" becomes
                    // "A-B", then "A-", then "A".
                    txtpanno.Text = txtpanno.Text.ToString().Substring(0, txtpanno.Text.Length - 1);
                    txtpanno.SelectionStart = txtpanno.TextLength;
                    txtpanno.SelectionLength = 0;

                }
                // This path returns before checkdata, so the button state is left as it was.
                if (txtpanno.Text.Length > 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    return;

                }
            }
            checkdata();
        }

        private void txtemailid_TextChanged(object sender, EventArgs e)
        {
            checkdata();
        }
        #endregion

        #region Private method
        /// <summary>
        /// Keeps the send button enabled only while both the login ID and the PAN box hold text.
        /// </summary>
        private void checkdata()
        {
            if (!string.IsNullOrEmpty(txtLoginId.Text) && !string.IsNullOrEmpty(txtpanno.Text))            
                nBtnForgotpaasword.Enabled = true;            
            else            
                nBtnForgotpaasword.Enabled = false;
        }
        #endregion
    }
}
