/*
 * Shows a four-box one-time-code dialog. Once every box is filled and the user confirms, it posts
 * the code on a background task to a disable endpoint, and on a SUCCESS reply it shows a success
 * window whose OK button logs the user out. A one-second WinForms timer counts down maxLimit,
 * taken from frmMain.GInstance.otpmax_limit in minutes or 300000 ms by default, and at zero
 * reveals the Resend button, which requests a new code and restarts the countdown. Work started
 * with Task.Run marshals control changes back through Invoke. Error replies arrive through the
 * shared StaticDataInstance.ETOTPErrorEvent, subscribed in the constructor and removed in Dispose;
 * closing raises OTPIsClosedEvent.
 */
using GeneralGridWPF.ExternalTOTP;
using log4net;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA.ExternalTOTP
{
    public partial class frmOTPVerification : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// this is used to log entries 
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmOTPVerification));

        /// <summary>
        /// Form passed to the constructor; it is stored here and not read anywhere else in this
        /// class.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NForm owner;

        /// <summary>
        /// Remaining countdown in milliseconds. It is set in the constructor and again after a
        /// resend, and otptimer_Tick lowers it by 1000 each tick.
        /// </summary>
        private int maxLimit;

        /// <summary>
        /// Four-digit code built in txtOtp4_TextChanged and sent for validation; ClearFields resets
        /// it to empty.
        /// </summary>
        private string otp = string.Empty;

        /// <summary>
        /// Becomes true only in Totp_OkPressed, before Close, so FormClosing can report a
        /// logout-ending verification as isSuccess.
        /// </summary>
        private bool isSuccessful = false;

        ///<summary>
        ///fires when frmOtp Close 
        ///</summary>
        public event EventHandler<OTP> OTPIsClosedEvent = delegate { };

        /// <summary>
        /// constructore to initialize + bind Event
        /// </summary>
        public frmOTPVerification(Nevron.UI.WinForm.Controls.NForm own)
        {
            // Any exception during setup is logged and the countdown falls back to five minutes,
            // so the form can still load.
            try
            {
                InitializeComponent();
                this.owner = own;
                // otpmax_limit is in minutes. For example, 2 becomes 2 * 60 * 1000 = 120000 ms,
                // which Load shows as 02:00. A value of 0 falls back to 300000 ms (05:00).
                if (frmMain.GInstance.otpmax_limit != 0)
                {
                    this.maxLimit = frmMain.GInstance.otpmax_limit * 60 * 1000;
                }
                else
                {
                    this.maxLimit = 300000;
                }
                // Resend stays hidden until the countdown expires, and the error label stays
                // hidden until a failure occurs.
                btnResend.Visible = false;
                lbinvalidotp.Hide();
                // Removing the handler before adding it means this instance is never subscribed
                // twice to the shared StaticDataInstance event.
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= this.StaticDataInstance_EnableOTPErrorEvent;
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent += this.StaticDataInstance_EnableOTPErrorEvent;
            }
            catch (Exception ex)
            {
                // The fallback keeps maxLimit usable even if frmMain.GInstance or its settings
                // threw before the assignment above ran.
                Logger.Error(ex.ToString());
                this.maxLimit = 300000;
            }
        }

        #region MethodsAndEvents-

        /// <summary>
        /// This method is used to when text is implemented on first otp textbox and then move the cursor onto the 2nd textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp_TextChanged(object sender, EventArgs e)
        {
            // Each box has MaxLength 1, so any non-empty text means a digit was entered, and focus
            // moves to the next box. Emptying the box (for example through ClearFields) leaves
            // focus where it is.
            if (!string.IsNullOrEmpty(txtOtp.Text))
            {
                txtOtp2.Select();
            }
        }

        /// <summary>
        /// This method is used to when text is implemented on second otp textbox and then move the cursor onto the 3rd textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp2_TextChanged(object sender, EventArgs e)
        {
            // Same auto-advance as the first box, moving from the second box to the third.
            if (!string.IsNullOrEmpty(txtOtp2.Text))
            {
                txtOtp3.Select();
            }
        }

        /// <summary>
        /// This method is used to when text is implemented on third otp textbox and then move the cursor onto the 4th textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp3_TextChanged(object sender, EventArgs e)
        {
            // Same auto-advance, moving from the third box to the last one, whose TextChanged
            // starts verification.
            if (!string.IsNullOrEmpty(txtOtp3.Text))
            {
                txtOtp4.Select();
            }
        }

        /// <summary>
        /// This method is used to when text is implemented on 4th textbox, it combines the four otp textboxes and, after confirmation, sends the otp for verification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp4_TextChanged(object sender, EventArgs e)
        {
            // Failures while building the code or showing the prompt are caught at the bottom. The
            // user sees the boxes cleared and the invalid-code label.
            try
            {
                // All four boxes must be filled. This also stops re-entry when ClearFields empties
                // txtOtp4, because that empty-text change returns here.
                if (!string.IsNullOrEmpty(txtOtp.Text) && !string.IsNullOrEmpty(txtOtp2.Text) && !string.IsNullOrEmpty(txtOtp3.Text) && !string.IsNullOrEmpty(txtOtp4.Text))
                {
                    this.otp = txtOtp.Text + txtOtp2.Text + txtOtp3.Text + txtOtp4.Text;
                }
                else
                {
                    return;
                }

                // The user must confirm before the code is sent. Answering No closes the dialog
                // without calling the endpoint.
                if (MyMessagebox.Show("Your active sessions on all Ixvetra Platforms will expire, would you like to proceed?", "TX3", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The request runs off the UI thread so the dialog stays responsive. Every
                    // control update below therefore goes through Invoke.
                    Task.Run(() =>
                    {
                        try
                        {
                            // Posts the body built by ValidateOTP from the otp field. The otp
                            // field is read when the task runs, not when the task is queued.
                            string verifyotp = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.example/login/etotp/disable", frmMain.GInstance.StaticDataInstance.ValidateOTP(otp), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);

                            // A null response counts as a failure. The boxes are cleared and the
                            // error label is shown instead of a message box.
                            if (verifyotp == null)
                            {
                                Logger.Error("Something went wrong. Please try again later. OTP Verification is not successfull.");
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    ClearFields();
                                    lbinvalidotp.Visible = true;
                                    // Centres the label horizontally. With the designer sizes,
                                    // ClientSize.Width 308 and label width 290 give 154 - 145 = 9.
                                    lbinvalidotp.Left = (ClientSize.Width / 2) - (lbinvalidotp.Width / 2);
                                }));
                                return;
                            }
                            Logger.Debug("ValidateDisableOTP - Response - " + verifyotp.ToString());

                            // The JSON body is mapped onto ValidateDisableOTP. A null result or a
                            // missing data part leads to the generic ShowMsg error path.
                            ValidateDisableOTP result = JsonConvert.DeserializeObject<ValidateDisableOTP>(verifyotp);
                            Logger.Debug("ValidateDisableOTP - DeserializedResponse - " + result.ToString());

                            if (result == null)
                            {
                                Logger.Error("Issue in Response Deserialization of OTP Verification.");
                                ShowMsg();
                                return;
                            }
                            if (result.data == null)
                            {
                                Logger.Error("Issue in Data Deserialization of OTP Verification.");
                                ShowMsg();
                                return;
                            }
                            // msgID is optional and is only logged when present.
                            if (!string.IsNullOrEmpty(result.msgID))
                            {
                                Logger.Info("Message Id - " + result.msgID);
                            }
                            // The case-insensitive comparison accepts any casing of SUCCESS. Any
                            // other msg value goes to the generic error message.
                            if (result.data.msg.Equals("SUCCESS", StringComparison.CurrentCultureIgnoreCase) || result.data.msg.Equals("Success", StringComparison.CurrentCultureIgnoreCase))
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    // The form is hidden, not closed, while the success window is
                                    // up. It is closed later from Totp_OkPressed.
                                    this.Hide();
                                    Logger.Debug("EnableTOTP Success- IN");
                                    var output = new TOTPSuccess(false)
                                    {
                                        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                                    };
                                    // WindowInteropHelper makes this WinForms window the owner of
                                    // the WPF window, so the WPF window stays in front of its
                                    // owner.
                                    var helper = new System.Windows.Interop.WindowInteropHelper(output);
                                    helper.Owner = this.Handle;

                                    // Removing before adding keeps one OkPressed subscription.
                                    // ShowDialog blocks here, and so does the background task
                                    // waiting on Invoke, until the window closes.
                                    output.OkPressed -= Totp_OkPressed;
                                    output.OkPressed += Totp_OkPressed;
                                    output.ShowDialog();
                                    Logger.Debug("EnableTOTP Success - OUT");
                                    Logger.Info("ETOTP successfully enabled.");
                                }));
                            }
                            else
                            {
                                Logger.Error("Disable OTP Verification is Unsuccessfull.");
                                ShowMsg();
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any exception in the background request, including a deserialisation
                            // error, ends in cleared boxes and the visible invalid-code label.
                            Logger.Error("Task - " + ex.ToString());
                            this.Invoke(new MethodInvoker(() =>
                            {
                                ClearFields();
                                lbinvalidotp.Visible = true;
                                lbinvalidotp.Left = (ClientSize.Width / 2) - (lbinvalidotp.Width / 2);
                            }));
                        }
                    });
                }
                else
                {
                    // BeginInvoke posts the close to the message queue, so it runs after this
                    // TextChanged handler has returned.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        Close();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                this.Invoke(new MethodInvoker(() =>
                {
                    ClearFields();
                    lbinvalidotp.Visible = true;
                    lbinvalidotp.Left = (ClientSize.Width / 2) - (lbinvalidotp.Width / 2);
                }));
            }
        }

        /// <summary>
        /// This method is used to show message
        /// </summary>
        private void ShowMsg()
        {
            // Can be called from the background task. Invoke runs the message box and clearing on
            // the UI thread and blocks the caller until the user dismisses the box.
            Logger.Debug("ShowMsg - IN");
            this.Invoke(new MethodInvoker(() =>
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
        /// This event when user tap on Ok button on {TOTPSuccess} window, this closes the window and logs the user out
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Totp_OkPressed(object sender, System.Windows.RoutedEventArgs e)
        {
            // Runs when OK is pressed in the success window and turns the successful disable into
            // a full logout.
            try
            {
                Logger.Debug("Totp_OkPressed - IN");
                frmMain.GInstance.isETOTP = false;
                // Must be set before Close, because Close raises FormClosing, which copies this
                // flag into the OTP payload.
                isSuccessful = true;
                this.Close();
                // After closing, the shared frmMain session state is cleared: login flags, account
                // and token fields, and the cached response objects. The UI is then switched to
                // the logged-off state and user settings are reloaded.
                frmMain.GInstance.GaEventTrack("totp", "logout", "logout", "logout|yes", "logout");
                frmMain.GInstance.isLoggedOff = true;
                frmMain.GInstance.Close_PostLoginWindows(false);
                frmMain.GInstance.IsLoggedIn = false;
                frmMain.GInstance.AccID = null;
                frmMain.GInstance.UserName = frmMain.GInstance.JSessionID = frmMain.GInstance.JWTToken = null;
                frmMain.GInstance.dpobj = null;
                frmMain.GInstance.respsh = null;
                frmMain.GInstance.respMF = null;
                frmMain.GInstance.getMandetails = null;
                frmMain.GInstance.respshsummaryncd = frmMain.GInstance.respshsummaryetf = frmMain.GInstance.getdepository = frmMain.GInstance.getbankdetails = null;
                frmMain.GInstance.result = null;
                frmMain.GInstance.MynewprofileApi = null;
                frmMain.GInstance.getrmdetails = frmMain.GInstance.getclientplan = frmMain.GInstance.profiledp = null;
                frmMain.GInstance.LogOff_UIChanges();
                frmMain.GInstance.RefreshUserSettings();
                Logger.Debug("Totp_OkPressed - OUT");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// This method is used to clear all text fields
        /// </summary>
        private void ClearFields()
        {
            // Wrapped in Invoke so both background tasks and UI handlers can call it. The
            // empty-text changes it causes do not advance focus or trigger verification.
            this.Invoke(new MethodInvoker(() =>
            {
                otp = string.Empty;
                txtOtp.ResetText();
                txtOtp2.ResetText();
                txtOtp3.ResetText();
                txtOtp4.ResetText();
                // Focus returns to the first box so the next code can be typed from the start.
                txtOtp.Select();
                txtOtp.Focus();
            }));
        }

        /// <summary>
        /// this is used to manage textbox focus {otp1,otp2,otp3,otp4}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the first box filters keys. Backspace (8), digits and Enter (13) pass through,
            // and every other character is suppressed by setting Handled.
            if (e.KeyChar == (char)8 || char.IsNumber(e.KeyChar) || e.KeyChar == (char)13)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            // Escape (27) closes the dialog from any of the four boxes. Closing goes through
            // FormClosing, which stops the timer and raises OTPIsClosedEvent.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// this is used to manage textbox focus {otp1,otp2,otp3,otp4}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace in an already empty box moves focus back one box and clears it. Repeated
            // backspaces can then walk from the last box to the first.
            if (e.KeyChar == (char)8 && txtOtp2.Text.Length == 0)
            {
                txtOtp.Focus();
                txtOtp.ResetText();
            }
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// this is used to manage textbox focus {otp1,otp2,otp3,otp4}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same backward step for the third box, clearing the second box.
            if (e.KeyChar == (char)8 && txtOtp3.Text.Length == 0)
            {
                txtOtp2.Focus();
                txtOtp2.ResetText();
            }
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// this is used to manage textbox focus {otp1,otp2,otp3,otp4}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtp4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same backward step for the last box, clearing the third box.
            if (e.KeyChar == (char)8 && txtOtp4.Text.Length == 0)
            {
                txtOtp3.Focus();
                txtOtp3.ResetText();
            }
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This method is used to center the window and start the otp timer after window open 
        /// </summary>
        /// <param name="sender">frmOTPVerification</param>
        /// <param name="e">EventArgs</param>
        private void frmOTPVerification_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the full starting time before the first tick. For example, 300000 ms
                // formats as 05:00 through the mm\:ss pattern.
                this.CenterToParent();
                flowLayoutPanel2.Visible = true;
                lbtimer.Text = TimeSpan.FromMilliseconds(this.maxLimit).ToString(@"mm\:ss");
                // One tick per second matches the 1000 ms that otptimer_Tick subtracts each time.
                otptimer.Interval = 1000;
                otptimer.Start();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// This method is used to close the timer
        /// </summary>
        private void CloseTimer()
        {
            try
            {
                // The null check makes repeated calls harmless. The timer is set to null after
                // stopping, so btnResend_Click knows to create a fresh one.
                if (this.otptimer != null)
                {
                    this.otptimer.Stop();
                    // The handler is detached so a stopped timer left in components can no longer
                    // call otptimer_Tick.
                    this.otptimer.Tick -= otptimer_Tick;
                    this.otptimer = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// This method is used to manage otp verification timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void otptimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Counts down one second per tick. When the value reaches zero or less, the timer
                // is stopped and Resend replaces the countdown panel.
                this.maxLimit -= 1000;
                string time = string.Empty;
                string time2 = string.Empty;
                // Expiry stops the countdown and shows Resend instead. The boxes stay editable, so
                // a code can still be submitted after expiry.
                if (this.maxLimit <= 0)
                {
                    CloseTimer();
                    lbtimer.Text = "00:00";
                    Logger.Error("Your OTP has expired time left " + this.maxLimit);
                    MyMessagebox.Show("Your OTP has expired.");
                    flowLayoutPanel2.Visible = false;
                    btnResend.Visible = true;
                }
                else
                {
                    // Only the Minutes (0–59) and Seconds parts of the TimeSpan are shown. For
                    // example, 299000 ms after the first tick of a 5-minute limit gives minit 4
                    // and sec 59.
                    TimeSpan t = TimeSpan.FromMilliseconds(Convert.ToDouble(this.maxLimit));
                    int sec = t.Seconds;
                    int minit = t.Minutes;
                    // Single-digit values get a leading zero, so 4 minutes and 59 seconds show as
                    // 04:59 rather than 4:59.
                    if (sec.ToString().Length.Equals(1))
                    {
                        time = "0" + sec.ToString();
                    }
                    else
                    {
                        time = sec.ToString();
                    }
                    if (minit.ToString().Length.Equals(1))
                    {
                        time2 = "0" + minit.ToString();
                    }
                    else
                    {
                        time2 = minit.ToString();
                    }
                    string timer = time2 + ':' + time;
                    lbtimer.Text = timer;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// This method is to stop the timer when use close the otp verification window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOTPVerification_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the countdown on every close path, including Escape, the No answer, an error
            // dialog and the OK-triggered logout.
            CloseTimer();
            // This local OTP payload is a separate variable from the otp code field of the form.
            OTP otp = new OTP();
            otp.isClosed = true;
            otp.isSuccess = this.isSuccessful;
            Logger.Info("Verifcation Close : " + otp.isClosed + " Reason On Success : " + otp.isSuccess.ToString());
            // The event starts with an empty delegate, so it can be raised here without a null
            // check. The sender is passed on as received.
            OTPIsClosedEvent(sender, otp);
        }

        /// <summary>
        /// This method is used to resend the otp and restart the timer
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">EventArgs</param>
        private void btnResend_Click(object sender, EventArgs e)
        {
            // Requests a new code in the background using the logged-in account uid and accType
            // from frmMain. UI changes are marshalled back with Invoke.
            Task.Run(() =>
            {
                try
                {
                    string resendotp = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.example/login/etotp/send/otp/" + frmMain.GInstance.loginResponse.data.accs.uid + "?acTyp=" + frmMain.GInstance.accType, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
                    // A null response clears the boxes and returns before the countdown is
                    // restarted, so the Resend button stays visible for another try.
                    if (resendotp == null)
                    {
                        Logger.Error("Something went wrong. Please try again later. Disable OTP Verification is not successfull.");
                        ClearFields();
                        return;
                    }
                    Logger.Debug("SendDisableOTP - Response - " + resendotp.ToString());

                    SendDisableOTP result = JsonConvert.DeserializeObject<SendDisableOTP>(resendotp);
                    Logger.Debug("SendDisableOTP - DeserializedResponse - " + result.ToString());

                    // A null result or missing data shows the generic error and returns without
                    // restarting the timer.
                    if (result == null)
                    {
                        Logger.Error("Issue in Response Deserialization of Disable OTP Verification.");
                        ShowMsg();
                        return;
                    }
                    if (result.data == null)
                    {
                        Logger.Error("Issue in Data Deserialization of Disable OTP Verification.");
                        ShowMsg();
                        return;
                    }
                    if (!string.IsNullOrEmpty(result.msgID))
                    {
                        Logger.Info("Message Id - " + result.msgID);
                    }
                    // A msg other than SUCCESS shows the generic error but still falls through to
                    // restart the countdown below.
                    if (result.data.msg.Equals("SUCCESS", StringComparison.CurrentCultureIgnoreCase) || result.data.msg.Equals("Success", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Logger.Info("Resend OTP successfully send.");
                    }
                    else
                    {
                        Logger.Error("Disable ETOTP OTP Verification is Unsuccessfull.");
                        ShowMsg();
                    }
                    this.Invoke(new MethodInvoker(() =>
                    {
                        flowLayoutPanel2.Visible = true;
                        btnResend.Visible = false;
                        // Recomputes the limit the same way as the constructor: otpmax_limit
                        // minutes, or 300000 ms when it is 0.
                        if (frmMain.GInstance.otpmax_limit != 0)
                        {
                            this.maxLimit = frmMain.GInstance.otpmax_limit * 60 * 1000;
                            Logger.Info("Verify OTP Resend Login Timer set to : " + maxLimit);
                        }
                        else
                        {
                            this.maxLimit = 300000;
                            Logger.Info("Verify OTP Resend Login Timer Hardcoded set to : " + maxLimit);
                        }
                        lbtimer.Text = TimeSpan.FromMilliseconds(this.maxLimit).ToString(@"mm\:ss");
                        // CloseTimer sets the timer to null on expiry, so a new one is created in
                        // components, where Dispose releases it with the form.
                        if (otptimer == null)
                        {
                            otptimer = new System.Windows.Forms.Timer(components);
                            otptimer.Tick += otptimer_Tick;
                        }
                        otptimer.Interval = 1000;
                        otptimer.Start();
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Error("Task - " + ex.ToString());
                }
            });
        }

        /// <summary>
        /// this is used to handle errors and warning on otp verification 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StaticDataInstance_EnableOTPErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
                // Ignores events without an error message. errMsg must be present before any
                // branch below reads errCd.
                if (e != null && e.error != null && !string.IsNullOrEmpty(e.error.errMsg))
                {
                    try
                    {
                        // Invoke needs a window handle. Events raised before the form is shown or
                        // after its handle is gone are skipped.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Every reported error clears the four boxes first. The error code
                                // then decides how the message is presented.
                                ClearFields();
                                // For this code the message is shown in a box and also left in the
                                // inline label, centred like the invalid-code text.
                                if (e.error.errCd.Equals("ELGN0015"))
                                {
                                    MyMessagebox.Show(e.error.errMsg);
                                    lbinvalidotp.Visible = true;
                                    lbinvalidotp.Text = e.error.errMsg;
                                    lbinvalidotp.Left = (ClientSize.Width / 2) - (lbinvalidotp.Width / 2);
                                }
                                else if (e.error.errCd.Equals("ELGN0004"))
                                {
                                    // For this code the user chooses: OK closes the dialog, and
                                    // Cancel keeps it open with the boxes cleared.
                                    if (MyMessagebox.Show(e.error.errMsg, "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                    {
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    // For any other code, the server message replaces the label
                                    // text inline, with no message box.
                                    lbinvalidotp.Visible = true;
                                    lbinvalidotp.Text = e.error.errMsg;
                                    lbinvalidotp.Left = (ClientSize.Width / 2) - (lbinvalidotp.Width / 2);
                                }
                            }));

                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Invoke - " + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The event handler is removed during dispose, so the shared StaticDataInstance no longer
        /// holds this form or calls into it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is created in InitializeComponent, so this unsubscription runs on a
                // normal dispose of a fully constructed form.
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= this.StaticDataInstance_EnableOTPErrorEvent;
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Payload of OTPIsClosedEvent. isClosed is always true when raised from FormClosing, and
    /// isSuccess mirrors isSuccessful.
    /// </summary>
    public class OTP
    {
        public bool isClosed { get; set; }
        public bool isSuccess { get; set; }
    }
}
