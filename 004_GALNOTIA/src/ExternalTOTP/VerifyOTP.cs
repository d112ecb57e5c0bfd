/*
 * Runs the four-box one-time-code login step and its countdown. SetContent picks the countdown
 * length from the main form and subscribes to the shared data instance's error event. The code
 * goes to the server once all four boxes hold a digit. The countdown ticks once per second until
 * it expires, which shows the Resend button; Resend asks for a new code and restarts the
 * countdown. The last box's handler sends the code on a BackgroundWorker, then either shows an
 * error, sends the user to a password or username reset, or completes the login and closes the
 * login forms. Leave, CloseTimer and Dispose detach handlers and stop the timer.
 */
using log4net;
using GALNOTIA.PushNotification;
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Docking;
using System.Diagnostics;

namespace GALNOTIA.ExternalTOTP
{
    public partial class VerifyOTP : UserControl
    {
        /// <summary>
        /// Holds the four digits joined together once every box is filled. It is emptied each time
        /// the boxes are reset, so the next attempt starts from an empty code.
        /// </summary>
        private string vOTP = string.Empty;
        private NForm Owner = null;
        /// <summary>
        /// Milliseconds left on the countdown. SetContent and a successful resend set it, and
        /// otptimer_Tick lowers it by 1000 on each tick.
        /// </summary>
        private int maxLimit = 0;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(VerifyOTP));
        /// <summary>
        /// Starts with an empty lambda, so raising it with no subscribers does not throw a null
        /// reference. Escape in any box, or on the control itself, raises it with isClosed set to
        /// true.
        /// </summary>
        public event EventHandler<OTP> CloseOTPEvent = (a, b) => { };

        /// <summary>
        /// InitializeComponent has to run before SetContent, because SetContent hides and shows
        /// controls that InitializeComponent creates.
        /// </summary>
        public VerifyOTP(NForm own)
        {
            InitializeComponent();
            Owner = own;

            SetContent();
        }

