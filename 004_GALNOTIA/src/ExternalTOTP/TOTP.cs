/*
 * Collects a six-digit app code typed into six single-character boxes, posts it to the login
 * service on a background worker, and applies the account response to the shared main-form
 * instance. Each typed character moves focus to the next box. When the sixth box changes and all
 * six hold a character, the digits are joined into tOTP and sent. The completion handler then
 * shows an error, opens a password or username dialog, or finishes the login and closes the login
 * forms. Errors raised by the shared static-data object arrive through ETOTPErrorEvent and are
 * handled on the UI thread, and a one-second timer counts maxLimit down before calling
 * SendVerifyOtp.
 */
using log4net;
using GALNOTIA.ExternalTOTP;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace GALNOTIA.ExternalTOTP
{
    /// <summary>
    /// Hosted by the main form's code-entry form; it reads and writes many members of
    /// frmMain.GInstance, so the main form must already exist when this control is built.
    /// </summary>
    public class TOTP : UserControl
    {
        /// <summary>
        /// One logger shared by every instance; each handler catches its own exceptions and writes
        /// them here instead of letting them reach the UI thread.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(TOTP));
        private NForm Owner;
        /// <summary>
        /// Remaining countdown in milliseconds. SetContent sets it, otptimer_Tick lowers it by 1000
        /// per tick, and linkOTP_LinkClicked formats it for display, e.g. 5000 shows "00:05".
        /// </summary>
        private int maxLimit;
        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        private Label lblError;
        private Label lblfooter;
        private FlowLayoutPanel flowLayoutPanel1;
        private TextBox txt1;
        private TextBox txt2;
        private TextBox txt3;
        private TextBox txt4;
        private TextBox txt5;
        private TextBox txt6;
        private Label label1;
        private Label lblHeader;
        private LinkLabel linkOTP;
        private LinkLabel linkETOTP;
        private LinkLabel linkLabel1;
        private Label lbtimer;
        /// <summary>
        /// Created inside components by InitializeComponent; CloseTimer stops it and sets this
        /// field to null.
        /// </summary>
        private System.Windows.Forms.Timer otptimer;
        private Label lblTImerText;
        /// <summary>
        /// The six entered digits joined in box order, e.g. boxes 1,2,3,4,5,6 give "123456";
        /// emptied whenever the boxes are cleared so a stale code is never resent.
        /// </summary>
        private string tOTP = string.Empty;
        /// <summary>
        /// Starts with an empty delegate, so Invoke has a target even when no handler is attached;
        /// it is raised with isClosed = true when Escape is pressed in any box or on the control.
        /// </summary>
        public event EventHandler<OTP> CloseTOTPEvent = delegate { };

        /// <summary>
        /// InitializeComponent must run first because SetContent hides, shows and reads controls
        /// that it creates.
        /// </summary>
        public TOTP(NForm own)
        {
            InitializeComponent();
            Owner = own;
            SetContent();
        }

        /// <summary>
        /// Prepares the control after construction: it hides the error label, sets the
        /// external-TOTP link's visibility, chooses the countdown length and attaches the shared
        /// error handler.
        /// </summary>
        private void SetContent()
        {
            try
            {
                Logger.Debug("SetContent - IN");
                lblError.Hide();

                // With no totpSetting the link keeps the designer value, which is hidden.
                if (frmMain.GInstance.totpSetting != null)
                {
                    if (frmMain.GInstance.totpSetting.totpSwitch)
                    {
                        linkETOTP.Visible = true;
                    }
                    else
                    {
                        linkETOTP.Hide();
                    }
                }

                // The wait time is configured in seconds, so 30 becomes 30000 ms; a missing
                // setting or a value of 0 falls back to 5000 ms, which is five ticks.
                if (frmMain.GInstance.totpSetting != null && frmMain.GInstance.totpSetting.otpFlowWaitTime != 0)
                {
                    this.maxLimit = frmMain.GInstance.totpSetting.otpFlowWaitTime * 1000;
                    Logger.Info("Verify OTP Timer set to : " + maxLimit.ToString());
                }
                else
                {
                    this.maxLimit = 5000;
                    Logger.Info("Verify OTP Timer Hardcoded set to : " + maxLimit.ToString());
                }
                // The countdown labels stay hidden until the OTP link is clicked.
                lblTImerText.Hide();
                lbtimer.Hide();

                // Removing before adding keeps exactly one subscription from this instance, even
                // if SetContent runs more than once.
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_TOTPErrorEvent;
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent += StaticDataInstance_TOTPErrorEvent;
                Logger.Debug("SetContent - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Receives server error payloads for the code login. It acts only when an error message is
        /// present, and it marshals through Invoke because the event may be raised off the UI
        /// thread.
        /// </summary>
        private void StaticDataInstance_TOTPErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
                if (e != null && e.error != null && !string.IsNullOrEmpty(e.error.errMsg))
                {
                    try
                    {
                        // Every error first clears all six boxes and tOTP, then puts focus back in
                        // the first box so the code can be retyped.
                        this.Invoke(new Action(() =>
                        {
                            txt1.ResetText();
                            txt2.ResetText();
                            txt3.ResetText();
                            txt4.ResetText();
                            txt5.ResetText();
                            txt6.ResetText();
                            txt1.Select();
                            txt1.Focus();
                            tOTP = string.Empty;
                            // For ELGN0002 the message is shown both in a message box and in the
                            // error label. The server text "Enter Correct TOTP", compared
                            // case-insensitively, is shown as "Enter Correct App Code".
                            if (e.error.errCd.Equals("ELGN0002"))
                            {
                                lblError.Visible = true;
                                if (e.error.errMsg.Equals("Enter Correct TOTP", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    MyMessagebox.Show("Enter Correct App Code");
                                    lblError.Text = "Enter Correct App Code";
                                }
                                else
                                {
                                    MyMessagebox.Show(e.error.errMsg);
                                    lblError.Text = e.error.errMsg;
                                }

                                // Centers the label horizontally. At the designer sizes, a
                                // 480-wide client and a 212-wide label give Left = 240 - 106 =
                                // 134.
                                lblError.Left = (this.ClientSize.Width / 2) - (lblError.Width / 2);
                            }
                            else if (e.error.errCd.Equals("EXTN0001")
                            || e.error.errCd.Equals("ELGN0004"))
                            {
                                // For EXTN0001 and ELGN0004 the user chooses; OK closes the code
                                // form, opens the help dialog on its second tab and marks the
                                // session as expired and logged out, while Cancel leaves only the
                                // cleared boxes.
                                if (MyMessagebox.Show(e.error.errMsg, "", MessageBoxButtons.OKCancel)
                                    == DialogResult.OK)
                                {
                                    try
                                    {
                                        if (frmMain.GInstance.tOtpForm != null)
                                        {
                                            frmMain.GInstance.tOtpForm.Close();
                                        }
                                        frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");
                                        LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 1;
                                        LoginNeedHelp.Instance.ShowDialog(frmMain.GInstance);
                                        frmMain.GInstance.SESSION_EXPIRED = true;
                                        frmMain.GInstance.IsLoggedIn = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error("Invoke - Unblock - " + ex.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // Any other error code is shown only in the label, with no message
                                // box.
                                lblError.Visible = true;
                                lblError.Text = e.error.errMsg;
                                lblError.Left = (this.ClientSize.Width / 2) - (lblError.Width / 2);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Invoke - " + ex.ToString());
                    }
                }
            }
            catch (Exception ex11)
            {
                Logger.Error(ex11.ToString());
            }
        }

        /// <summary>
        /// Each of the first five boxes moves focus to the next one once it holds a character. An
        /// empty box does not move focus, so ResetText on a box never makes focus jump forward.
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt1.Text))
            {
                txt2.Select();
            }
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

        private void tx4_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt4.Text))
            {
                txt5.Select();
            }
        }

        private void txt5_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt5.Text))
            {
                txt6.Select();
            }
        }

        /// <summary>
        /// Submits the code once all six boxes are filled. Clearing a box also raises this event,
        /// but an empty box fails the check and returns, so resetting the fields never triggers a
        /// new request.
        /// </summary>
        private void txt6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("txt6_TextChanged - IN");
                if (!string.IsNullOrEmpty(txt1.Text) && !string.IsNullOrEmpty(txt2.Text)
                    && !string.IsNullOrEmpty(txt3.Text) && !string.IsNullOrEmpty(txt4.Text)
                    && !string.IsNullOrEmpty(txt5.Text) && !string.IsNullOrEmpty(txt6.Text))
                {
                    tOTP = txt1.Text + txt2.Text + txt3.Text + txt4.Text + txt5.Text + txt6.Text;
                }
                else
                {
                    return;
                }

                string result = string.Empty;
                // The request runs on a worker thread so the UI stays responsive. The lambda
                // writes the response into the captured result variable, and the completion
                // handler reads it only after DoWork has finished.
                BackgroundWorker bgwrk = new BackgroundWorker();
                Cursor.Current = Cursors.WaitCursor;
                bgwrk.DoWork += (send, args) =>
                {
                    // The account key held by the main form forms part of the endpoint path;
                    // EtotpKey and EtotpVal must still be set, because they are cleared only after
                    // a successful login.
                    Uri url = new Uri($"https://gateway.example/mw-login/login/account/{frmMain.GInstance.EtotpKey}/totplogin");
                    // The body is built from EtotpVal, the literal "TOTP" and the joined code, and
                    // it is sent as a POST through the shared static-data object.
                    result = frmMain.GInstance.StaticDataInstance.GetResponse(url.ToString(), frmMain.GInstance.StaticDataInstance.GetTotpLogin(frmMain.GInstance.EtotpVal, "TOTP", tOTP), GetStaticData.Methods.POST, false, false, false, true, 2000000, false, false, true, true, false, false);
                };

                // Runs after the worker finishes; every control change in this handler depends on
                // the worker having been started from the UI thread.
                bgwrk.RunWorkerCompleted += (send, args) =>
                {
                    try
                    {
                        // A null result is treated as a wrong code: the error label is shown, the
                        // boxes are cleared and the cursor is restored.
                        if (result == null)
                        {
                            lblError.Visible = true;
                            lblError.Text = "Invalid App Code entered.";
                            ClearFields();
                            Cursor.Current = Cursors.Default;
                            return;
                        }

                        Logger.Debug("TotpLogin - Response - " + result.ToString());
                        UserInfoRootObject resp = JsonConvert.DeserializeObject<UserInfoRootObject>(result);
                        Logger.Debug("TotpLogin - DeserializedResponse - " + resp.ToString());

                        // The parsed response is stored on the main form and passed to
                        // Correct_response before any of its fields are checked.
                        frmMain.GInstance.loginResponse = resp;
                        frmMain.GInstance.Correct_response(resp);

                        Cursor.Current = Cursors.Default;
                        // A response without data or accs falls through to the generic "Error
                        // while logging in" message box.
                        if (resp != null && resp.data != null && resp.data.accs != null)
                        {
                            // With no account ID, the server status text sts is shown as the error
                            // and the boxes are cleared; an empty sts changes nothing on screen.
                            if (resp.data.accs.eqAccID == null)
                            {
                                string errmsg = resp.data.sts;
                                if (!string.IsNullOrEmpty(errmsg))
                                {
                                    txt1.ResetText();
                                    txt2.ResetText();
                                    txt3.ResetText();
                                    txt4.ResetText();
                                    txt5.ResetText();
                                    txt6.ResetText();
                                    tOTP = string.Empty;
                                    lblError.Visible = true;
                                    lblError.Text = errmsg;
                                    lblError.Left = (this.ClientSize.Width / 2) - (lblError.Width / 2);
                                }
                            }
                            else
                            {
                                // From here the account is accepted. The user name, account ID and
                                // full response are stored before a branch is chosen, so every
                                // path below sees them.
                                frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;
                                frmMain.GInstance.AccID = resp.data.accs.eqAccID;
                                frmMain.GInstance.UserInfoRootObj = resp;
                                bool chngUsr = resp.data.accs.rstusr;
                                bool rstpwd = resp.data.accs.rstpwd;
                                bool isOtpEnabled = resp.data.accs.eqstwt;

                                // Branches in this order: a password reset takes precedence, then
                                // eqstwt false opens the username dialog, and only otherwise does
                                // the full login run.
                                if (rstpwd)
                                {
                                    MyMessagebox.Show("Password expired or User Logging in for the First time. Please change the Password to continue....");
                                    try
                                    {
                                        // Stops the countdown before the modal help dialog opens,
                                        // so the timer cannot switch flows while that dialog is
                                        // up.
                                        CloseTimer();
                                        if (frmMain.GInstance.tOtpForm != null)
                                        {
                                            frmMain.GInstance.tOtpForm.Close();
                                        }
                                        frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");
                                        LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 0;
                                        LoginNeedHelp.Instance.ShowDialog(frmMain.GInstance);
                                        frmMain.GInstance.SESSION_EXPIRED = true;
                                        frmMain.GInstance.IsLoggedIn = false;
                                        // First() throws when no LoginForm is open, and that
                                        // exception is logged by the catch below.
                                        Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain();
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error("Invoke - Unblock - " + ex.ToString());
                                    }
                                }

                                else if (!isOtpEnabled)
                                {
                                    // Both arms open the same dialog and differ only in the rstusr
                                    // flag passed to it; the return skips the Logged_in tracking
                                    // call at the end.
                                    if (chngUsr)
                                    {
                                        changeUserName change = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, true);
                                        change.ShowDialog();
                                        if (frmMain.GInstance.tOtpForm != null)
                                        {
                                            frmMain.GInstance.tOtpForm.Close();
                                        }
                                    }
                                    else
                                    {
                                        changeUserName change = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, false);
                                        change.ShowDialog();
                                        if (frmMain.GInstance.tOtpForm != null)
                                        {
                                            frmMain.GInstance.tOtpForm.Close();
                                        }
                                    }
                                    return;
                                }
                                else
                                {
                                    // Full login: the menu items are switched to their logged-in
                                    // states before any background work starts.
                                    frmMain.GInstance.loginMenuItem.Enabled = false;
                                    frmMain.GInstance.logoutMenuItem.Enabled = true;
                                    frmMain.GInstance.LockapplicationMenuItem.Enabled = true;
                                    frmMain.GInstance.ChangePasswordMenuItem.Enabled = true;

                                    frmMain.GInstance.IsLoggedIn = true;
                                    List<Form> OpenForms = new List<Form>();
                                    // The matching forms are copied into a list first, because
                                    // closing them while iterating Application.OpenForms would
                                    // change the collection during the loop.
                                    foreach (Form openform in Application.OpenForms)
                                    {
                                        if (openform.Name.Equals("LoginForm") || openform.Name.Equals("frmTOTP"))
                                        {
                                            OpenForms.Add(openform);
                                        }
                                    }

                                    frmMain.GInstance.RunConsents();
                                    try
                                    {
                                        if (resp != null && resp.data != null && resp.data.accs != null
                                                    && !string.IsNullOrEmpty(resp.data.accs.eqAccName))
                                        {
                                            // The account name is concatenated into the format
                                            // string itself. A brace in the name makes Format
                                            // throw, and the catch then writes the title with the
                                            // user ID only.
                                            frmMain.GInstance.Text =
                                            string.Format("Welcome " + resp.data.accs.eqAccName + " ({0}) to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management",
                                                    frmMain.GInstance.loginResponse.data.accs.uid);
                                        }
                                        else
                                        {
                                            frmMain.GInstance.Text =
                                            string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", frmMain.GInstance.loginResponse.data.accs.uid);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error("Account Name Issue - " + ex.ToString());
                                        frmMain.GInstance.Text =
                                            string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", frmMain.GInstance.loginResponse.data.accs.uid);
                                    }

                                    // Held at zero for a user ID longer than 23 characters, since
                                    // new string(' ', n) throws for a negative count.
                                    int spacesLeft = Math.Max(0, 23 - frmMain.GInstance.loginResponse.data.accs.uid.Length);
                                    // Clears, disables and hides the nopenaccout menu entry.
                                    frmMain.GInstance.nopenaccout.Properties.Text = "";
                                    frmMain.GInstance.nopenaccout.Enabled = false;
                                    frmMain.GInstance.nopenaccout.Properties.Visible = false;
                                    frmMain.GInstance.nopenaccout.Properties.BeginGroup = false;

                                    frmMain.GInstance.nlogin.Properties.Text =
                                        string.Format("Welcome {0}",
                                                        frmMain.GInstance.loginResponse.data.accs.uid, "{1}", new string(' ', spacesLeft));

                                    frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;
                                    frmMain.GInstance.ReportSynth.ClearReportsCache();
                                    frmMain.GInstance.ReportSynth.streamer.SendStreamerRequest();

                                    // Load EOD Instances
                                    frmMain.GInstance.LoadEODInstances();

                                    // The four Task.Run blocks start without waiting and in no
                                    // fixed completion order. Each one catches its own exception,
                                    // so one failure does not stop the others.
                                    Task.Run(() =>
                                    {
                                        try
                                        {
                                            GALNOTIA.PushNotification.NotificationBuilder.getInstance().prelogin_usertype = frmMain.GInstance.StaticDataInstance.PostuserData();
                                            if (frmMain.GInstance.stompsocket != null)
                                            {
                                                frmMain.GInstance.stompsocket.Subscribe_postLogin();
                                            }
                                        }
                                        catch (Exception ex2)
                                        {
                                            Logger.Error(ex2.Message);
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

                                    // These three calls run on the UI thread, so they have
                                    // finished before the login forms are closed.
                                    Utils.GetOrderPlacmntBasketOrderGeneralSettings();
                                    frmMain.GInstance.AlertChecker();
                                    frmMain.GInstance.MakePostClientMenuVisible();
                                    // Stops the countdown so it cannot fire SendVerifyOtp after
                                    // the login has succeeded.
                                    CloseTimer();
                                    // LoginForm gets m_iscancellable set before it closes.
                                    foreach (Form btn in OpenForms)
                                    {
                                        if (btn.Name.Equals("LoginForm"))
                                        {
                                            (btn as LoginForm).m_iscancellable = true;
                                        }
                                        if (btn.Name.Equals("frmTOTP"))
                                        {
                                            // Detaches this control's handlers and stops its timer
                                            // explicitly before its host form closes.
                                            this.TOTP_Leave(this, null);
                                        }
                                        btn.Close();
                                    }
                                    // The key and value used for the endpoint and the request are
                                    // cleared, so they cannot be reused without being set again.
                                    frmMain.GInstance.EtotpVal = string.Empty;
                                    frmMain.GInstance.EtotpKey = string.Empty;
                                    frmMain.GInstance.tOtpForm = null;

                                    // Setting Dict and Bool for PITIRF
                                    if (resp.data.accs.empOrDependent.Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // The dictionary is created only when it is missing, so
                                        // entries already held for a previous session are kept;
                                        // isPITIRF is set only when empOrDependent is "Y" in any
                                        // case.
                                        if (frmMain.GInstance.dictPITIRF == null)
                                        {
                                            frmMain.GInstance.dictPITIRF = new Dictionary<string, TradeRequestData>();
                                        }
                                        frmMain.GInstance.isPITIRF = true;
                                    }
                                }
                                // Reached after the password-reset path and after the full login,
                                // but not after the username-dialog path, which returned earlier.
                                frmMain.GInstance.GaEventTrack("Logged_in", "login", "TOTP", "confirm", "TOTP");
                            }
                        }
                        else
                        {
                            MyMessagebox.Show("Error while logging in. Please try again.");
                        }
                        Logger.Info("Login TOTP Authentication done");
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("BgWrk - Completed - " + ex.ToString());
                    }
                };

                bgwrk.RunWorkerAsync();
                Logger.Debug("txt6_TextChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows a generic failure message on the UI thread and then clears the fields; ClearFields
        /// calls Invoke again from inside this Invoke.
        /// </summary>
        private void ShowMsg()
        {
            Logger.Debug("ShowMsg - IN");
            this.Invoke(new Action(() =>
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
        /// Resets the whole entry state through Invoke, so it can be called from any thread. tOTP
        /// is cleared before the boxes, and txt6's TextChanged then sees an empty box and returns.
        /// </summary>
        private void ClearFields()
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    tOTP = string.Empty;
                    txt1.ResetText();
                    txt2.ResetText();
                    txt3.ResetText();
                    txt4.ResetText();
                    txt5.ResetText();
                    txt6.ResetText();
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
        /// Allows only Backspace, numeric characters and Enter; for any other key Handled is set to
        /// true, so the character never reaches the box.
        /// </summary>
        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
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

                // Escape is suppressed by the filter above and then raises CloseTOTPEvent; the
                // first box has no backspace step because there is no earlier box.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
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

                // KeyPress fires before the text changes, so an empty box here means it was
                // already empty. Focus then moves back to the previous box and clears it, giving a
                // delete-backwards effect across the boxes.
                if (e.KeyChar == (char)Keys.Back)
                {
                    if (txt2.Text.Length == 0)
                    {
                        txt1.Focus();
                        txt1.ResetText();
                    }
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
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
                    if (txt3.Text.Length == 0)
                    {
                        txt2.Focus();
                        txt2.ResetText();
                    }
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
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
                    if (txt4.Text.Length == 0)
                    {
                        txt3.Focus();
                        txt3.ResetText();
                    }
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt5_KeyPress(object sender, KeyPressEventArgs e)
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
                    if (txt5.Text.Length == 0)
                    {
                        txt4.Focus();
                        txt4.ResetText();
                    }
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt6_KeyPress(object sender, KeyPressEventArgs e)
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
                    if (txt6.Text.Length == 0)
                    {
                        txt5.Focus();
                        txt5.ResetText();
                    }
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Applies the same key filter and Escape handling to key presses received by the control
        /// itself.
        /// </summary>
        private void TOTP_KeyPress(object sender, KeyPressEventArgs e)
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

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseTOTPEvent.Invoke(this, new OTP { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Switches to the external-TOTP form through the main form's ShowOTPForm; nothing in this
        /// control changes.
        /// </summary>
        private void linkETOTP_LinkClicked(object sender,
                LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Logger.Debug("linkTOTP_LinkClicked - IN");
                Logger.Info("Switching to ETOTP Form");
                frmMain.GInstance.ShowOTPForm(true, false, false, true);
                Logger.Info("Switched to ETOTP Form successfully");
                Logger.Debug("linkTOTP_LinkClicked - OUT");

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the countdown labels with the full remaining time and starts a one-second tick.
        /// </summary>
        private void linkOTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Logger.Debug("linkOTP_LinkClicked - IN");
                lblTImerText.Visible = true;
                lbtimer.Visible = true;
                // For example, maxLimit = 30000 displays "00:30" before the first tick.
                lbtimer.Text = TimeSpan.FromMilliseconds(maxLimit).ToString(@"mm\:ss");
                otptimer.Interval = 1000;
                otptimer.Start();
                Logger.Info("Verify OTP timer started");
                Logger.Debug("linkOTP_LinkClicked - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// On load, focus goes to the first box and the streamer is asked to send a TOTP request;
        /// when no streamer is returned, only a log entry is written.
        /// </summary>
        private void TOTP_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("TOTP_Load - IN");
                txt1.Select();
                txt1.Focus();
                Logger.Debug("TOTP Streamer Request - IN");
                SSLStreamer streamer = SSLStreamer.GetStreamer();
                if (streamer != null)
                {
                    Logger.Info("Streamer object received successfully.");
                    Logger.Info("TOTP request send.");
                    streamer.SendTOTPRequest();
                    Logger.Info("TOTP request successfully.");
                }
                else
                {
                    Logger.Info("Streamer object is null, creating new");
                }
                Logger.Debug("TOTP Streamer Request - OUT");
                Logger.Debug("TOTP_Load - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Each tick removes one second. When the time is used up, it stops the timer, shows
        /// "00:00" and calls SendVerifyOtp(true); otherwise it shows the rest as zero-padded
        /// minutes and seconds.
        /// </summary>
        private void otptimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("otptimer_Tick - IN");
                maxLimit = maxLimit - 1000;
                String seconds = string.Empty;
                String minutes = string.Empty;

                // With the 5000 ms default, ticks leave 4000, 3000, 2000, 1000 and then 0, so the
                // handover happens on the fifth tick.
                if (maxLimit <= 0)
                {
                    CloseTimer();
                    lbtimer.Text = "00:00";
                    Logger.Info("Switching to OTP Form");
                    frmMain.GInstance.SendVerifyOtp(true);
                    Logger.Info("Switched to OTP Form successfully");
                }
                else
                {
                    // For example, 65000 ms gives Minutes 1 and Seconds 5, and the padding turns
                    // them into "01:05".
                    TimeSpan time = TimeSpan.FromMilliseconds(Convert.ToDouble(maxLimit));
                    int sec1 = time.Seconds;
                    int min = time.Minutes;
                    if (sec1.ToString().Length.Equals(1))
                    {
                        seconds = "0" + sec1.ToString();
                    }
                    else
                    {
                        seconds = sec1.ToString();
                    }

                    if (min.ToString().Length.Equals(1))
                    {
                        minutes = "0" + min.ToString();
                    }
                    else
                    {
                        minutes = min.ToString();
                    }

                    string strtimediffout = minutes + ":" + seconds;
                    lbtimer.Text = strtimediffout;
                }
                Logger.Debug("otptimer_Tick - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                Logger.Info("Switching to OTP Form when exception occured");
                // An exception during a tick falls back to ShowOTPForm with a different flag set
                // from the external-TOTP link.
                frmMain.GInstance.ShowOTPForm(false, false, true, true);
                Logger.Info("Switched to OTP Form successfully");
            }
        }

        /// <summary>
        /// Stops the tick, detaches the handler and sets the field to null. The null check makes
        /// later calls do nothing, so the several callers can each call it without coordination.
        /// </summary>
        private void CloseTimer()
        {
            try
            {
                Logger.Debug("CloseTimer - IN");
                if (otptimer != null)
                {
                    otptimer.Stop();
                    otptimer.Tick -= otptimer_Tick;
                    otptimer = null;
                }
                Logger.Debug("CloseTimer - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the help form modally at a fixed screen point, so this handler blocks until that
        /// form is closed.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Logger.Debug("linkLabel1_LinkClicked - IN");
                Form ToolTip = new frmToolTip();
                ToolTip.StartPosition = FormStartPosition.Manual;
                ToolTip.Location = new System.Drawing.Point(950, 400);
                ToolTip.ShowDialog();
                Logger.Debug("linkLabel1_LinkClicked - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Undoes the subscriptions made for this control and stops the timer. It runs on the Leave
        /// event and is also called directly before the host form closes after a successful login.
        /// </summary>
        private void TOTP_Leave(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("linkETOTP_Leave - IN");
                if (this.CloseTOTPEvent != null)
                {
                    this.CloseTOTPEvent -= frmMain.GInstance.FrmMain_CloseETOTPEvent;
                }
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= this.StaticDataInstance_TOTPErrorEvent;
                CloseTimer();
                Logger.Debug("linkETOTP_Leave - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Detaches the shared error event so the static-data object no longer calls back into a
        /// disposed control. InitializeComponent always creates components, so this runs whenever
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_TOTPErrorEvent;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: six single-character boxes in a flow panel, each wired to its
        /// TextChanged and KeyPress handler. It also creates the timer inside components, so the
        /// timer is disposed with them, and leaves the external-TOTP link hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkOTP = new System.Windows.Forms.LinkLabel();
            this.linkETOTP = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTImerText = new System.Windows.Forms.Label();
            this.lbtimer = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.lblfooter = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.txt5 = new System.Windows.Forms.TextBox();
            this.txt6 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.panel2.Controls.Add(this.linkOTP);
            this.panel2.Controls.Add(this.linkETOTP);
            this.panel2.Location = new System.Drawing.Point(-2, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 71);
            this.panel2.TabIndex = 5;
            // 
            // linkOTP
            // 
            this.linkOTP.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkOTP.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOTP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkOTP.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.Location = new System.Drawing.Point(89, 35);
            this.linkOTP.Margin = new System.Windows.Forms.Padding(0);
            this.linkOTP.Name = "linkOTP";
            this.linkOTP.Size = new System.Drawing.Size(306, 28);
            this.linkOTP.TabIndex = 6;
            this.linkOTP.TabStop = true;
            this.linkOTP.Text = "Login using OTP from SMS/Email";
            this.linkOTP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkOTP.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOTP_LinkClicked);
            // 
            // linkETOTP
            // 
            this.linkETOTP.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkETOTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkETOTP.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkETOTP.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkETOTP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkETOTP.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkETOTP.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkETOTP.Location = new System.Drawing.Point(111, 7);
            this.linkETOTP.Margin = new System.Windows.Forms.Padding(0);
            this.linkETOTP.Name = "linkETOTP";
            this.linkETOTP.Size = new System.Drawing.Size(262, 28);
            this.linkETOTP.TabIndex = 5;
            this.linkETOTP.TabStop = true;
            this.linkETOTP.Text = "Switch to External TOTP";
            this.linkETOTP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkETOTP.Visible = false;
            this.linkETOTP.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkETOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkETOTP_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTImerText);
            this.panel1.Controls.Add(this.lbtimer);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.lblfooter);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(-2, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 302);
            this.panel1.TabIndex = 4;
            // 
            // lblTImerText
            // 
            this.lblTImerText.BackColor = System.Drawing.Color.Transparent;
            this.lblTImerText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTImerText.ForeColor = System.Drawing.Color.White;
            this.lblTImerText.Location = new System.Drawing.Point(35, 251);
            this.lblTImerText.Margin = new System.Windows.Forms.Padding(0);
            this.lblTImerText.Name = "lblTImerText";
            this.lblTImerText.Size = new System.Drawing.Size(279, 27);
            this.lblTImerText.TabIndex = 38;
            this.lblTImerText.Text = "Redirecting to SMS/Email flow: ";
            this.lblTImerText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbtimer
            // 
            this.lbtimer.BackColor = System.Drawing.Color.Transparent;
            this.lbtimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbtimer.ForeColor = System.Drawing.Color.White;
            this.lbtimer.Location = new System.Drawing.Point(314, 251);
            this.lbtimer.Margin = new System.Windows.Forms.Padding(0);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(88, 27);
            this.lbtimer.TabIndex = 37;
            this.lbtimer.Text = "00:00";
            this.lbtimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel1.DisabledLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Location = new System.Drawing.Point(240, 54);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(120, 28);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Learn More.";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblError
            // 
            this.lblError.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(126, 226);
            this.lblError.Margin = new System.Windows.Forms.Padding(0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(212, 25);
            this.lblError.TabIndex = 6;
            this.lblError.Text = "Enter Correct App Code";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfooter
            // 
            this.lblfooter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblfooter.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfooter.ForeColor = System.Drawing.Color.White;
            this.lblfooter.Location = new System.Drawing.Point(12, 138);
            this.lblfooter.Margin = new System.Windows.Forms.Padding(0);
            this.lblfooter.Name = "lblfooter";
            this.lblfooter.Size = new System.Drawing.Size(444, 88);
            this.lblfooter.TabIndex = 5;
            this.lblfooter.Text = "To avail TOTP, please update Ixvetra Markets mobile app once on Playstore. If the 6 digit app code is not being displayed on your mobile screen then please logout and re-login to the mobile app.";
            this.lblfooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.Controls.Add(this.txt1);
            this.flowLayoutPanel1.Controls.Add(this.txt2);
            this.flowLayoutPanel1.Controls.Add(this.txt3);
            this.flowLayoutPanel1.Controls.Add(this.txt4);
            this.flowLayoutPanel1.Controls.Add(this.txt5);
            this.flowLayoutPanel1.Controls.Add(this.txt6);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(106, 96);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 57);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // txt1
            // 
            this.txt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1.BackColor = System.Drawing.Color.Black;
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1.ForeColor = System.Drawing.SystemColors.Control;
            this.txt1.Location = new System.Drawing.Point(8, 8);
            this.txt1.MaxLength = 1;
            this.txt1.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(35, 31);
            this.txt1.TabIndex = 7;
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            // 
            // txt2
            // 
            this.txt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt2.BackColor = System.Drawing.Color.Black;
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt2.ForeColor = System.Drawing.SystemColors.Control;
            this.txt2.Location = new System.Drawing.Point(49, 8);
            this.txt2.MaxLength = 1;
            this.txt2.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(35, 31);
            this.txt2.TabIndex = 8;
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            // 
            // txt3
            // 
            this.txt3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt3.BackColor = System.Drawing.Color.Black;
            this.txt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt3.ForeColor = System.Drawing.SystemColors.Control;
            this.txt3.Location = new System.Drawing.Point(90, 8);
            this.txt3.MaxLength = 1;
            this.txt3.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(35, 31);
            this.txt3.TabIndex = 9;
            this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt3.TextChanged += new System.EventHandler(this.txt3_TextChanged);
            this.txt3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt3_KeyPress);
            // 
            // txt4
            // 
            this.txt4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt4.BackColor = System.Drawing.Color.Black;
            this.txt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt4.ForeColor = System.Drawing.SystemColors.Control;
            this.txt4.Location = new System.Drawing.Point(131, 8);
            this.txt4.MaxLength = 1;
            this.txt4.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(35, 31);
            this.txt4.TabIndex = 10;
            this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt4.TextChanged += new System.EventHandler(this.tx4_TextChanged);
            this.txt4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt4_KeyPress);
            // 
            // txt5
            // 
            this.txt5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt5.BackColor = System.Drawing.Color.Black;
            this.txt5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt5.ForeColor = System.Drawing.SystemColors.Control;
            this.txt5.Location = new System.Drawing.Point(172, 8);
            this.txt5.MaxLength = 1;
            this.txt5.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(35, 31);
            this.txt5.TabIndex = 11;
            this.txt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt5.TextChanged += new System.EventHandler(this.txt5_TextChanged);
            this.txt5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt5_KeyPress);
            // 
            // txt6
            // 
            this.txt6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt6.BackColor = System.Drawing.Color.Black;
            this.txt6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txt6.ForeColor = System.Drawing.SystemColors.Control;
            this.txt6.Location = new System.Drawing.Point(213, 8);
            this.txt6.MaxLength = 1;
            this.txt6.MinimumSize = new System.Drawing.Size(35, 35);
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size(35, 31);
            this.txt6.TabIndex = 12;
            this.txt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt6.TextChanged += new System.EventHandler(this.txt6_TextChanged);
            this.txt6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt6_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(101, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "and Go to RHS menu.";
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(12, 20);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(438, 37);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "To view mobile app code, login into Ixvetra Market App";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // otptimer
            // 
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // TOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TOTP";
            this.Size = new System.Drawing.Size(480, 350);
            this.Load += new System.EventHandler(this.TOTP_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TOTP_KeyPress);
            this.Leave += new System.EventHandler(this.TOTP_Leave);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
