/*
 * Runs the login-help dialog. It is a tab control whose pages each collect a login ID or PAN, an
 * e-mail address and sometimes a mobile number, and post them as JSON to a login service through
 * frmMain.GInstance.StaticDataInstance. TextChanged handlers filter what each box accepts and
 * enable a page's submit button only when all of its boxes hold text, while Enter moves focus
 * along a chain of boxes ending at that button. Each button handler checks the e-mail pattern and
 * the 10-character length, then shows the text its Get* method returns. When
 * frmMain.GInstance.forgotpassword_switch is set, the forgot-password page is renamed and filled
 * with a forgotpasswordusingotp control that is rebuilt and disposed as tabs change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.OleDb;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using log4net;
namespace GALNOTIA
{
    public partial class LoginNeedHelp : NForm
    {
        #region Fields

        /// <summary>
        /// Shared log4net logger for this form. Every catch block below writes to it instead of
        /// rethrowing, so failures show up only in the log and, for the Get* methods, as an empty
        /// or fallback message.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LoginNeedHelp));

        /// <summary>
        /// To Close the Screen
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            // Escape with no modifier held closes the form. Shift+Escape or any other key falls
            // through to the default dialog-key processing.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.FindForm().Close();
                FocusEnabler.Enabler();
                // Returning true marks the key handled, so base processing does not act on it
                // again.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }


        private static LoginNeedHelp _Instance;
        /// <summary>
        /// Returns the cached form while it exists and is not disposed; otherwise it builds a new
        /// one and caches it, so the getter never returns null. Closing disposes the form, so the
        /// next call after a close yields a fresh form with empty boxes.
        /// </summary>
        public static LoginNeedHelp Instance
        {
            get
            {
                if (_Instance != null && !_Instance.IsDisposed)
                {
                    return _Instance;
                }
                return _Instance = new LoginNeedHelp();
            }
        }
        #endregion

        #region Constructor
        public LoginNeedHelp()
        {
            try
            {
                // InitializeComponent must run first, because every later line touches controls it
                // creates.
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("login_need_help", "login_need_help", "popup");
                txtunbloginid.Select();
                nTabLoginNeed.BorderStyle = BorderStyle.None;
                m4equity.Visible = false;
                m4Commodity.Visible = false;
                // The handler is attached before SelectedIndex is set to 0, so it can react to
                // that change as well as to tab switches made by the user.
                nTabLoginNeed.SelectedTabChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
                this.CenterToScreen();
                // Index 0 is nTabforgotpwd, the first page added to nTabLoginNeed; the designer
                // left index 1 selected.
                nTabLoginNeed.SelectedIndex = 0;
                // With the switch on, the forgot-password page shows pnlotppass docked to fill it.
                // The panel holds a new forgotpasswordusingotp control that is given the panel and
                // this form, and the form takes the wider 493x275 size instead of 454x275.
                if (frmMain.GInstance.forgotpassword_switch)
                {
                    nTabforgotpwd.Text = "GENERATE NEW PASSWORD";
                    pnlotppass.Visible = true;
                    // Clearing before Add keeps at most one OTP control in the panel.
                    pnlotppass.Controls.Clear();
                    forgotpasswordusingotp otpattr = new forgotpasswordusingotp(pnlotppass, this);
                    pnlotppass.Controls.Add(otpattr);
                    otpattr.Dock = DockStyle.Fill;
                    this.Size = new Size(493,275);
                }
                else
                {
                    nTabforgotpwd.Text = "FORGOT PASSWORD";
                    this.Size = new Size(454, 275);

                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged, leaving the form with whatever setup had
                // completed.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Dispatches on the selected page's Text rather than its index, so the renamed
        /// forgot-password page ("GENERATE NEW PASSWORD") takes the OTP branch below instead of the
        /// "FORGOT PASSWORD" branch. Each matching branch logs a tab event with the spaces removed
        /// from the title, focuses and clears that page's boxes, and sets the form to 493x275.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("UNBLOCK ACCOUNT"))
                {
                    frmMain.GInstance.GaEventTrack("tab", "login_help", "login_help", Utils.removespace(((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString()), "login_help", null);
                    txtunbloginid.Select();
                    // Clearing the boxes raises their shared TextChanged handler, which sees empty
                    // text and disables the unblock button again.
                    txtunbloginid.Text = string.Empty;
                    txtunbemailid.Text = string.Empty;
                    txtunbpanid.Text = string.Empty;
                    this.Size = new Size(493, 275);
                }
                if (((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("FORGOT LOGIN ID"))
                {
                    txtloguidpan.Select();
                    txtloguidpan.Text = string.Empty;
                    txtloguidemail.Text = string.Empty;
                    txtloguidmobno.Text = string.Empty;
                    frmMain.GInstance.GaEventTrack("tab", "login_help", "login_help", Utils.removespace(((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString()), "login_help", null);
                    this.Size = new Size(493, 275);
                }
                if (((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("FORGOT PASSWORD"))
                {
                    txtLoginId.Select();
                    txtLoginId.Text = string.Empty;
                    txtemailid.Text = string.Empty;
                    txtpanno.Text = string.Empty;
                    frmMain.GInstance.GaEventTrack("tab", "login_help", "login_help", Utils.removespace(((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString()), "login_help", null);
                    this.Size = new Size(493, 275);
                }
                if (((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("GET YOUR YOB"))
                {
                    txtgetyoblogid.Select();
                    frmMain.GInstance.GaEventTrack("tab", "login_help", "login_help", Utils.removespace(((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString()), "login_help", null);
                    this.Size = new Size(493, 275);
                }
                // Any page other than the OTP page disposes the OTP control. Leaving that page
                // therefore discards what was entered in it, and coming back builds a new control.
                if (!((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("GENERATE NEW PASSWORD"))
                {
                    if (pnlotppass != null)
                    {
                        // Iterates backwards because disposing a child removes it from
                        // pnlotppass.Controls, which would shift the indices under a forward loop
                        // and skip controls.
                        for (int i = pnlotppass.Controls.Count - 1; i >= 0; i--)
                        {
                            pnlotppass.Controls[i].Dispose();
                        }

                        pnlotppass.Controls.Clear();
                    }
                }

                // Re-applies the title and builds a fresh forgotpasswordusingotp in the cleared
                // panel, mirroring the constructor.
                if (((NTabPage)nTabLoginNeed.SelectedTab).Text.ToString().Equals("GENERATE NEW PASSWORD"))
                {
                    nTabforgotpwd.Text = "GENERATE NEW PASSWORD";
                    if (pnlotppass != null)
                    {
                        pnlotppass.Visible = true;
                        pnlotppass.Controls.Clear();
                    }            
                    forgotpasswordusingotp otpattr = new forgotpasswordusingotp(pnlotppass, this);
                    if (pnlotppass != null)
                    {
                        pnlotppass.Controls.Add(otpattr);
                    }
                    otpattr.Dock = DockStyle.Fill;
                    this.Size = new Size(493, 275);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Submit handler of the forgot-password page. The button is enabled only while login ID,
        /// e-mail and PAN are all non-empty (see txtpanno_TextChanged).
        /// </summary>
        private void nButton1_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("forgot_password", "login_help", "login_need_help", "submited_forgot_password", "login_need_help", null);

                string email = txtemailid.Text;
                Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
                Match match = regex.Match(email);
                if (!match.Success)
                {
                    MyMessagebox.Show("Please enter valid email");
                    txtemailid.Select();
                    return;
                }
                // The box has MaxLength 10, so exactly 10 characters is the only length that
                // passes.
                if (txtpanno.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    txtpanno.Select();
                    return;
                }
                // Whatever GetResponse returns is shown, including its fallback text or the empty
                // string it returns after an exception.
                MyMessagebox.Show(GetResponse(), "Forgot Password");
                Logger.Info("Submited forgot password");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Builds the reset-password URL with the login ID in its path, serialises a u&lt;string,
        /// string, string&gt; of e-mail, PAN and "EQ" as the JSON body, and POSTs it through
        /// StaticDataInstance.GetResponse. A null response yields the fixed failure text; otherwise
        /// the reply is read as Rootunblocklogin and its data.msg is returned. Any exception, such
        /// as an invalid URI or unreadable JSON, is logged and ends in string.Empty.
        /// </summary>
        private string GetResponse()
        {
            try
            {
                var url = new Uri(string.Format("https://login.broker.example/mw-login/login/accounts/{0}/resetpassword", txtLoginId.Text));
                string msg = "Failed to reset your password. Please try again";
                string iPJsonBody = JsonConvert.SerializeObject(new u<string, string, string>(txtemailid.Text, txtpanno.Text, "EQ"));
                string response = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), iPJsonBody, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (response != null)
                {
                    Rootunblocklogin json_data = JsonConvert.DeserializeObject<Rootunblocklogin>(response);
                    return json_data.data.msg;
                }
                else
                {
                    return msg;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
            return string.Empty;
        }

        /// <summary>
        /// Submit handler of the forgot-login-ID page. It checks the e-mail pattern, then the
        /// 10-character PAN, then the 10-character mobile number, in that order, and each failure
        /// focuses the box it names.
        /// </summary>
        private void nButton4_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("forgot_login_id", "login_help", "login_need_help", "submited_get_to_get_loginId", "login_need_help", null);
                string email = txtloguidemail.Text;
                Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
                Match match = regex.Match(email);
                if (!match.Success)
                {
                    MyMessagebox.Show("Please enter valid email");
                    txtloguidemail.Select();
                    return;
                }
                if (txtloguidpan.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    txtloguidpan.Select();
                    return;
                }
                // The mobile box has MaxLength 10 and keeps digits only (txtloguidmobno_TextChanged).
                if (txtloguidmobno.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid mobile number");
                    txtloguidmobno.Select();
                    return;
                }
                MyMessagebox.Show(GetResponseForLogId(), "Get Your Login Id");
                // The boxes are cleared after the message whether or not the service reported
                // success; the mobile/e-mail handler then disables the button.
                txtloguidemail.Text = string.Empty;
                txtloguidpan.Text = string.Empty;
                txtloguidmobno.Text = string.Empty;
                Logger.Info("Submited Get to get LoginId");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Posts to the forgot-user-ID endpoint, which takes no ID in the URL. The body is a bk of
        /// mobile, lower-cased e-mail and PAN, each trimmed, followed by "BOTH" and "EQ". The
        /// result follows the same rules as GetResponse: fallback text on null, data.msg of a
        /// Rootunblocklogin otherwise, and an empty string after an exception.
        /// </summary>
        private string GetResponseForLogId()
        {
            try
            {
                var url = new Uri("https://login.broker.example/mw-login/login/loginhelp/forgotuserid/v1");
                string msg = "Failed to Get your account LoginId. Please try again";
                string iPJsonBody = JsonConvert.SerializeObject(new bk<string, string, string, string, string>(txtloguidmobno.Text.Trim(), txtloguidemail.Text.ToLower().Trim(), txtloguidpan.Text.Trim(), "BOTH", "EQ"));
                string response = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), iPJsonBody, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (response != null)
                {
                    Rootunblocklogin json_data = JsonConvert.DeserializeObject<Rootunblocklogin>(response);
                    return json_data.data.msg;
                }
                else
                {
                    return msg;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Submit handler of the YOB page. It runs the same e-mail and PAN checks as the other
        /// pages, but leaves its boxes filled after the message.
        /// </summary>
        private void nButton3_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("get_your_yob", "login_help", "login_need_help", "send_yob_to_my_email", "login_need_help", null);
                string email = txtgetyobmailid.Text;
                Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
                Match match = regex.Match(email);
                if (!match.Success)
                {
                    MyMessagebox.Show("Please enter valid email");
                    txtgetyobmailid.Select();
                    return;
                }
                if (txtgetyobpanid.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    txtgetyobpanid.Select();
                    return;
                }
                MyMessagebox.Show(GetResponseForYob(), "Get Your YOB");
                Logger.Info("Submited Get YOB");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private string GetResponseForYob()
        {
            try
            {
                // The login ID goes into the URL path unchanged, while the e-mail is lower-cased
                // and trimmed and the PAN is trimmed before serialising.
                var url = new Uri(string.Format("https://login.broker.example/mw-login/login/accounts/{0}/yob", txtgetyoblogid.Text));
                string iPJsonBody = JsonConvert.SerializeObject(new u<string, string, string>(txtgetyobmailid.Text.ToLower().Trim(), txtgetyobpanid.Text.Trim(), "EQ"));
                string response = frmMain.GInstance.StaticDataInstance.GetResponse(Convert.ToString(url), Convert.ToString(iPJsonBody), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false); 
                // A null reply yields "Error Occurred". A non-null reply is read as
                // getyobRootobject rather than Rootunblocklogin.
                if (response == null)
                {
                    return "Error Occurred";
                }
                getyobRootobject objgetyob = JsonConvert.DeserializeObject<getyobRootobject>(response);
                return objgetyob.data.msg;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
            return string.Empty;
        }
        /// <summary>
        /// Submit handler of the unblock page. After showing the reply it clears all three boxes,
        /// which through txtunbpanid_TextChanged disables the button again.
        /// </summary>
        private void nButton2_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("unblock_account", "login_help", "login_need_help", "submited_unblock_account", "login_need_help", null);

                string email = txtunbemailid.Text;
                Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
                Match match = regex.Match(email);
                if (!match.Success)
                {
                    MyMessagebox.Show("Please enter valid email");
                    txtunbemailid.Select();
                    return;
                }
                if (txtunbpanid.Text.Length < 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    txtunbpanid.Select();
                    return;
                }
                MyMessagebox.Show(GetResponseForUnblock(), "Unblock Account");
                txtunbemailid.Text = string.Empty;
                txtunbloginid.Text = string.Empty;
                txtunbpanid.Text = string.Empty;
                Logger.Info("Submited Unblock Account");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        private string GetResponseForUnblock()
        {
            try
            {
                // Here the login ID is the last path segment. Unlike the YOB and login-ID
                // requests, the e-mail is sent untrimmed and not lower-cased.
                var url = new Uri(string.Format("https://login.broker.example/mw-login/login/loginhelp/unblockuser/v1/{0}", txtunbloginid.Text));
                string msg = "Failed to unblock your account. Please try again";
                string iPJsonBody = JsonConvert.SerializeObject(new u<string, string, string>(txtunbemailid.Text, txtunbpanid.Text, "EQ"));
                string response = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), iPJsonBody, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (response != null)
                {
                    Rootunblocklogin json_data = JsonConvert.DeserializeObject<Rootunblocklogin>(response);
                    return json_data.data.msg;
                }
                else
                {
                    return msg;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Repeats the constructor's selection of page 0 and its switch-dependent page title,
        /// without touching pnlotppass or the form size.
        /// </summary>
        private void LoginNeedHelp_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.CenterToScreen();
                nTabLoginNeed.SelectedIndex = 0;
                if (frmMain.GInstance.forgotpassword_switch)
                {
                    nTabforgotpwd.Text = "GENERATE NEW PASSWORD";
                }
                else
                {
                    nTabforgotpwd.Text = "FORGOT PASSWORD";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Shared TextChanged handler of all three unblock boxes, so the button state is recomputed
        /// whichever box changes.
        /// </summary>
        private void txtunbpanid_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtunbpanid.Text))
                {
                    // Text with any non-alphanumeric character loses its last character unless it
                    // is one of the prefixes PAN_ to PAN_EXEMPT. This lets that 10-character value
                    // be typed one key at a time; "PAN" itself already passes the alphanumeric
                    // test.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtunbpanid.Text, "^[a-zA-Z0-9]+$") && !(txtunbpanid.Text.Equals("PAN_")) && !(txtunbpanid.Text.Equals("PAN_E")) && !(txtunbpanid.Text.Equals("PAN_EX")) && !(txtunbpanid.Text.Equals("PAN_EXE")) && !(txtunbpanid.Text.Equals("PAN_EXEM")) && !(txtunbpanid.Text.Equals("PAN_EXEMP")) && !(txtunbpanid.Text.Equals("PAN_EXEMPT")))
                    {
                        // Setting Text raises this handler again, so trimming repeats until the
                        // text passes: a pasted "A-B" becomes "A-" and then "A". Moving the caret
                        // to the end lets further typing keep appending.
                        txtunbpanid.Text = txtunbpanid.Text.ToString().Substring(0, txtunbpanid.Text.Length - 1);
                        txtunbpanid.SelectionStart = txtunbpanid.TextLength;
                        txtunbpanid.SelectionLength = 0;
                    }
                }

                // Only non-emptiness is checked here; the e-mail pattern and the full PAN length
                // are enforced on click.
                if (!(string.IsNullOrEmpty(txtunbloginid.Text)) && !(string.IsNullOrEmpty(txtunbemailid.Text)) && !(string.IsNullOrEmpty(txtunbpanid.Text)))
                {
                    nbtnunblockaccount.Enabled = true;
                }
                else
                {
                    nbtnunblockaccount.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Enter steps focus from login ID to e-mail to PAN to the send button on the
        /// forgot-password page. The KeyDown handlers below form the same kind of chain for their
        /// own pages.
        /// </summary>
        private void txtLoginId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtemailid.Focus();
            }
        }
        private void txtemailid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtpanno.Focus();
            }
        }
        private void txtpanno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nBtnForgotpaasword.Focus();
            }
        }
        private void txtunbloginid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtunbemailid.Focus();
            }
        }
        private void txtunbemailid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtunbpanid.Focus();
            }
        }
        /// <summary>
        /// On the unblock page the chain passes through m4equity, whose own KeyDown handler
        /// forwards Enter to the unblock button.
        /// </summary>
        private void txtunbpanid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                m4equity.Focus(); 
            }
        }
        private void txtgetyoblogid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtgetyobmailid.Focus();
            }
        }
        private void txtgetyobmailid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtgetyobpanid.Focus();
            }
        }
        private void txtgetyobpanid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nbtnsendyob.Focus();
            }
        }
        private void txtloguidpan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtloguidemail.Focus();
            }
        }
        private void txtloguidemail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtloguidmobno.Focus();
            }
        }
        /// <summary>
        /// Last step of the login-ID chain, which runs PAN, e-mail, mobile, then the retrieve
        /// button.
        /// </summary>
        private void txtloguidmobno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nBtnretriveloginid.Focus();
            }
        }

        private void m4equity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nbtnunblockaccount.Focus();
            }
        }

        /// <summary>
        /// Static fields shared by every ShowBox call: the last form shown and the last button
        /// code.
        /// </summary>
        private static LoginNeedHelp newMessageBox;
        private static string Button_id;
        /// <summary>
        /// Builds a new form rather than using the cached Instance, writes the message into label1,
        /// and blocks in ShowDialog until the form closes. It returns whatever btnOk_Click ("1") or
        /// btnCancel_Click ("2") last stored. Because Button_id is static and never reset, a dialog
        /// closed another way returns the previous call's code, or null before any click.
        /// </summary>
        public static string ShowBox(string txtMessage)
        {
            newMessageBox = new LoginNeedHelp();
            newMessageBox.label1.Text = txtMessage;
            newMessageBox.ShowDialog();

            return (Button_id);
        }
        /// <summary>
        /// Same as the one-argument overload, but also sets the window caption.
        /// </summary>
        public static string ShowBox(string txtMessage, string txtTitle)
        {

            newMessageBox = new LoginNeedHelp(); newMessageBox.label1.Text = txtMessage;
            newMessageBox.Text = txtTitle;
            newMessageBox.ShowDialog();

            return (Button_id);
        }
        /// <summary>
        /// Both button handlers store a code in Button_id and dispose the modal form, which ends
        /// ShowDialog inside ShowBox.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Button_id = "1";
            newMessageBox.Dispose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            newMessageBox.Dispose();
            Button_id = "2";
        }

        #endregion

        /// <summary>
        /// Shared TextChanged handler of the forgot-password boxes (login ID, e-mail, PAN). A PAN
        /// longer than 10 characters shows a message and returns before the button state is
        /// updated.
        /// </summary>
        private void txtpanno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtpanno.Text.Length > 10)
                {
                    MyMessagebox.Show("Please enter valid pan number");
                    return;
                }

                if (!string.IsNullOrEmpty(txtpanno.Text))
                {
                    // Same PAN filter as on the unblock page, PAN_EXEMPT prefixes included, with
                    // the same trim-and-recheck loop.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtpanno.Text, "^[a-zA-Z0-9]+$") && !(txtpanno.Text.Equals("PAN_")) && !(txtpanno.Text.Equals("PAN_E")) && !(txtpanno.Text.Equals("PAN_EX")) && !(txtpanno.Text.Equals("PAN_EXE")) && !(txtpanno.Text.Equals("PAN_EXEM")) && !(txtpanno.Text.Equals("PAN_EXEMP")) && !(txtpanno.Text.Equals("PAN_EXEMPT")))
                    {
                        txtpanno.Text = txtpanno.Text.ToString().Substring(0, txtpanno.Text.Length - 1);
                        txtpanno.SelectionStart = txtpanno.TextLength;
                        txtpanno.SelectionLength = 0;
                    }
                }

                // The button stays enabled only while all three boxes are non-empty.
                if (!(string.IsNullOrEmpty(txtLoginId.Text)) && !(string.IsNullOrEmpty(txtemailid.Text)) && !(string.IsNullOrEmpty(txtpanno.Text)))
                {
                    nBtnForgotpaasword.Enabled = true;
                }
                else
                {
                    nBtnForgotpaasword.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Shared by the three YOB boxes. Unlike the unblock and forgot-password filters it allows
        /// no PAN_ prefixes, so typing "PAN_" is trimmed straight back to "PAN".
        /// </summary>
        private void txtgetyobpanid_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtgetyobpanid.Text))
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtgetyobpanid.Text, "^[a-zA-Z0-9]+$"))
                    {
                        txtgetyobpanid.Text = txtgetyobpanid.Text.ToString().Substring(0, txtgetyobpanid.Text.Length - 1);
                        txtgetyobpanid.SelectionStart = txtgetyobpanid.TextLength;
                        txtgetyobpanid.SelectionLength = 0;
                    }
                }

                if (!(string.IsNullOrEmpty(txtgetyoblogid.Text)) && !(string.IsNullOrEmpty(txtgetyobmailid.Text)) && !(string.IsNullOrEmpty(txtgetyobpanid.Text)))
                {
                    nbtnsendyob.Enabled = true;
                }
                else
                {
                    nbtnsendyob.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This only filters characters. The Retrive Login Id button is enabled by
        /// txtloguidmobno_TextChanged.
        /// </summary>
        private void txtloguidpan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtloguidpan.Text))
                {
                    // Same trim-and-recheck loop as the other filters, with no PAN_ exception.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtloguidpan.Text, "^[a-zA-Z0-9]+$"))
                    {
                        txtloguidpan.Text = txtloguidpan.Text.ToString().Substring(0, txtloguidpan.Text.Length - 1);
                        txtloguidpan.SelectionStart = txtloguidpan.TextLength;
                        txtloguidpan.SelectionLength = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shared by the mobile and e-mail boxes: the Retrive Login Id button is enabled once the
        /// PAN, e-mail and mobile number are all filled, as on the other tabs.
        /// </summary>
        private void txtloguidmobno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only digits survive, so "98a" becomes "98"; the reassignment re-enters this
                // handler, which then finds digits only.
                if (!string.IsNullOrEmpty(txtloguidmobno.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtloguidmobno.Text, "^[0-9]+$"))
                {
                    txtloguidmobno.Text = txtloguidmobno.Text.ToString().Substring(0, txtloguidmobno.Text.Length - 1);
                    txtloguidmobno.SelectionStart = txtloguidmobno.TextLength;
                    txtloguidmobno.SelectionLength = 0;
                }

                if (!(string.IsNullOrEmpty(txtloguidpan.Text)) && !(string.IsNullOrEmpty(txtloguidemail.Text)) && !(string.IsNullOrEmpty(txtloguidmobno.Text)))
                {
                    nBtnretriveloginid.Enabled = true;
                }
                else
                {
                    nBtnretriveloginid.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// TabIndexChanged fires when the page's TabIndex property changes, not when the page is
        /// selected. The handler logs an event named after the page title with its spaces removed.
        /// </summary>
        private void nTabubacc_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(nTabubacc.Text.ToString()), "login_help", "login_help", Utils.removespace(nTabubacc.Text.ToString()), "login_help", null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same event logging for the forgot-password page, using its current title, which is
        /// "GENERATE NEW PASSWORD" when the switch is on.
        /// </summary>
        private void nTabforgotpwd_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(nTabforgotpwd.Text.ToString()), "login_help", "login_help", Utils.removespace(nTabforgotpwd.Text.ToString()), "login_help", null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nTabgetyob_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(nTabgetyob.Text.ToString()), "login_help", "login_help", Utils.removespace(nTabgetyob.Text.ToString()), "login_help", null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nTabforlogid_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack(Utils.removespace(nTabforlogid.Text.ToString()), "login_help", "login_help", Utils.removespace(nTabforlogid.Text.ToString()), "login_help", null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Wired to the page's Click event in the designer; it does nothing.
        /// </summary>
        private void nTabforgotpwd_Click(object sender, EventArgs e)
        {

        }

        private void pnlotppass_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index-based handler for tab changes. Index 1 rebuilds the OTP control in pnlotppass when
        /// the switch is on and hides the panel otherwise. Every other index only sizes the form:
        /// 493x275 with the switch on and 454x275 without.
        /// </summary>
        private void nTabLoginNeed_SelectedTabChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTabLoginNeed.SelectedIndex == 1)
                {
                    if (frmMain.GInstance.forgotpassword_switch)
                    {
                        pnlotppass.Visible = true;
                        pnlotppass.Controls.Clear();
                        forgotpasswordusingotp otpattr = new forgotpasswordusingotp(pnlotppass, this);
                        pnlotppass.Controls.Add(otpattr);
                        otpattr.Dock = DockStyle.Fill;
                        this.Size = new Size(493, 275);
                    }
                    else
                    {
                        pnlotppass.Visible = false;
                        this.Size = new Size(454, 275);
                    }
                }
                else
                {
                    if (frmMain.GInstance.forgotpassword_switch)
                    {
                        this.Size = new Size(493, 275);
                    }
                    else
                    {
                        this.Size = new Size(454, 275);
                    }
                   
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Instance never returns null. When the cached form is live, it is disposed here;
        /// otherwise the getter first builds a new form, and that one is disposed. A disposed cache
        /// makes the next Instance call build a fresh form.
        /// </summary>
        private void LoginNeedHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Instance != null)
                {
                    Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