        /// <summary>
        /// Hides the error label and Resend button, sets the countdown length, attaches the error
        /// handler and decides whether the switch link shows. Any exception is logged and leaves
        /// the default five-minute limit.
        /// </summary>
        private void SetContent()
        {
            try
            {
                Logger.Debug("SetContent - IN");

                lblError.Hide();
                this.btnResend.Hide();

                // otpmax_limit is in minutes. For example, 3 gives 3*60*1000 = 180000 ms. A value
                // of 0 falls back to 5 minutes, which is 300000 ms.
                if (frmMain.GInstance.otpmax_limit != 0)
                {
                    maxLimit = (frmMain.GInstance.otpmax_limit * 60 * 1000);
                    Logger.Info(@"Verify OTP Login Timer set to : " + maxLimit);
                }
                else
                {
                    maxLimit = 5 * 60 * 1000;
                    Logger.Info(@"Verify OTP Login Timer Hardcoded set to : " + maxLimit);
                }

                // Removing the handler before adding it keeps this instance subscribed only once,
                // even if SetContent runs again.
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_OTPPErrorEvent;
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent += StaticDataInstance_OTPPErrorEvent;

                // The link is hidden only when totpSwitch is on and the preference equals "OTP",
                // ignoring case. Any other preference makes it visible. With the switch off, the
                // link keeps its designer state.
                if (frmMain.GInstance.totpSetting.totpSwitch)
                {
                    if (frmMain.GInstance.totpSetting.eqLoginPref.Equals("OTP", StringComparison.CurrentCultureIgnoreCase))
                    {
                        linkOTP.Hide();
                    }
                    else
                    {
                        linkOTP.Visible = true;
                    }
                }

                Logger.Debug("SetContent - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // If setup fails, the timer still gets a usable limit.
                maxLimit = 5 * 60 * 1000;
            }
        }

        /// <summary>
        /// Handles server errors that the shared data instance raises during login. That event may
        /// arrive off the UI thread, so all control changes are marshalled through Invoke. Errors
        /// with no message text are ignored.
        /// </summary>
        private void StaticDataInstance_OTPPErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
                if ((e != null) && (e.error != null) && !string.IsNullOrEmpty(e.error.errMsg))
                {
                    try
                    {
                        // Whatever the error code, the boxes are cleared, focus returns to the
                        // first box and vOTP is emptied before the branch below.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            txt1.ResetText();
                            txt2.ResetText();
                            txt3.ResetText();
                            txt4.ResetText();

                            txt1.Select();
                            txt1.Focus();

                            vOTP = string.Empty;

                            // For this code, the message is shown in a box and also kept in the
                            // label. The label is centred: with a client width of 480 and a label
                            // width of 468, Left = 240 - 234 = 6.
                            if (e.error.errCd.Equals("ELGN0015"))
                            {
                                MyMessagebox.Show(e.error.errMsg);

                                lblError.Visible = true;
                                lblError.Text = e.error.errMsg;
                                lblError.Left = ((this.ClientSize.Width / 2) - (lblError.Width / 2));
                            }
                            else if (e.error.errCd.Equals("ELGN0004"))
                            {
                                // For this code, the user is asked OK or Cancel. OK closes the OTP
                                // form, opens the help dialog modally on tab 1, and then marks the
                                // session expired and the user logged out. Cancel leaves only the
                                // cleared boxes.
                                if (MyMessagebox.Show(e.error.errMsg, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        if (frmMain.GInstance.tOtpForm != null)
                                            frmMain.GInstance.tOtpForm.Close();

                                        frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");

                                        LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 1;
                                        LoginNeedHelp.Instance.ShowDialog(frmMain.GInstance);

                                        frmMain.GInstance.SESSION_EXPIRED = true;
                                        frmMain.GInstance.IsLoggedIn = false;
                                    }
                                    catch (Exception bEx)
                                    {
                                        Logger.Error("Invoke - Unblock - " + bEx.ToString());
                                    }
                                }
                            }
                            else 
                            {
                                // Any other code only shows the server message in the centred
                                // label.
                                lblError.Visible = true;
                                lblError.Text = e.error.errMsg;
                                lblError.Left = ((this.ClientSize.Width / 2) - (lblError.Width / 2));
                            }
                        }));
                    }
                    catch (Exception bEx)
                    {
                        Logger.Error("Invoke - " + bEx.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The TextChanged handlers move focus forward as soon as a box receives a character. With
        /// MaxLength 1, each box holds one digit. Clearing a box leaves focus where it is.
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt1.Text))
                txt2.Select();
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt2.Text))
            {
                txt3.Select();
            }
        }

        private void txt3_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt3.Text))
            {
                txt4.Select();
            }
        }

        /// <summary>
        /// Sends the code once all four boxes are filled, then acts on the server's answer. This
        /// handler is the only place a login attempt starts.
        /// </summary>
        private void tx4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("tx4_TextChanged - IN");

                // For example, boxes holding 1, 2, 3 and 4 give vOTP "1234". If any box is empty
                // the handler returns, so clearing box four sends nothing.
                if (!string.IsNullOrEmpty(txt1.Text) && !string.IsNullOrEmpty(txt2.Text) && !string.IsNullOrEmpty(txt3.Text) && !string.IsNullOrEmpty(txt4.Text))
                {
                    vOTP = txt1.Text + txt2.Text + txt3.Text + txt4.Text;
                }
                else
                {
                    return;
                }

                //2FALogin
                string res = string.Empty;

                // DoWork runs on a thread-pool thread. The completed handler changes controls
                // directly, which works because a BackgroundWorker started on the UI thread raises
                // RunWorkerCompleted back on that thread.
                BackgroundWorker bgw = new BackgroundWorker();

                Cursor.Current = Cursors.WaitCursor;

                // res is captured by both lambdas. DoWork writes it and the completed handler
                // reads it after the request ends.
                bgw.DoWork += new DoWorkEventHandler((send, args) =>
                {
                    res = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.tradeapi.example/ixleza-login/login/account/2falogin/" + frmMain.GInstance.EtotpKey, frmMain.GInstance.StaticDataInstance.GetVerifyAns(frmMain.GInstance.accType, frmMain.GInstance.EtotpVal, vOTP), GetStaticData.Methods.POST, host_header_exclude: false, cookie_exclude: false, emfix_dump_header_item: false, cookie_name_exclude: true, time_out: 2000000, origin_header_exclude: false, sendHostAddress: false, isAuthorizationRequired: true, sendBearerToken: true, IsPdfResponse: false, isPortTest: false);
                });

                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((send, args) =>
                {
                    try
                    {
                        // A null response counts as a wrong code. The label is shown, the boxes
                        // are cleared and the handler stops here.
                        if (res == null)
                        {
                            lblError.Visible = true;
                            lblError.Text = "Invalid OTP entered.";
                            lblError.Left = ((this.ClientSize.Width / 2) - (lblError.Width / 2));

                            ClearFields();

                            Cursor.Current = Cursors.Default;

                            return;
                        }

                        Logger.Debug("2FALogin - Response - " + res.ToString());

                        // The parsed response is stored on the main form and passed to
                        // Correct_response before any success check, so a failed attempt is stored
                        // too.
                        UserInfoRootObject UserInfoRootObj = JsonConvert.DeserializeObject<UserInfoRootObject>(res);

                        Logger.Debug("2FALogin - DeserializedResponse - " + UserInfoRootObj.ToString());
                        frmMain.GInstance.loginResponse = UserInfoRootObj;
                        frmMain.GInstance.Correct_response(UserInfoRootObj);

                        Cursor.Current = Cursors.Default;

                        // A response that lacks data or accs goes to the generic error message at
                        // the end.
                        if ((UserInfoRootObj != null) && (UserInfoRootObj.data != null) && (UserInfoRootObj.data.accs != null))
                        {
                            //Checking for Login Failed Status
                            if (UserInfoRootObj.data.accs.eqAccID == null)
                            {
                                // A missing eqAccID means the login failed. The server status text
                                // is shown, and the boxes are reset only when that text is
                                // non-empty.
                                string status = UserInfoRootObj.data.sts;

                                if (!string.IsNullOrEmpty(status))
                                {
                                    txt1.ResetText();
                                    txt2.ResetText();
                                    txt3.ResetText();
                                    txt4.ResetText();

                                    vOTP = string.Empty;

                                    lblError.Visible = true;
                                    lblError.Text = status;
                                    lblError.Left = ((this.ClientSize.Width / 2) - (lblError.Width / 2));
                                }
                            }
                            else //Checking for Successful Login Status
                            {
                                // A successful login stores the uid, the account id and the parsed
                                // response on the main form before choosing the next step.
                                frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;
                                frmMain.GInstance.AccID = UserInfoRootObj.data.accs.eqAccID;
                                frmMain.GInstance.UserInfoRootObj = UserInfoRootObj;

                                bool rstuser = UserInfoRootObj.data.accs.rstusr;
                                bool rstpwd = UserInfoRootObj.data.accs.rstpwd;
                                bool eqsts = UserInfoRootObj.data.accs.eqstwt;

                                // The flags are checked in order. rstpwd wins first, then eqstwt
                                // being false, and only otherwise does the login complete.
                                if (rstpwd)
                                {
                                    MyMessagebox.Show("Password expired or User Logging in for the First time. Please change the Password to continue....");

                                    try
                                    {
                                        // The countdown stops first so it cannot run out behind
                                        // the modal dialog. The help dialog opens on tab 0 and the
                                        // session is marked expired.
                                        CloseTimer();

                                        if (frmMain.GInstance.tOtpForm != null)
                                            frmMain.GInstance.tOtpForm.Close();

                                        frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");

                                        LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 0;
                                        LoginNeedHelp.Instance.ShowDialog(frmMain.GInstance);

                                        frmMain.GInstance.SESSION_EXPIRED = true;
                                        frmMain.GInstance.IsLoggedIn = false;

                                        // First() throws if no LoginForm is open. That exception
                                        // falls into the catch below and is only logged.
                                        Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain();
                                    }
                                    catch (Exception bEx)
                                    {
                                        Logger.Error("Invoke - Unblock - " + bEx.ToString());
                                    }
                                }
                                else if (!eqsts)
                                {
                                    // rstusr only picks the flag passed to changeUserName. Both
                                    // paths show the dialog modally and then close the OTP form.
                                    // The return leaves the completed handler, so the tracking
                                    // call and the final log line are skipped.
                                    if (rstuser)
                                    {
                                        changeUserName objchgpwd = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, true);
                                        objchgpwd.ShowDialog();

                                        if (frmMain.GInstance.tOtpForm != null)
                                            frmMain.GInstance.tOtpForm.Close();
                                    }
                                    else
                                    {
                                        changeUserName objchgpwd = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, false);
                                        objchgpwd.ShowDialog();

                                        if (frmMain.GInstance.tOtpForm != null)
                                            frmMain.GInstance.tOtpForm.Close();
                                    }
                                    return;
                                }
                                else
                                {
                                    // Full login: the login menu item is disabled and the
                                    // logged-in menu items are enabled.
                                    frmMain.GInstance.loginMenuItem.Enabled = false;
                                    frmMain.GInstance.logoutMenuItem.Enabled = true;
                                    frmMain.GInstance.LockapplicationMenuItem.Enabled = true;
                                    frmMain.GInstance.ChangePasswordMenuItem.Enabled = true;

                                    frmMain.GInstance.IsLoggedIn = true;

                                    // The forms are collected first and closed later. Closing a
                                    // form removes it from Application.OpenForms, and changing a
                                    // collection while enumerating it throws.
                                    List<Form> allForms = new List<Form>();

                                    foreach (Form f in Application.OpenForms)
                                    {
                                        if (f.Name.Equals("LoginForm") || f.Name.Equals("frmVOTP"))
                                        {
                                            allForms.Add(f);
                                        }
                                    }

                                    frmMain.GInstance.RunConsents();

                                    try
                                    {
                                        // The title includes the account name when there is one.
                                        // Otherwise, or if building the text throws, it uses the
                                        // uid alone.
                                        if (UserInfoRootObj != null && UserInfoRootObj.data != null && UserInfoRootObj.data.accs != null && !string.IsNullOrEmpty(UserInfoRootObj.data.accs.eqAccName))
                                        {
                                            frmMain.GInstance.Text = string.Format("Welcome " + UserInfoRootObj.data.accs.eqAccName + " ({0}) to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", frmMain.GInstance.loginResponse.data.accs.uid);
                                        }
                                        else
                                        {
                                            frmMain.GInstance.Text = string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", frmMain.GInstance.loginResponse.data.accs.uid);
                                        }
                                    }
                                    catch (Exception acEx)
                                    {
                                        Logger.Error("Account Name Issue - " + acEx.ToString());
                                        frmMain.GInstance.Text = string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", frmMain.GInstance.loginResponse.data.accs.uid);
                                    }

                                    // padLength is based on a width of 23 characters. For example,
                                    // an 8-character uid gives 15. A uid longer than 23 gives 0,
                                    // so no padding is added.
                                    int padLength = Math.Max(0, 23 - frmMain.GInstance.loginResponse.data.accs.uid.Length);
                                    // The open-account item is emptied, disabled and hidden, and
                                    // the login item shows a welcome text with the uid.
                                    frmMain.GInstance.nopenaccout.Properties.Text = "";
                                    frmMain.GInstance.nopenaccout.Enabled = false;
                                    frmMain.GInstance.nopenaccout.Properties.Visible = false;
                                    frmMain.GInstance.nopenaccout.Properties.BeginGroup = false;
                                    frmMain.GInstance.nlogin.Properties.Text = String.Format("Welcome {0}", frmMain.GInstance.loginResponse.data.accs.uid, "{1}", new string(' ', padLength));
                                    frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;
                                    // The reports cache is cleared before the streamer request is
                                    // sent.
                                    frmMain.GInstance.ReportSynth.ClearReportsCache();
                                    frmMain.GInstance.ReportSynth.streamer.SendStreamerRequest();

                                    frmMain.GInstance.LoadEODInstances();

                                    // The next four Task.Run calls start post-login work on the
                                    // thread pool. Each has its own try/catch, so a failure only
                                    // logs its message and does not stop the others. They run
                                    // alongside the rest of this handler in no set order.
                                    Task.Run(() =>
                                    {
                                        try
                                        {
                                            NotificationBuilder.getInstance().prelogin_usertype = frmMain.GInstance.StaticDataInstance.PostuserData();
                                            
                                            if (frmMain.GInstance.stompsocket != null)
                                            {
                                                frmMain.GInstance.stompsocket.Subscribe_postLogin();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.Message);
                                        }
                                    });

                                    Task.Run(() =>
                                    {
                                        try
                                        {
                                            frmMain.GInstance.RunallLoginTasks();
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.Message);
                                        }
                                    });

                                    Task.Run(() =>
                                    {
                                        try
                                        {
                                            AllStatus.ExchangeMsg();
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.Message);
                                        }
                                    });

                                    Task.Run(() =>
                                    {
                                        try
                                        {
                                            frmMain.GInstance.OpenAllUserWatchLists();
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.Message);
                                        }
                                    });

                                    // These calls run on the UI thread, in order, before the timer
                                    // stops and the forms close.
                                    Utils.GetOrderPlacmntBasketOrderGeneralSettings();

                                    frmMain.GInstance.AlertChecker();

                                    frmMain.GInstance.MakePostClientMenuVisible();

                                    // The timer stops before the forms close, so no tick fires on
                                    // a control that is being torn down.
                                    CloseTimer();

                                    // LoginForm is flagged as cancellable before it closes. For
                                    // frmVOTP, VerifyOTP_Leave is called directly so this
                                    // control's handlers come off and the timer stops before the
                                    // form closes.
                                    foreach (Form f in allForms)
                                    {
                                        if (f.Name.Equals("LoginForm"))
                                        {
                                            (f as LoginForm).m_iscancellable = true;
                                        }

                                        if (f.Name.Equals("frmVOTP"))
                                        {
                                            VerifyOTP_Leave(this, null);
                                        }

                                        f.Close();
                                    }

                                    // The stored key, value and OTP form reference are cleared, so
                                    // a later login cannot reuse them.
                                    frmMain.GInstance.EtotpVal = string.Empty;
                                    frmMain.GInstance.EtotpKey = string.Empty;
                                    frmMain.GInstance.tOtpForm = null;

                                    // When empOrDependent is "Y", ignoring case, the dictionary is
                                    // created if it does not exist yet and the flag is set.
                                    if (UserInfoRootObj.data.accs.empOrDependent.Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (frmMain.GInstance.dictPITIRF == null)
                                        {
                                            frmMain.GInstance.dictPITIRF = new Dictionary<string, TradeRequestData>();
                                        }

                                        frmMain.GInstance.isPITIRF = true;
                                    }
                                }

                                // Tracking runs after both the password-reset path and the full
                                // login. The username-reset path returned earlier.
                                frmMain.GInstance.GaEventTrack("Logged_in", "login", "OTP", "confirm", "OTP");
                            }
                        }
                        else
                        {
                            // Reached when the response, its data or accs is null.
                            MyMessagebox.Show("Error while logging in. Please try again.");
                        }

                        Logger.Info("Login OTP Authentication done");
                    }
                    catch (Exception bEx)
                    {
                        Logger.Error("BgWrk - Completed - " + bEx.ToString());
                    }
                });

                // RunWorkerAsync returns at once, so this handler finishes while the request is
                // still running. The wait cursor set above is reset in the completed handler.
                bgw.RunWorkerAsync();

                Logger.Debug("tx4_TextChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows a generic failure box and clears the boxes, all through Invoke so it can be called
        /// from any thread.
        /// </summary>
        private void ShowMsg()
        {
            Logger.Debug("ShowMsg - IN");

            this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    MyMessagebox.Show("Something went wrong. Please try again later.");

                    ClearFields();
                }
                catch (Exception ex)
                {
                    Logger.Error("Invoke - " + ex.ToString());
                }
            }));

            Logger.Debug("ShowMsg - OUT");
        }

        /// <summary>
        /// Resets vOTP and all four boxes and puts focus on the first box. Invoke lets callers on
        /// other threads use it; from the UI thread it runs synchronously.
        /// </summary>
        private void ClearFields()
        {
            this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    vOTP = string.Empty;

                    txt1.ResetText();
                    txt2.ResetText();
                    txt3.ResetText();
                    txt4.ResetText();

                    txt1.Select();
                    txt1.Focus();
                }
                catch (Exception ex)
                {
                    Logger.Error("Invoke - " + ex.ToString());
                }
            }));
        }

        /// <summary>
        /// Lets only backspace, numeric characters and Enter reach the box by marking every other
        /// key as handled. Escape is also swallowed, but it still raises CloseOTPEvent below.
        /// </summary>
        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Char.IsNumber also accepts numeric characters from other scripts, not only 0-9.
                if (e.KeyChar == (char)Keys.Back || Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                //Escape key pressed
                if (e.KeyChar == (char)27)
                {
                    CloseOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Back || Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                // Backspace in an empty second box moves focus to the first box and clears it. For
                // example, with boxes "1" and "", one backspace empties the first box.
                if (e.KeyChar == (char)Keys.Back)
                {
                    if (txt2.Text.Length == 0)
                    {
                        txt1.Focus();
                        txt1.ResetText();
                    }
                }

                //Escape key pressed
                if (e.KeyChar == (char)27)
                {
                    CloseOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt3_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Back || Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Back)
                {
                    // Same rule as the second box: backspace in an empty third box moves back to
                    // the second box and clears it.
                    if (txt3.Text.Length == 0)
                    {
                        txt2.Focus();
                        txt2.ResetText();
                    }
                }

                //Escape key pressed
                if (e.KeyChar == (char)27)
                {
                    CloseOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt4_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Back || Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Back)
                {
                    // Backspace in an empty fourth box moves back to the third box and clears it.
                    // That leaves the code incomplete, so nothing is sent.
                    if (txt4.Text.Length == 0)
                    {
                        txt3.Focus();
                        txt3.ResetText();
                    }
                }

                //Escape key pressed
                if (e.KeyChar == (char)27)
                {
                    CloseOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Applies the same key filter and Escape handling to keys that reach the control itself.
        /// It has no backspace navigation.
        /// </summary>
        private void OTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Back || Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                //Escape key pressed
                if (e.KeyChar == (char)27)
                {
                    CloseOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Asks the main form to show its other OTP form with the flags given. Any exception is
        /// only logged.
        /// </summary>
        private void linkTOTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Logger.Debug("linkTOTP_LinkClicked - IN");

                Logger.Info("Switching to TOTP Form");
                frmMain.GInstance.ShowOTPForm(false, true, false, true);
                Logger.Info("Switched to TOTP Form successfully");

                Logger.Debug("linkTOTP_LinkClicked - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs once a second. It lowers the remaining time, and at zero it stops the timer, hides
        /// the clock and shows the expiry message and the Resend button.
        /// </summary>
        private void otptimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("otptimer_Tick - IN");

                // For example, 300000 becomes 299000 on the first tick and is shown as "04:59". A
                // limit that is already 1000 reaches 0 here and takes the expiry branch.
                maxLimit -= 1000;

                string secs = string.Empty;
                string mins = string.Empty;

                if (maxLimit <= 0)
                {
                    otptimer.Stop();

                    lbtimer.Text = "00:00";
                    lbtimer.Hide();

                    lblError.Visible = true;
                    lblError.Left = ((this.ClientSize.Width / 2) - (lblError.Width / 2));
                    lblError.Text = "Your OTP is expired. Please click on Resend.";

                    btnResend.Visible = true;

                    Logger.Info("Resend Button Visible");
                }
                else
                {
                    TimeSpan ObjTimeSpan = TimeSpan.FromMilliseconds(Convert.ToDouble(maxLimit));

                    // The Seconds component goes into miliSeconds and the Minutes component into
                    // seconds; they are shown as seconds and minutes respectively.
                    int miliSeconds = ObjTimeSpan.Seconds;
                    int seconds = ObjTimeSpan.Minutes;

                    // Single digits get a leading zero, so 9 seconds shows as "09" while 12 stays
                    // "12".
                    if (miliSeconds.ToString().Length.Equals(1))
                        secs = "0" + miliSeconds.ToString();
                    else
                        secs = miliSeconds.ToString();

                    if (seconds.ToString().Length.Equals(1))
                        mins = "0" + seconds.ToString();
                    else
                        mins = seconds.ToString();

                    string timer = mins + ":" + secs;
                    lbtimer.Text = timer;
                }

                Logger.Debug("otptimer_Tick - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Stops the timer, unhooks the tick handler and sets the field to null. The null check
        /// makes later calls do nothing.
        /// </summary>
        public void CloseTimer()
        {
            try
            {
                if (otptimer != null)
                {
                    otptimer.Stop();
                    otptimer.Tick -= otptimer_Tick;
                    otptimer = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Detaches the main form's close handler and this control's error handler, then stops the
        /// timer. The successful login path also calls it directly before closing frmVOTP.
        /// </summary>
        private void VerifyOTP_Leave(object sender, EventArgs e)
        {
            try
            {
                if (CloseOTPEvent != null)
                {
                    CloseOTPEvent -= frmMain.GInstance.FrmMain_CloseETOTPEvent;
                }

                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_OTPPErrorEvent;

                CloseTimer();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Focuses the first box and shows the starting time, for example 300000 ms as "05:00". It
        /// then starts a 1000 ms timer, which matches the 1000 subtracted on each tick.
        /// </summary>
        private void VerifyOTP_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("VerifyOTP_Load - IN");

                txt1.Select();
                txt1.Focus();

                lbtimer.Text = TimeSpan.FromMilliseconds(maxLimit).ToString(@"mm\:ss");

                otptimer.Interval = 1000;
                otptimer.Start();
                Logger.Info("Verify OTP timer started");

                Logger.Debug("VerifyOTP_Load - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Asks the server again for a code using the stored key and value plus the local IP
        /// address. The request runs with Task.Run, so the click returns at once.
        /// </summary>
        private void btnResend_Click(object sender, EventArgs e)
        {
            Logger.Error("btnResend_Click - IN");
            Task.Run(() =>
            {
                try
                {
                    string res = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.tradeapi.example/ixleza-login/login/account/validatepassword/" + frmMain.GInstance.EtotpKey, frmMain.GInstance.StaticDataInstance.GetAuthLogin(frmMain.GInstance.EtotpVal, frmMain.GInstance.StaticDataInstance.GetLocalIPAddress()), GetStaticData.Methods.POST, host_header_exclude: false, cookie_exclude: false, emfix_dump_header_item: false, cookie_name_exclude: false, time_out: 2000000, origin_header_exclude: false, sendHostAddress: false, isAuthorizationRequired: false, sendBearerToken: true, IsPdfResponse: false, isPortTest: false);

                    // A null response ends the resend without any message.
                    if (res == null)
                    {
                        return;
                    }
                    else
                    {
                        Logger.Debug("ResendOTP - Response - " + res.ToString());
                        ValidatePwd VldPwdResponse = JsonConvert.DeserializeObject<ValidatePwd>(res);
                        Logger.Debug("ResendOTP - DeserializedResponse - " + VldPwdResponse.ToString());

                        if (VldPwdResponse != null)
                        {
                            if (VldPwdResponse.data != null)
                            {
                                if (VldPwdResponse.data.sts)
                                {
                                    // On success, the UI changes are marshalled to the UI thread.
                                    // The limit is worked out the same way as in SetContent, the
                                    // Resend button is hidden and the countdown restarts.
                                    this.Invoke((MethodInvoker)(() =>
                                    {
                                        lbtimer.Visible = true;

                                        if (frmMain.GInstance.otpmax_limit != 0)
                                        {
                                            maxLimit = (frmMain.GInstance.otpmax_limit * 60 * 1000);
                                            Logger.Info(@"Verify OTP Resend Login Timer set to : " + maxLimit);
                                        }
                                        else
                                        {
                                            maxLimit = 5 * 60 * 1000;
                                            Logger.Info(@"Verify OTP Resend Login Timer Hardcoded set to : " + maxLimit);
                                        }

                                        btnResend.Hide();

                                        otptimer.Start();
                                        Logger.Info("Verify OTP timer started");

                                        Logger.Info("OTP send successfully.");
                                    }));
                                }
                                else
                                {
                                    // When the status is false, or the data or the response is
                                    // missing, a message is shown from the task thread and the
                                    // countdown stays stopped.
                                    Logger.Error("Resned Response Data Status is false.");
                                    MyMessagebox.Show("Error while sending OTP.");

                                    return;
                                }
                            }
                            else
                            {
                                Logger.Error("Response Data is null.");
                                MyMessagebox.Show("Something went wrong. Please try again.");

                                return;
                            }
                        }
                        else
                        {
                            Logger.Error("Response is null.");
                            MyMessagebox.Show("Something went wrong. Please try again.");

                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("Task - " + ex.ToString());
                }
            });

            Logger.Error("btnResend_Click - OUT");
        }

        /// <summary>
        /// Detaches the error handler from the shared data instance, so that instance no longer
        /// holds a reference to this disposed control, and then disposes the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_OTPPErrorEvent;

                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
