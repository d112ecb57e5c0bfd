/*
 * Collects a six-digit external TOTP in six one-character boxes, submits it to the login service
 * and applies the result to the shared main form, frmMain.GInstance. Focus moves to the next box
 * as each box is filled. When the sixth box is filled, the joined code is posted on a
 * BackgroundWorker, and the completion handler, back on the UI thread, either shows an error or
 * finishes the login. Server-side errors arrive separately through
 * StaticDataInstance.ETOTPErrorEvent, which SetContent subscribes and ETOTP_Leave and Dispose
 * remove. A fallback link starts a one-second countdown that hands off to the SMS/Email OTP flow
 * when it reaches zero, unless CloseTimer has stopped it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using System.Linq;

namespace GALNOTIA.ExternalTOTP
{
    public partial class ETOTP : UserControl
    {
        /// <summary>
        /// The NForm passed to the constructor.
        /// </summary>
        private NForm Owner;
        /// <summary>
        /// Holds the six digits joined in box order, for example "1","2","3","4","5","6" gives
        /// "123456". It is set in txt6_TextChanged only when all six boxes are non-empty, is read
        /// by the worker thread, and is reset to empty on every error path that clears the boxes.
        /// </summary>
        private string eTOTP = string.Empty;
        /// <summary>
        /// Milliseconds left on the SMS/Email countdown. SetContent sets it from the wait-time
        /// setting, and each one-second timer tick takes 1000 off it.
        /// </summary>
        private int maxLimit;
        /// <summary>
        /// Raised with isClosed true when Escape is pressed in any box. It starts with an empty
        /// handler, so raising it with no outside subscriber does not throw a
        /// NullReferenceException.
        /// </summary>
        public event EventHandler<OTP> CloseETOTPEvent = (a, b) => { };
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ETOTP));

        /// <summary>
        /// InitializeComponent has to run first, because SetContent reads and hides controls that
        /// only exist after it.
        /// </summary>
        public ETOTP(NForm own)
        {
            InitializeComponent();
            Owner = own;
            SetContent();
        }

        /// <summary>
        /// Sets the starting UI state and the countdown length, then attaches the server-error
        /// handler. Any exception is logged and the control stays in whatever state had been
        /// reached.
        /// </summary>
        private void SetContent()
        {
            try
            {
                Logger.Debug("SetContent - IN");
                {
                    // The error label carries design-time text, so it starts hidden until a real
                    // error is shown.
                    lblError.Hide();
                    // The app-code switch link is shown only when a TOTP setting exists and
                    // totpSwitch is true. With no setting at all, the link keeps its design-time
                    // Visible = false.
                    if (frmMain.GInstance.totpSetting != null)
                    {
                        if (frmMain.GInstance.totpSetting.totpSwitch)
                        {
                            linkTOTP.Visible = true;
                        }
                        else
                        {
                            linkTOTP.Hide();
                        }
                    }
                    // otpFlowWaitTime is in seconds and is turned into milliseconds. For example,
                    // 30 gives 30000, which the link handler displays as "00:30". A missing
                    // setting, or a value of 0, falls back to 5000 (5 seconds).
                    if (frmMain.GInstance.totpSetting != null && frmMain.GInstance.totpSetting.otpFlowWaitTime != 0)
                    {
                        maxLimit = frmMain.GInstance.totpSetting.otpFlowWaitTime * 1000;
                        Logger.Info("Verify OTP Timer set to : " + maxLimit.ToString());
                    }
                    else
                    {
                        maxLimit = 5 * 1000;
                        Logger.Info("Verify OTP Timer Hardcoded set to : " + maxLimit.ToString());
                    }
                    // The countdown labels stay hidden until the SMS/Email link is clicked.
                    lblTImerText.Hide();
                    lbtimer.Hide();
                    // Removing the handler before adding it keeps exactly one subscription, even
                    // if SetContent runs more than once on the same instance. A duplicate
                    // subscription would clear the boxes and show each error twice.
                    frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
                    frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent += StaticDataInstance_ETOTPErrorEvent;
                    Logger.Debug("SetContent - OUT");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles error payloads that the data layer raises for this login. It acts only when
        /// errMsg is non-empty, and it marshals onto the UI thread with Invoke because the event
        /// may be raised from a worker thread.
        /// </summary>
        private void StaticDataInstance_ETOTPErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
                if (e != null && e.error != null && !string.IsNullOrEmpty(e.error.errMsg))
                {
                    try
                    {
                        // The boxes and eTOTP are cleared for every error code first, so the next
                        // six digits start a fresh attempt. Clearing does not resubmit, because
                        // txt6_TextChanged returns while any box is empty.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            txt1.ResetText();
                            txt2.ResetText();
                            txt3.ResetText();
                            txt4.ResetText();
                            txt5.ResetText();
                            txt6.ResetText();
                            txt1.Select();
                            txt1.Focus();
                            eTOTP = string.Empty;
                            // ELGN0002 shows both a message box and the inline label. EXTN0001
                            // offers OK/Cancel, and only OK leads into the help dialog. Any other
                            // code shows just the inline label.
                            if (e.error.errCd.Equals("ELGN0002"))
                            {
                                MyMessagebox.Show(e.error.errMsg);
                                lblError.Visible = true;
                                lblError.Text = e.error.errMsg;
                                // Centres the label horizontally in the control. With the
                                // 480-pixel-wide control and the 212-pixel label this gives 240 -
                                // 106 = 134.
                                lblError.Left = this.ClientSize.Width / 2 - lblError.Width / 2;
                            }
                            else if (e.error.errCd.Equals("EXTN0001"))
                            {
                                // On OK, the TOTP window is closed, tab 1 of the help dialog is
                                // opened modally, and only after that dialog closes is the session
                                // marked expired and logged out.
                                if (MyMessagebox.Show(e.error.errMsg, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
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
                                    catch (Exception EX)
                                    {
                                        Logger.Error("Invoke - Unblock - " + EX.ToString());
                                    }
                                }
                            }
                            else
                            {
                                lblError.Visible = true;
                                lblError.Text = e.error.errMsg;
                                lblError.Left = this.ClientSize.Width / 2 - lblError.Width / 2;
                            }
                        }));
                    }
                    catch (Exception x)
                    {
                        Logger.Error("Invoke - " + x.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Moves focus to the next box once this one holds a digit. MaxLength is 1, so each box
        /// holds a single character. An emptied box, as after ResetText, leaves focus where it is.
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
        /// Submits the code once all six boxes are filled. Any empty box, including after a reset,
        /// returns at once. The network call runs on a BackgroundWorker so the UI thread stays
        /// responsive, and the result is handled in RunWorkerCompleted.
        /// </summary>
        private void txt6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("txt6_TextChanged - IN");
                if (!string.IsNullOrEmpty(txt1.Text) && !string.IsNullOrEmpty(txt2.Text) && !string.IsNullOrEmpty(txt3.Text) && !string.IsNullOrEmpty(txt4.Text) && !string.IsNullOrEmpty(txt5.Text) && !string.IsNullOrEmpty(txt6.Text))
                {
                    // eTOTP is assigned here on the UI thread before RunWorkerAsync, so the worker
                    // reads the completed code.
                    eTOTP = txt1.Text + txt2.Text + txt3.Text + txt4.Text + txt5.Text + txt6.Text;
                }
                else
                {
                    return;
                }
                // Output is captured by both delegates. DoWork writes it on the worker thread, and
                // RunWorkerCompleted reads it after the work has finished.
                string Output = string.Empty;
                System.ComponentModel.BackgroundWorker bgWrk = new System.ComponentModel.BackgroundWorker();
                // The wait cursor is shown before the request starts. The completion branches set
                // it back to Default.
                Cursor.Current = Cursors.WaitCursor;
                bgWrk.DoWork += delegate(object send, System.ComponentModel.DoWorkEventArgs args)
                {
                    // The account key from frmMain.GInstance.EtotpKey goes into the request path.
                    // The body is built by GetTotpLogin from EtotpVal, the literal "ETOTP" and the
                    // six-digit code.
                    Uri Url = new Uri($"https://trade.example/mw-login/login/account/{frmMain.GInstance.EtotpKey}/totplogin");
                    Output = frmMain.GInstance.StaticDataInstance.GetResponse(Url.ToString(), frmMain.GInstance.StaticDataInstance.GetTotpLogin(frmMain.GInstance.EtotpVal,"ETOTP",eTOTP), GetStaticData.Methods.POST, MyData: false, GetAuthCode: false, returnResponse: false, loginchecking: true, timeOut: 2000000, PrTkn: false, Sampco: false, rstpwd: true, IsXToken: true, IsOtpFlow: false, OtRfRsh: false);
                };
                bgWrk.RunWorkerCompleted += delegate(object send, System.ComponentModel.RunWorkerCompletedEventArgs args)
                {
                    try
                    {
                        // A failed server call shows a general error and clears the boxes.
                        // A null response is treated as a wrong code: the boxes are cleared and
                        // the error label is shown.
                        if (args.Error != null)
                        {
                            // args.Error is set when DoWork throws. Output is then not read, and
                            // ShowMsg reports a general failure and clears the boxes.
                            Logger.Error("BgWrk - DoWork - " + args.Error.ToString());
                            Cursor.Current = Cursors.Default;
                            ShowMsg();
                        }
                        else if (Output == null)
                        {
                            lblError.Visible = true;
                            lblError.Text = "Enter correct TOTP";
                            ClearFields();
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            // Only a non-null Output reaches here, so ToString is called on a real
                            // string.
                            Logger.Debug("ETOTLogin - Response - " + Output.ToString());
                            // A null from deserialization is logged as empty and skips
                            // Correct_response, so it reaches the error box below.
                            UserInfoRootObject usrrootObj = JsonConvert.DeserializeObject<UserInfoRootObject>
                            (Output);
                            Logger.Debug("ETOTLogin - DeserializedResponse - " + Convert.ToString(usrrootObj));
                            if (usrrootObj != null)
                            {
                                // loginResponse is stored before the account checks, because the
                                // later branches read the user id back through
                                // frmMain.GInstance.loginResponse instead of usrrootObj.
                                frmMain.GInstance.loginResponse = usrrootObj;
                                frmMain.GInstance.Correct_response(usrrootObj);
                            }
                            Cursor.Current = Cursors.Default;
                            // Missing data or accs falls through to the generic error box at the
                            // else below. A present accs block is then split by eqAccID.
                            if (usrrootObj != null && usrrootObj.data != null && usrrootObj.data.accs != null)
                            {
                                // With no equity account id, the server's sts text is shown in the
                                // error label in place of a login. The boxes are cleared, but
                                // focus is not moved back to the first box.
                                if (usrrootObj.data.accs.eqAccID == null)
                                {
                                    string state = usrrootObj.data.sts;

                                    if (!string.IsNullOrEmpty(state))
                                    {
                                        txt1.ResetText();
                                        txt2.ResetText();
                                        txt3.ResetText();
                                        txt4.ResetText();
                                        txt5.ResetText();
                                        txt6.ResetText();
                                        eTOTP = string.Empty;
                                        lblError.Visible = true;
                                        lblError.Text = state;
                                        lblError.Left = this.ClientSize.Width / 2 - lblError.Width / 2;
                                    }
                                }
                                else
                                {
                                    // From here a login with an account id proceeds. The user
                                    // name, account id and full response are stored on the main
                                    // form before the flags choose the next step.
                                    frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;
                                    frmMain.GInstance.AccID = usrrootObj.data.accs.eqAccID;
                                    frmMain.GInstance.UserInfoRootObj = usrrootObj;
                                    var flgChUid = usrrootObj.data.accs.rstusr;
                                    var flgChPwd = usrrootObj.data.accs.rstpwd;
                                    var flgAccSus = usrrootObj.data.accs.eqstwt;

                                    // rstpwd takes priority over the other flags. The timer is
                                    // stopped, the TOTP window closed and tab 0 of the help dialog
                                    // shown. Only after that dialog returns is the session marked
                                    // expired and the login form asked to prompt again.
                                    if (flgChPwd)
                                    {
                                        MyMessagebox.Show("Password expired or User Logging in for the First time. Please change the Password to continue....");
                                        try
                                        {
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
                                            // First throws if no LoginForm is open. The catch
                                            // below then logs it, and the session flags set above
                                            // stay in place.
                                            Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain();
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error("Invoke - Unblock - " + ex.ToString());
                                        }
                                    }
                                    else if (flgAccSus == false)
                                    {
                                        if (flgChUid)
                                        {
                                            changeUserName ch1 = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, true);
                                            ch1.ShowDialog();
                                            if (frmMain.GInstance.tOtpForm != null)
                                            {
                                                frmMain.GInstance.tOtpForm.Close();
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            changeUserName ch = new changeUserName(frmMain.GInstance.loginResponse.data.accs.uid, false);
                                            ch.ShowDialog();
                                            if (frmMain.GInstance.tOtpForm != null)
                                            {
                                                frmMain.GInstance.tOtpForm.Close();
                                            }
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // When eqstwt is true, the full login runs. The menu items
                                        // are switched to their logged-in state, and IsLoggedIn is
                                        // set before any of the follow-up work starts.
                                        frmMain.GInstance.loginMenuItem.Enabled = false;
                                        frmMain.GInstance.logoutMenuItem.Enabled = true;
                                        frmMain.GInstance.LockapplicationMenuItem.Enabled = true;
                                        frmMain.GInstance.ChangePasswordMenuItem.Enabled = true;
                                        frmMain.GInstance.IsLoggedIn = true;
                                        // Matching forms are collected first and closed later.
                                        // Closing a form removes it from Application.OpenForms,
                                        // and changing that collection while it is being
                                        // enumerated would throw.
                                        List<Form> formsToClose = new List<Form>();
                                        foreach (Form frmOpen in Application.OpenForms)
                                        {
                                            if (frmOpen.Name.Equals("LoginForm") || frmOpen.Name.Equals("frmETOTP"))
                                            {
                                                formsToClose.Add(frmOpen);
                                            }
                                        }
                                        frmMain.GInstance.RunConsents();
                                        try
                                        {
                                            if (usrrootObj != null && usrrootObj.data != null && usrrootObj.data.accs != null && !string.IsNullOrEmpty(usrrootObj.data.accs.eqAccName))
                                            {
                                                // eqAccName is joined into the format string itself,
                                                // so a brace in the name makes string.Format throw.
                                                // The catch then falls back to the title without the
                                                // name. For example, name "A" with uid "U1" gives
                                                // "Welcome A (U1) to TX3 <revision> Northwind
                                                // Securities".
                                                frmMain.GInstance.Text =
                                                    string.Format("Welcome " + usrrootObj.data.accs.eqAccName + " ({0}) to TX3 " + frmMain.GetRevision() + " Northwind Securities",
                                                                  frmMain.GInstance.loginResponse.data.accs.uid);
                                            }
                                            else
                                            {
                                                frmMain.GInstance.Text =
                                                    string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Northwind Securities",
                                                                  frmMain.GInstance.loginResponse.data.accs.uid);
                                            }
                                        }
                                        catch(Exception ex)
                                        {
                                            Logger.Error("Account Name Issue - " + ex.ToString());
                                            frmMain.GInstance.Text =
                                                string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Northwind Securities",
                                                              frmMain.GInstance.loginResponse.data.accs.uid);
                                        }

                                        // 23 minus the user id length gives the padding width for
                                        // the menu caption; it is floored at zero for user ids
                                        // longer than 23 characters.
                                        int maxValue = Math.Max(0, 23 - frmMain.GInstance.loginResponse.data.accs.uid.Length);
                                        // Clears, disables and hides the nopenaccout menu entry
                                        // once the user is logged in.
                                        frmMain.GInstance.nopenaccout.Properties.Text = "";
                                        frmMain.GInstance.nopenaccout.Enabled = false;
                                        frmMain.GInstance.nopenaccout.Properties.Visible = false;
                                        frmMain.GInstance.nopenaccout.Properties.BeginGroup = false;

                                        frmMain.GInstance.nlogin.Properties.Text = string.Format("Welcome {0}", frmMain.GInstance.loginResponse.data.accs.uid, @"{1}", new string(' ', maxValue));
                                        frmMain.GInstance.UserName = frmMain.GInstance.loginResponse.data.accs.uid;

                                        // Clears the report cache, sends the streamer request and
                                        // loads the EOD instances synchronously on the UI thread,
                                        // before the background tasks below are started.
                                        frmMain.GInstance.ReportSynth.ClearReportsCache();
                                        frmMain.GInstance.ReportSynth.streamer.SendStreamerRequest();
                                        frmMain.GInstance.LoadEODInstances();
                                        // Each of the four Task.Run blocks has its own try/catch,
                                        // so one failing task only logs its message and does not
                                        // stop the others. Nothing awaits them, so the code below
                                        // continues at once.
                                        Task.Run(() =>
                                        {
                                            try
                                            {
                                                PushNotification.NotificationBuilder.getInstance().prelogin_usertype = frmMain.GInstance.StaticDataInstance.PostuserData();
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
                                        Utils.GetOrderPlacmntBasketOrderGeneralSettings();
                                        frmMain.GInstance.AlertChecker();
                                        frmMain.GInstance.MakePostClientMenuVisible();
                                        // Stops the SMS/Email countdown, so a tick cannot switch
                                        // flows after the login has succeeded.
                                        CloseTimer();
                                        foreach (var frmTempLogin in formsToClose)
                                        {

                                            // m_iscancellable is set on the LoginForm before it is
                                            // closed.
                                            if (frmTempLogin.Name.Equals("LoginForm"))
                                            {
                                                ((LoginForm)frmTempLogin).m_iscancellable = true;
                                            }
                                            if (frmTempLogin.Name.Equals("frmETOTP"))
                                            {
                                                // For the frmETOTP form, this control's own Leave
                                                // handler runs first. That detaches the close and
                                                // error handlers and stops the timer before the form
                                                // closes.
                                                ETOTP_Leave(this, null);
                                            }
                                            frmTempLogin.Close();
                                        }
                                        // Clears the key and value that built the request URL and
                                        // body, and drops the reference to the TOTP window that
                                        // has just been closed.
                                        frmMain.GInstance.EtotpVal = string.Empty;
                                        frmMain.GInstance.EtotpKey = string.Empty;
                                        frmMain.GInstance.tOtpForm = null;
                                        // An empOrDependent value of "Y", compared
                                        // case-insensitively under the current culture, turns on
                                        // isPITIRF. The dictionary is created only when none
                                        // exists, so existing entries are kept.
                                        if (usrrootObj.data.accs.empOrDependent.Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            if (frmMain.GInstance.dictPITIRF == null)
                                            {
                                                frmMain.GInstance.dictPITIRF = new Dictionary<string, TradeRequestData>();
                                            }
                                            frmMain.GInstance.isPITIRF = true;
                                        }
                                    }
                                    // Runs after both the password-change path and the full-login
                                    // path. The eqstwt-false path returned earlier.
                                    frmMain.GInstance.GaEventTrack("Logged_in", "login", "ETOTP", "confirm", "ETOTP");
                                }
                            }
                            else
                            {
                                // Reached when deserialization gives null, or when data or accs is
                                // missing from the response.
                                MyMessagebox.Show("Error while logging in. Please try again.");
                            }
                            Logger.Info("Login ETOTP Authentication done");
                        }
                    }
                    catch (Exception exx)
                    {
                        Logger.Error("BgWrk - Completed - " + exx.ToString());
                    }
                };
                bgWrk.RunWorkerAsync();
                Logger.Debug("txt6_TextChanged - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reports a general failure and clears the boxes. It is used when the background request
        /// throws. The work is marshalled with Invoke, and the ClearFields call inside it invokes
        /// again on the same UI thread, which runs synchronously.
        /// </summary>
        private void ShowMsg()
        {
            Logger.Debug("ShowMsg - IN");
            {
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
        }

        /// <summary>
        /// Resets eTOTP and all six boxes, then puts focus on the first box. Clearing fires
        /// TextChanged with empty text, which neither advances focus nor resubmits.
        /// </summary>
        private void ClearFields()
        {
            this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    eTOTP = string.Empty;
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
        /// Allows only backspace, digits (char.IsNumber) and Enter (13) into the box, and marks
        /// every other key as handled so it is dropped. Escape is dropped as well, but it still
        /// raises CloseETOTPEvent.
        /// </summary>
        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The same key filter as the first box. In addition, backspace in an empty box moves focus
        /// back to the previous box.
        /// </summary>
        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                // Backspace on an already empty box steps back and clears the previous box, so one
                // keystroke removes the last digit entered. For example, with "1" and "2" entered
                // and focus on an empty box 3, backspace focuses box 2 and clears the "2".
                if (e.KeyChar == '\b' && txt2.Text.Length == 0)
                {
                    txt1.Focus();
                    txt1.ResetText();
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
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
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\b' && txt3.Text.Length == 0)
                {
                    txt2.Focus();
                    txt2.ResetText();
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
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
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\b' && txt4.Text.Length == 0)
                {
                    txt3.Focus();
                    txt3.ResetText();
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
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
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\b' && txt5.Text.Length == 0)
                {
                    txt4.Focus();
                    txt4.ResetText();
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The last box uses the same key filter and back-step rule. Filling it is what triggers
        /// submission, through txt6_TextChanged.
        /// </summary>
        private void txt6_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == 13)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\b' && txt6.Text.Length == 0)
                {
                    txt5.Focus();
                    txt5.ResetText();
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    CloseETOTPEvent(this, new OTP() { isClosed = true });
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Hands the switch to the app-code screen entirely to frmMain.GInstance.ShowOTPForm with
        /// this flag combination. This control changes none of its own state here.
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
        /// Shows the countdown labels, with the starting value formatted as mm:ss (5000 ms gives
        /// "00:05"), and starts ticking once a second.
        /// </summary>
        private void linkOTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Logger.Debug("linkOTP_LinkClicked - IN");
                lblTImerText.Visible = true;
                lbtimer.Visible = true;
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
        /// Puts focus on the first box when the control loads, so typing starts at digit one.
        /// </summary>
        private void ETOTP_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("ETOTP_Load - IN");
                txt1.Select();
                txt1.Focus();
                Logger.Debug("ETOTP_Load - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Detaches this control from the main form's close handler and the shared error event, and
        /// stops the countdown. WinForms calls it when focus leaves the control, and the successful
        /// login path calls it directly before closing its form.
        /// </summary>
        private void ETOTP_Leave(object sender, EventArgs e)
        {
            try
            {
                if (CloseETOTPEvent != null)
                {
                    CloseETOTPEvent -= frmMain.GInstance.FrmMain_CloseETOTPEvent;
                }
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
                CloseTimer();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Counts the wait down by one second per tick. At zero or below, it stops the timer, shows
        /// "00:00" and asks the main form to start the SMS/Email OTP flow with SendVerifyOtp(true).
        /// </summary>
        private void otptimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Logger.Debug("otptimer_Tick - IN");
                maxLimit -= 1000;
                string seconds = string.Empty;
                string Minutes = string.Empty;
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
                    // Builds a two-digit mm:ss string from the remaining time. For example, 65000
                    // ms gives Minutes 1 and Seconds 5, which pad to "01:05". A value of 9000
                    // gives "00:09".
                    TimeSpan t = TimeSpan.FromMilliseconds(Convert.ToDouble(maxLimit));
                    int sec = t.Seconds;
                    int minutes = t.Minutes;
                    if (sec.ToString().Length.Equals(1))
                    {
                        seconds = "0" + sec;
                    }
                    else
                    {
                        seconds = sec.ToString();
                    }
                    if (minutes.ToString().Length.Equals(1))
                    {
                        Minutes = "0" + minutes;
                    }
                    else
                    {
                        Minutes = minutes.ToString();
                    }

                    string createdTime = Minutes + ":" + seconds;
                    lbtimer.Text = createdTime;
                }
                Logger.Debug("otptimer_Tick - OUT");
            }
            catch (Exception ex)
            {
                // If a tick throws, the code falls back to ShowOTPForm with a different flag set
                // from the one used on normal expiry, after logging the error.
                Logger.Error(ex.ToString());
                Logger.Info("Switching to OTP Form when exception occured");
                frmMain.GInstance.ShowOTPForm(false, false, true, true);
                Logger.Info("Switched to OTP Form successfully");
            }
        }

        /// <summary>
        /// Stops the timer, removes its Tick handler and nulls the field. The null check makes any
        /// later call a no-op, so the login paths, the expiry path and Leave can all call it.
        /// </summary>
        private void CloseTimer()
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

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the help pop-up as a modal dialog at a fixed screen point, (950, 400),
                // since StartPosition is Manual. The call blocks until that dialog is closed.
                frmETOTPToolTip ton = new frmETOTPToolTip();
                ton.StartPosition = FormStartPosition.Manual;
                ton.Location = new Point(950, 400);
                ton.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
