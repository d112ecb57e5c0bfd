/*
 * Runs the second step of a two-factor login: four one-character boxes collect a code, which is
 * posted together with the saved user ID and password. The constructor stores the login data, sets
 * the countdown length and subscribes to the shared Login2FAErrorEvent. The load handler starts a
 * one-second timer that counts down and closes the form at zero. A completed fourth box starts a
 * BackgroundWorker request; its completion handler either shows the returned status or finishes
 * login by updating frmMain, starting post-login work and closing this form and the LoginForm.
 * Server errors raised through the event are marshalled onto the UI thread, clear the boxes and
 * show a message. CloseTimer can run from success, expiry and closing, and later calls do nothing
 * once the timer is gone.
 */
using log4net;
using GALNOTIA.PushNotification;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA.Login2FA
{
    /// <summary>
    /// Dialog owned by the LoginForm passed to the constructor. It reads and writes shared login
    /// state on frmMain.GInstance.
    /// </summary>
    public class frmOTP : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmOTP));
        /// <summary>
        /// Concatenation of the four boxes, set only when all four are filled. It is reset to empty
        /// after any failed attempt so a stale code cannot be reused.
        /// </summary>
        private string typedOTP = string.Empty;
        /// <summary>
        /// Pairs from the first login step. Only Item2 of the first pair is read, as the prompt
        /// text.
        /// </summary>
        private List<Tuple<string, string>> TwoFAData;
        private string UserID;
        private string Password;
        /// <summary>
        /// Remaining countdown in milliseconds. It is set once in the constructor and reduced by
        /// 1000 on each timer tick.
        /// </summary>
        private int maxLimit;

        /// <summary>
        /// Throws nothing to the caller: any setup failure is logged and the countdown falls back
        /// to the 300000 ms default. If twoFAData is empty, First() throws here and the question
        /// label keeps its designer text.
        /// </summary>
        public frmOTP(List<Tuple<string, string>> twoFAData, string userID, string password, LoginForm parent)
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("login_two_factor_authentication", "login_two_factor_authentication", "popup");
                // Each box holds one character, so typing a character fills the box at once and
                // fires its TextChanged, which moves focus forward.
                otp1TextBox.MaxLength = 1;
                otp2TextBox.MaxLength = 1;
                otp3TextBox.MaxLength = 1;
                otp4TextBox.MaxLength = 1;

                this.Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
                TwoFAData = twoFAData;
                UserID = userID;
                Password = password;
                questionLabel.Text = twoFAData.First().Item2;

                // The configured limit is in minutes and is converted to milliseconds. For
                // example, 5 gives 5 * 60 * 1000 = 300000. A value of 0 falls back to 300000,
                // which is also five minutes.
                if (frmMain.GInstance.otpmax_limit != 0)
                {
                    maxLimit = frmMain.GInstance.otpmax_limit * 60 * 1000;
                }
                else
                {
                    maxLimit = 300000;
                }
                // Setting Owner lets later dialogs be shown over the login form through
                // this.Owner, even after this form is closed.
                this.Owner = parent;
                // Removing before adding keeps this instance subscribed exactly once. The handler
                // is removed again when the form closes.
                frmMain.GInstance.StaticDataInstance.Login2FAErrorEvent -= StaticDataInstance_Login2FAErrorEvent;
                frmMain.GInstance.StaticDataInstance.Login2FAErrorEvent += StaticDataInstance_Login2FAErrorEvent;                
                // Set to true while the prompt is open and cleared in the close handler.
                frmMain.GInstance.isMsg2FAShown = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                maxLimit = 300000;
            }
        }
        /// <summary>
        /// Moves focus to the next box as soon as a character arrives. Clearing the box leaves the
        /// text empty, so focus stays where it is.
        /// </summary>
        private void otp1TextBox_TextChanged(object sender, EventArgs e)
        {

            try
            {
                if (!string.IsNullOrEmpty(otp1TextBox.Text))
                    otp2TextBox.Select();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void otp2TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(otp2TextBox.Text))
                    otp3TextBox.Select();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void otp3TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(otp3TextBox.Text))
                    otp4TextBox.Select();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The only place a verification request starts. Editing boxes 1 to 3 never submits; only a
        /// change in box 4 does, and only when all four are non-empty. Because the reset paths
        /// clear box 1 before box 4, clearing box 4 hits the early return and does not resubmit.
        /// </summary>
        private void otp4TextBox_TextChanged(object sender, EventArgs e) {
            try {
                if (!string.IsNullOrEmpty(otp1TextBox.Text) && !string.IsNullOrEmpty(otp2TextBox.Text) && !string.IsNullOrEmpty(otp3TextBox.Text) && !string.IsNullOrEmpty(otp4TextBox.Text)) {
                    typedOTP = otp1TextBox.Text + otp2TextBox.Text + otp3TextBox.Text + otp4TextBox.Text;
                    frmMain.GInstance.GaEventTrack($"popup|3", "login", "login_two_factor_authentication", Utils.removespace(otp4TextBox.Text), "login_two_factor_authentication");
                }
                else
                    return;
                // result is captured by both lambdas. DoWork fills it on a pool thread, and
                // RunWorkerCompleted reads it back on the thread that started the worker.
                var result = string.Empty;
                BackgroundWorker bgWrk = new BackgroundWorker();
                Cursor.Current = Cursors.WaitCursor;
                // Posts to the 2FA login endpoint for UserID. The body is built by GetVerifyAns
                // from the account type, the stored password and the typed code.
                bgWrk.DoWork += (send, args) => {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.example/mw-login/login/account/2falogin/" + UserID, frmMain.GInstance.StaticDataInstance.GetVerifyAns(frmMain.GInstance.accType, Password, typedOTP), GetStaticData.Methods.POST, false, false, false, true, 2000000, false, false, true, true, false, false);
                };
                bgWrk.RunWorkerCompleted += (send, args) => {
                    try {
                        // No response body restores the cursor and leaves the form open with the
                        // boxes as they were, ready for another attempt.
                        if (result == null) {
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        // The parsed object is stored on frmMain and passed to Correct_response
                        // before any checks. This happens even when the reply turns out to be a
                        // failure.
                        UserInfoRootObject loginInfoObj = JsonConvert.DeserializeObject<UserInfoRootObject>(result);
                        frmMain.GInstance.loginResponse = loginInfoObj;
                        Correct_response(loginInfoObj);
                        Cursor.Current = Cursors.Default;
                        if (loginInfoObj != null && loginInfoObj.data != null && loginInfoObj.data.accs != null) {
                            // A reply without eqAccID counts as a rejected code. The sts text is
                            // shown inline and the boxes are cleared for a retry. An empty sts
                            // leaves the form unchanged.
                            if (loginInfoObj.data.accs.eqAccID == null) {
                                var errMsg = loginInfoObj.data.sts;
                                if (!string.IsNullOrEmpty(errMsg)) {
                                    otp1TextBox.ResetText();
                                    otp2TextBox.ResetText();
                                    otp3TextBox.ResetText();
                                    otp4TextBox.ResetText();
                                    typedOTP = string.Empty;
                                    lbinvalidotp.Visible = true;
                                    lbinvalidotp.Text = errMsg;
                                    // Centres the label horizontally. For example, with a client
                                    // width of 465 and a label width of 110: 232 - 55 = 177.
                                    lbinvalidotp.Left = this.ClientSize.Width / 2 - lbinvalidotp.Width / 2;
                                }
                            }
                            else {                                
                                frmMain mainInstance = frmMain.GInstance;
                                mainInstance.UserName = UserID;
                                mainInstance.AccID = loginInfoObj.data.accs.eqAccID;
                                mainInstance.UserInfoRootObj = loginInfoObj;
                                var eqfrstlog = loginInfoObj.data.accs.rstusr;
                                var eqfrsteqlog = loginInfoObj.data.accs.rstpwd;
                                var eqstwt = loginInfoObj.data.accs.eqstwt;
                                // A rstpwd of true ends this login. The timer and form are closed,
                                // the help dialog opens on its first tab, the session is marked
                                // expired and not logged in, and the login form is asked to prompt
                                // again. If no LoginForm is open, First() throws and the exception
                                // is logged by the surrounding catch.
                                if (eqfrsteqlog) {
                                    MyMessagebox.Show("Password expired or User Logging in for the First time. Please change the Password to continue....");
                                    try {
                                        CloseTimer();
                                        this.Close();

                                        frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");
                                        LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 0;
                                        LoginNeedHelp.Instance.ShowDialog(this.Owner);
                                        frmMain.GInstance.SESSION_EXPIRED = true;
                                        frmMain.GInstance.IsLoggedIn = false;
                                        LoginForm loginFormInstance = Application.OpenForms.OfType<LoginForm>().First();
                                        loginFormInstance.PromptLoginAgain();
                                    }
                                    catch (Exception ex) {
                                        Logger.Error("Invoke - Unblock - " + ex.ToString());
                                    }
                                }
                                else {
                                    // A false eqstwt sends the user to the changeUserName dialog,
                                    // with rstusr passed as its flag. This form closes after that
                                    // dialog returns, and none of the post-login steps below run.
                                    if (!eqstwt) {
                                        if (eqfrstlog) {
                                            changeUserName frm = new changeUserName(UserID, true);
                                            frm.ShowDialog();
                                            this.Close();
                                            return;
                                        }
                                        else {
                                            changeUserName frm = new changeUserName(UserID, false);
                                            frm.ShowDialog();
                                            this.Close();
                                            return;
                                        }
                                    }
                                    //Disabling Login Menu Items
                                    mainInstance.loginMenuItem.Enabled = false;
                                    mainInstance.logoutMenuItem.Enabled = true;
                                    mainInstance.LockapplicationMenuItem.Enabled = true;
                                    mainInstance.ChangePasswordMenuItem.Enabled = true;
                                    mainInstance.IsLoggedIn = true;
                                    // The forms are collected first and closed later. Closing them
                                    // inside the foreach would change Application.OpenForms while
                                    // it is being enumerated.
                                    List<Form> frmClose = new List<Form>();
                                    foreach (Form frm in Application.OpenForms) {
                                        if (frm.Name.Equals("LoginForm") || frm.Name.Equals("frmOTP"))
                                            frmClose.Add(frm);
                                    }
                                    frmMain.GInstance.RunConsents();
                                    //Setting title
                                    try {
                                        if (loginInfoObj != null && loginInfoObj.data != null && loginInfoObj.data.accs != null &&
                                            !string.IsNullOrEmpty(loginInfoObj.data.accs.eqAccName))  {
                                            // Uses eqAccName in the window title when it is
                                            // present. Otherwise the title uses only the user ID.
                                            // The same fallback is used if building the title
                                            // throws.
                                            frmMain.GInstance.Text = string.Format("Welcome " + loginInfoObj.data.accs.eqAccName + " ({0}) to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", UserID);
                                        }
                                        else {
                                            frmMain.GInstance.Text = string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", UserID);
                                        }
                                    }
                                    catch (Exception ex) {
                                        Logger.Error("Account Name Issue - " + ex.ToString());
                                        frmMain.GInstance.Text = string.Format("Welcome {0} to TX3 " + frmMain.GetRevision() + " Ixvetra Wealth Management", UserID);
                                    }

                                    var d = Math.Max(0, 23 - UserID.Length);
                                    frmMain.GInstance.nopenaccout.Properties.Text = "";
                                    frmMain.GInstance.nopenaccout.Enabled = false;
                                    frmMain.GInstance.nopenaccout.Properties.Visible = false;
                                    frmMain.GInstance.nopenaccout.Properties.BeginGroup = false;

                                    frmMain.GInstance.nlogin.Properties.Text = string.Format("Welcome {0}", UserID, "{1}", new string(' ', d));
                                    frmMain.GInstance.UserName = UserID;
                                    frmMain.GInstance.ReportSynth.ClearReportsCache();
                                    LoadEODInstances();
                                    // The four Task.Run blocks run in parallel on pool threads,
                                    // and each one catches and logs its own exception. A failure
                                    // in one does not stop the others or the UI steps that follow.
                                    Task.Run(() => {
                                        try {
                                            NotificationBuilder.getInstance().prelogin_usertype = frmMain.GInstance.StaticDataInstance.PostuserData();
                                            if (frmMain.GInstance.stompsocket != null) {
                                                frmMain.GInstance.stompsocket.Subscribe_postLogin();
                                            }
                                        }
                                        catch (Exception ex) {
                                            Logger.Error(ex.Message);
                                        }
                                    });
                                    Task.Run(() => {
                                        try {
                                            frmMain.GInstance.RunallLoginTasks();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error(ex.Message);
                                        }
                                    });
                                    Task.Run(() => {
                                        try {
                                            AllStatus.ExchangeMsg();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error(ex.Message);
                                        }
                                    });
                                    Task.Run(() => {
                                        try {
                                            frmMain.GInstance.OpenAllUserWatchLists();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error(ex.Message);
                                        }
                                    });
                                    // These calls run synchronously on the UI thread after the
                                    // background tasks are queued, so they do not wait for those
                                    // tasks.
                                    Utils.GetOrderPlacmntBasketOrderGeneralSettings();
                                    frmMain.GInstance.AlertChecker();
                                    //Enabling PostClientMenuItems
                                    MakePostClientMenuVisible();
                                    // The timer is stopped before the forms close, so no tick can
                                    // fire during the close sequence.
                                    CloseTimer();
                                    // m_iscancellable is set on the LoginForm before it is closed.
                                    // The list can also contain this form, so this loop closes it
                                    // as well.
                                    foreach (Form frm in frmClose) {
                                        if (frm.Name.Equals("LoginForm"))
                                            (frm as LoginForm).m_iscancellable = true;
                                        frm.Close();
                                    }
                                    // For accounts flagged "Y", dictPITIRF is created only if it
                                    // does not exist yet, so existing entries are kept.
                                    if (loginInfoObj.data.accs.empOrDependent.Equals("Y", StringComparison.CurrentCultureIgnoreCase)) {
                                        if (frmMain.GInstance.dictPITIRF == null)
                                            frmMain.GInstance.dictPITIRF = new Dictionary<string, TradeRequestData>();
                                    }
                                }
                                // Reached for every reply that has an eqAccID, including the
                                // password-change branch.
                                frmMain.GInstance.GaEventTrack("Logged_in", "login", "login_two_factor_authentication", "confirm", "login_two_factor_authentication");
                            }
                        } else {
                            MyMessagebox.Show("Error while logging in. Please try again.");
                        }
                        Logger.Info("Login OTP Authentication done");
                    } catch (Exception ex) {
                        Logger.Error("BgWrk - Completed - " + ex.ToString());
                    }
                };
                bgWrk.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                MyMessagebox.Show("Error while logging in. Please try again.");
            }
        }

        /// <summary>
        /// Accepts only Backspace, Enter and characters that char.IsNumber counts as numeric. Any
        /// other key is marked handled and never reaches the box. Escape closes the form.
        /// </summary>
        private void otp1TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back || char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Enter)
                e.Handled = false;
            else
                e.Handled = true;
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        

        /// <summary>
        /// Backspace in an already empty box moves focus to box 1 and clears it. Clearing it fires
        /// its TextChanged with empty text, so focus is not pushed forward again.
        /// </summary>
        private void otp2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                if(otp2TextBox.Text.Length==0)
                {
                    otp1TextBox.Focus();
                    otp1TextBox.Text = string.Empty;
                }
                    
            }
               
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Same back-step as box 2: Backspace in an empty box 3 clears box 2 and focuses it.
        /// </summary>
        private void otp3TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                if (otp3TextBox.Text.Length == 0)
                {
                    otp2TextBox.Focus();
                    otp2TextBox.Text = string.Empty;
                }
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Backspace in an empty box 4 clears box 3 and focuses it. Clearing box 3 does not change
        /// box 4, so no submit is started.
        /// </summary>
        private void otp4TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                if (otp4TextBox.Text.Length == 0)
                {
                    otp3TextBox.Focus();
                    otp3TextBox.Text = string.Empty;
                }
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The label is drawn before the first tick. For example, 300000 ms formats with mm\:ss as
        /// "05:00". The 1000 ms interval matches the 1000 subtracted on each tick.
        /// </summary>
        private void frmOTP_Load(object sender, EventArgs e)
        {
            try
            {
                this.CenterToParent();
                lbtimer.Text = TimeSpan.FromMilliseconds(maxLimit).ToString(@"mm\:ss");
                otptimer.Interval = 1000;
                otptimer.Start();
                frmMain.GInstance.SetDarkTitleBar(this.Handle);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent. It stops the countdown, drops the event
        /// subscription so a closed form gets no more error callbacks, and clears the prompt-open
        /// flag.
        /// </summary>
        private void frmOTP_FormClosing(object sender, EventArgs e)
        {
            try
            {
                CloseTimer();
                frmMain.GInstance.StaticDataInstance.Login2FAErrorEvent -= StaticDataInstance_Login2FAErrorEvent;
                frmMain.GInstance.isMsg2FAShown = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }



        /// <summary>
        /// Each tick subtracts one interval. For example, 61000 becomes 60000, which is 1 minute
        /// and 0 seconds and is shown as "01:00". Reaching 0 or below stops the timer, shows an
        /// expiry message and closes the form.
        /// </summary>
        private void otptimer_Tick(object sender, EventArgs e)
        {
            try
            {
                maxLimit -= 1000;
                string seconds = string.Empty;
                string minutes = string.Empty;
                if (maxLimit <= 0)
                {
                    CloseTimer();
                    lbtimer.Text = "00:00";
                    Logger.Error("Your OTP has expired time left " + maxLimit.ToString());
                    MyMessagebox.Show("Your OTP has expired.");
                    this.Close();
                }
                else
                {
                    TimeSpan time = TimeSpan.FromMilliseconds(Convert.ToDouble(maxLimit));
                    int sec = time.Seconds;
                    int min = time.Minutes;
                    // Pads single-digit values with a leading zero, so 7 seconds becomes "07".
                    if (sec.ToString().Length.Equals(1))
                    {
                        seconds =  "0" +  sec.ToString();
                    }
                    else
                    {
                        seconds = sec.ToString();
                    }
                    if (min.ToString().Length.Equals(1))
                    {
                        minutes =  "0" +  min.ToString();
                    }
                    else
                    {
                        minutes = min.ToString();
                    }
                    string minsecs = minutes + ":" + seconds;
                    lbtimer.Text = minsecs;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Any exception from frmMain.Correct_response is logged here, so the completion handler
        /// still goes on to check the reply.
        /// </summary>
        private void Correct_response(UserInfoRootObject loginInfoObj) {
            try {
                frmMain.GInstance.Correct_response(loginInfoObj);
            }
            catch (Exception ex) {
                Logger.Error(ex.ToString());
            }
        }    

        /// <summary>
        /// Loads the order book and trade book, then one net-position type chosen by
        /// interop_switch: NetPosition when it is true, NetPositionOld otherwise. An exception
        /// stops the remaining loads and is logged.
        /// </summary>
        private void LoadEODInstances()
        {
            try
            {
                frmMain.GInstance.m_orderbook = OrderBook.GetInstance();
                frmMain.GInstance.m_orderbook.LoadOrderBook();
                frmMain.GInstance.m_tradebook = TradeBook.getInstance();
                frmMain.GInstance.m_tradebook.LoadTradeBook();
                if (frmMain.GInstance.interop_switch)
                {
                    frmMain.GInstance.m_netposition = NetPosition.getInstance();
                    frmMain.GInstance.m_netposition.LoadNP();
                }
                else
                {
                    frmMain.GInstance.m_netpositionold = NetPositionOld.getInstance();
                    frmMain.GInstance.m_netpositionold.LoadNP();
                }


            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Makes every command in frmMain.GInstance.clientcommands visible. An exception stops the
        /// loop partway through and is logged.
        /// </summary>
        private void MakePostClientMenuVisible()
        {
            try
            {
                foreach (Nevron.UI.WinForm.Controls.NCommand command in frmMain.GInstance.clientcommands)
                {
                    command.Properties.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Ignores events with no error or an empty errMsg. Other events are handled inside Invoke,
        /// because the event may be raised off the UI thread and the controls must be touched on
        /// the thread that owns them.
        /// </summary>
        private void StaticDataInstance_Login2FAErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
               
                    if (e != null && e.error != null && !string.IsNullOrEmpty(e.error.errMsg))
                    {
                        try
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Clearing all boxes and returning focus to box 1 readies the next
                                // attempt. The resets do not resubmit, because box 4 is cleared
                                // while box 1 is already empty.
                                otp1TextBox.ResetText();
                                otp2TextBox.ResetText();
                                otp3TextBox.ResetText();
                                otp4TextBox.ResetText();
                                otp1TextBox.Select();
                                otp1TextBox.Focus();
                                typedOTP = string.Empty;
                                // errCd is compared directly. A null code throws inside the Invoke
                                // delegate, and that exception is caught and logged by the catch
                                // around Invoke.
                                if (e.error.errCd.Equals("EOMN0001"))
                                {
                                    MyMessagebox.Show(e.error.errMsg);
                                }                                
                                else if (e.error.errCd.Equals("ELGN0004"))
                                {
                                    // OK closes this prompt and opens the help dialog on its
                                    // second tab over the owner, then marks the session expired
                                    // and not logged in. Cancel leaves the prompt open with the
                                    // boxes cleared.
                                    if (MyMessagebox.Show("You have exceeded the maximum number of login attempts.\n Please unblock the account to proceed.","", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        try
                                        {
                                            CloseTimer();
                                            this.Close();

                                            frmMain.GInstance.GaEventTrack("login_need_help", "login_popup", "login_need_help", "login_need_help", "login_need_help");
                                            LoginNeedHelp.Instance.nTabLoginNeed.SelectedIndex = 1;
                                            LoginNeedHelp.Instance.ShowDialog(this.Owner);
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
                                    // Any other code is shown inline and centred the same way as
                                    // the rejected-code message.
                                    lbinvalidotp.Visible = true;
                                    lbinvalidotp.Text = e.error.errMsg;
                                    lbinvalidotp.Left = this.ClientSize.Width / 2 - lbinvalidotp.Width / 2;
                                }
                            }));
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Invoke - " + ex.Message + ex.StackTrace);
                        }
                    }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Stops the timer, detaches its Tick handler and sets the field to null, so later calls
        /// from the other close paths skip the body. The tick handler itself calls this when time
        /// runs out.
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
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.TextBox otp1TextBox;
        private System.Windows.Forms.TextBox otp2TextBox;
        private System.Windows.Forms.TextBox otp3TextBox;
        private System.Windows.Forms.TextBox otp4TextBox;
        private System.Windows.Forms.Label lbinvalidotp;
        /// <summary>
        /// Created in InitializeComponent and started by the load handler. CloseTimer sets it to
        /// null afterwards.
        /// </summary>
        private System.Windows.Forms.Timer otptimer;
        private System.Windows.Forms.Label lbtimer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container, which holds otptimer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOTP));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbtimer = new System.Windows.Forms.Label();
            this.lbinvalidotp = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.otp2TextBox = new System.Windows.Forms.TextBox();
            this.otp3TextBox = new System.Windows.Forms.TextBox();
            this.otp4TextBox = new System.Windows.Forms.TextBox();
            this.otp1TextBox = new System.Windows.Forms.TextBox();
            this.questionLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.otptimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbtimer);
            this.panel1.Controls.Add(this.lbinvalidotp);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.questionLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 462);
            this.panel1.TabIndex = 0;
            // 
            // lbtimer
            // 
            this.lbtimer.AutoSize = true;
            this.lbtimer.BackColor = System.Drawing.Color.Transparent;
            this.lbtimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbtimer.ForeColor = System.Drawing.Color.White;
            this.lbtimer.Location = new System.Drawing.Point(200, 322);
            this.lbtimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbtimer.Name = "lbtimer";
            this.lbtimer.Size = new System.Drawing.Size(57, 25);
            this.lbtimer.TabIndex = 33;
            this.lbtimer.Text = "00:00";
            this.lbtimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbinvalidotp
            // 
            this.lbinvalidotp.AutoSize = true;
            this.lbinvalidotp.BackColor = System.Drawing.Color.Transparent;
            this.lbinvalidotp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbinvalidotp.ForeColor = System.Drawing.Color.Red;
            this.lbinvalidotp.Location = new System.Drawing.Point(177, 262);
            this.lbinvalidotp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbinvalidotp.Name = "lbinvalidotp";
            this.lbinvalidotp.Size = new System.Drawing.Size(110, 25);
            this.lbinvalidotp.TabIndex = 31;
            this.lbinvalidotp.Text = "Invalid OTP";
            this.lbinvalidotp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbinvalidotp.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.otp2TextBox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.otp3TextBox, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.otp4TextBox, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.otp1TextBox, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 185);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 45);
            this.tableLayoutPanel2.TabIndex = 30;
            // 
            // otp2TextBox
            // 
            this.otp2TextBox.BackColor = System.Drawing.Color.Black;
            this.otp2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otp2TextBox.ForeColor = System.Drawing.Color.White;
            this.otp2TextBox.Location = new System.Drawing.Point(159, 5);
            this.otp2TextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otp2TextBox.MaxLength = 1;
            this.otp2TextBox.Name = "otp2TextBox";
            this.otp2TextBox.Size = new System.Drawing.Size(54, 29);
            this.otp2TextBox.TabIndex = 21;
            this.otp2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.otp2TextBox.TextChanged += new System.EventHandler(this.otp2TextBox_TextChanged);
            this.otp2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.otp2TextBox_KeyPress);
            // 
            // otp3TextBox
            // 
            this.otp3TextBox.BackColor = System.Drawing.Color.Black;
            this.otp3TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otp3TextBox.ForeColor = System.Drawing.Color.White;
            this.otp3TextBox.Location = new System.Drawing.Point(241, 5);
            this.otp3TextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otp3TextBox.MaxLength = 1;
            this.otp3TextBox.Name = "otp3TextBox";
            this.otp3TextBox.Size = new System.Drawing.Size(54, 29);
            this.otp3TextBox.TabIndex = 22;
            this.otp3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.otp3TextBox.TextChanged += new System.EventHandler(this.otp3TextBox_TextChanged);
            this.otp3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.otp3TextBox_KeyPress);
            // 
            // otp4TextBox
            // 
            this.otp4TextBox.BackColor = System.Drawing.Color.Black;
            this.otp4TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otp4TextBox.ForeColor = System.Drawing.Color.White;
            this.otp4TextBox.Location = new System.Drawing.Point(322, 5);
            this.otp4TextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otp4TextBox.MaxLength = 1;
            this.otp4TextBox.Name = "otp4TextBox";
            this.otp4TextBox.Size = new System.Drawing.Size(54, 29);
            this.otp4TextBox.TabIndex = 23;
            this.otp4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.otp4TextBox.TextChanged += new System.EventHandler(this.otp4TextBox_TextChanged);
            this.otp4TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.otp4TextBox_KeyPress);
            // 
            // otp1TextBox
            // 
            this.otp1TextBox.BackColor = System.Drawing.Color.Black;
            this.otp1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otp1TextBox.ForeColor = System.Drawing.Color.White;
            this.otp1TextBox.Location = new System.Drawing.Point(77, 5);
            this.otp1TextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otp1TextBox.MaxLength = 1;
            this.otp1TextBox.Name = "otp1TextBox";
            this.otp1TextBox.Size = new System.Drawing.Size(54, 29);
            this.otp1TextBox.TabIndex = 20;
            this.otp1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.otp1TextBox.TextChanged += new System.EventHandler(this.otp1TextBox_TextChanged);
            this.otp1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.otp1TextBox_KeyPress);
            // 
            // questionLabel
            // 
            this.questionLabel.AutoSize = true;
            this.questionLabel.BackColor = System.Drawing.Color.Transparent;
            this.questionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.questionLabel.ForeColor = System.Drawing.Color.White;
            this.questionLabel.Location = new System.Drawing.Point(18, 135);
            this.questionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(59, 23);
            this.questionLabel.TabIndex = 28;
            this.questionLabel.Text = "label1";
            this.questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(183, 77);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 25);
            this.label2.TabIndex = 27;
            this.label2.Text = "Verify OTP";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(465, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // otptimer
            // 
            this.otptimer.Tick += new System.EventHandler(this.otptimer_Tick);
            // 
            // frmOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33))))); 
            this.ClientSize = new System.Drawing.Size(465, 462);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOTP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OTP Verification";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOTP_FormClosing);
            this.Load += new System.EventHandler(this.frmOTP_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion


    }
}
