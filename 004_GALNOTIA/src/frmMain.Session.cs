using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNOTIA.ExternalTOTP;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public partial class frmMain
    {
        #region Login

        /// <summary>
        /// Shows the modal login window; the OTP forms finish the login and close it. cancellable
        /// is false after a session expiry.
        /// </summary>
        public void PerformLogin(bool cancellable)
        {
            Logger.Debug("frmMain - PerformLogin - IN");
            try
            {
                if (IsLoggedIn || Application.OpenForms.OfType<LoginForm>().Any())
                {
                    return;
                }
                using (LoginForm login = new LoginForm(cancellable, cancellable))
                {
                    login.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - PerformLogin - OUT");
        }

        /// <summary>
        /// Hosts the ETOTP, TOTP or SMS/e-mail OTP control in one window, replacing the control
        /// shown before; the window takes the name each control's login end closes ("frmETOTP",
        /// "frmTOTP", "frmVOTP").
        /// </summary>
        public void ShowOTPForm(bool etotp, bool totp, bool otp, bool isLogin)
        {
            Logger.Debug("frmMain - ShowOTPForm - IN");
            try
            {
                isETOTP = true;
                if (tOtpForm == null || tOtpForm.IsDisposed)
                {
                    tOtpForm = new NForm();
                    tOtpForm.Text = "OTP Verification";
                    tOtpForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                    tOtpForm.MaximizeBox = false;
                    tOtpForm.MinimizeBox = false;
                    tOtpForm.ShowInTaskbar = false;
                    tOtpForm.StartPosition = FormStartPosition.CenterScreen;
                    tOtpForm.BackColor = Color.FromArgb(33, 33, 33);
                    NForm host = tOtpForm;
                    host.FormClosed += (s, e) =>
                    {
                        isETOTP = false;
                        if (tOtpForm == host)
                        {
                            tOtpForm = null;
                        }
                    };
                }
                tOtpForm.Name = etotp ? "frmETOTP" : totp ? "frmTOTP" : "frmVOTP";
                foreach (Control old in tOtpForm.Controls.Cast<Control>().ToList())
                {
                    tOtpForm.Controls.Remove(old);
                    old.Dispose();
                }
                UserControl control;
                if (etotp)
                {
                    ETOTP e = new ETOTP(tOtpForm);
                    e.CloseETOTPEvent += FrmMain_CloseETOTPEvent;
                    control = e;
                }
                else if (totp)
                {
                    TOTP t = new TOTP(tOtpForm);
                    t.CloseTOTPEvent += FrmMain_CloseETOTPEvent;
                    control = t;
                }
                else
                {
                    VerifyOTP v = new VerifyOTP(tOtpForm);
                    v.CloseOTPEvent += FrmMain_CloseETOTPEvent;
                    control = v;
                }
                tOtpForm.ClientSize = control.Size;
                control.Dock = DockStyle.Fill;
                tOtpForm.Controls.Add(control);
                if (!tOtpForm.Visible)
                {
                    Form owner = Application.OpenForms.OfType<LoginForm>().FirstOrDefault();
                    tOtpForm.Show(owner ?? (Form)this);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - ShowOTPForm - OUT");
        }

        /// <summary>
        /// The TOTP countdown ran out: an SMS/e-mail OTP is requested and its form shown.
        /// </summary>
        public void SendVerifyOtp(bool show)
        {
            try
            {
                string res = StaticDataInstance.GetResponse("https://login.tradeapi.example/ixleza-login/login/account/validatepassword/" + EtotpKey, StaticDataInstance.GetAuthLogin(EtotpVal, StaticDataInstance.GetLocalIPAddress()), GetStaticData.Methods.POST, false);
                if (res != null && show)
                {
                    ShowOTPForm(false, false, true, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape on an OTP control closes its host window.
        /// </summary>
        public void FrmMain_CloseETOTPEvent(object sender, OTP e)
        {
            try
            {
                if (e != null && e.isClosed && tOtpForm != null)
                {
                    tOtpForm.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the reply fields the later steps read without a null check.
        /// </summary>
        public void Correct_response(UserInfoRootObject loginInfoObj)
        {
            if (loginInfoObj?.data?.accs == null)
            {
                return;
            }
            if (loginInfoObj.data.accs.empOrDependent == null)
            {
                loginInfoObj.data.accs.empOrDependent = "N";
            }
            if (!string.IsNullOrEmpty(loginInfoObj.data.accTyp))
            {
                accType = loginInfoObj.data.accTyp;
            }
        }

        public void RunConsents()
        {
            Logger.Info("frmMain - RunConsents - " + UserName);
        }

        /// <summary>
        /// Background post-login work: the order/trade stream, the indices, the reports' date presets, the user's
        /// market-watch settings (the grids' refresh rate among them), the DP accounts the holdings screens read and the
        /// chart cache (Chart.db, downloaded again when its session timings are not today's), which ctlChart reads.
        /// </summary>
        public void RunallLoginTasks()
        {
            Utils.FinanceDates();
            Utils.GetMarketstyle(null);
            getdepository = StaticDataInstance.GetResponse(GAPI.GetDepositoryDetails, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
            dpobj = getdepository == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<DPRootObject>>(getdepository);
            SSLStreamer streamer = SSLStreamer.GetStreamer();
            streamer.IsOrderFilerEnabled = true;
            streamer.SendOrderFilerRequest();
            Utils.ReadChartData();
        }

        public void OpenAllUserWatchLists()
        {
            WatchlistService service = new WatchlistService();
            // The user's own lists fill a restored tab or open a new one; a default group (My Holdings, My Positions)
            // fills only a tab the layout restored.
            Action<List<WatchlistPOCO>, bool> take = (wLists, openNew) =>
            {
                WatchlistOperations operations = new WatchlistOperations();
                foreach (WatchlistPOCO wlist in wLists)
                {
                    string wID = wlist.wID;
                    // The watchlist's grid fetches its rows on entering only for names listed here.
                    userDefinedWatch.Add(wID);
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        // A tab the layout restored is filled from the account; another list opens in a new tab.
                        if (m_DocMan.GetDocumentByText(wID)?.Client is ctlData restored)
                        {
                            // The layout restores every account list as the user's own: a default group takes no symbols.
                            if (!openNew)
                            {
                                restored.watchlistType = DDFDataManager.WatchlistTypes.defgrp;
                            }
                            FillFromAccount(restored, wID);
                            return;
                        }
                        if (!openNew)
                        {
                            return;
                        }
                        operations.loadFromAccount(wID, ctl =>
                        {
                            if (ctl != null && m_DocMan.GetDocumentByText(wID) == null)
                            {
                                m_DocMan.AddDocument(new NUIDocument(wID, -1, ctl));
                                FillFromAccount(ctl, wID);
                            }
                        });
                    }));
                }
            };
            service.CallbackGetWatchlists += (wLists) => take(wLists, true);
            service.CallbackGetDefaultWatchlists += (defLists) => take(defLists, false);
            service.requestWatchlists();
        }

        /// <summary>The list's rows from the account, as a click on its tab fetches them.</summary>
        private void FillFromAccount(ctlData watchlist, string wID)
        {
            WatchlistService service = new WatchlistService();
            service.CallbackUserSymbolData += (status, stocks, fetchMsg, updatedOn) =>
            {
                if (status)
                {
                    watchlist.AddGridRecords(stocks, true);
                }
            };
            service.requestUserSymbolData(wID);
        }

        public void AlertChecker()
        {
            Logger.Info("frmMain - AlertChecker - " + (alert != null));
        }

        public void LoadEODInstances()
        {
            try
            {
                m_orderbook = OrderBook.GetInstance();
                // The book fills from the reports before its reload's reply is in: an Order Book left open across a
                // logout is loaded again once the new user's book has come, as Orders > Order Book loads it.
                ReportSynth.LoadOrderBook(false).ContinueWith(t =>
                {
                    if (m_orderbook != null && m_orderbook.Created)
                    {
                        m_orderbook.LoadOrderBook();
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
                m_tradebook = TradeBook.getInstance();
                m_tradebook.LoadTradeBook();
                if (interop_switch)
                {
                    m_netposition = NetPosition.getInstance();
                    m_netposition.LoadNP();
                }
                else
                {
                    m_netpositionold = NetPositionOld.getInstance();
                    m_netpositionold.LoadNP();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void MakePostClientMenuVisible()
        {
            try
            {
                foreach (NCommand command in clientcommands)
                {
                    command.Properties.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public string GetJWTToken()
        {
            return "Bearer " + JWTToken;
        }

        #endregion

        #region Logoff

        /// <summary>
        /// Handler of GetStaticData.LogOffListener and of the Logout command. A sender of true is a
        /// forced logoff (session expired): no logout request is sent and login is offered again.
        /// </summary>
        public void StaticDataInstance_LogOffListener(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => StaticDataInstance_LogOffListener(sender, e)));
                return;
            }
            Logger.Debug("frmMain - StaticDataInstance_LogOffListener - IN");
            try
            {
                if (!IsLoggedIn)
                {
                    return;
                }
                bool forced = sender is bool && (bool)sender;
                if (!forced)
                {
                    StaticDataInstance.GetResponse(GAPI.Logout + UserName, null, GetStaticData.Methods.DELETE, true);
                    Task.Run(() => StaticDataInstance.Logouttx3admin());
                }
                isLoggedOff = true;
                Close_PostLoginWindows(forced);
                IsLoggedIn = false;
                AccID = null;
                UserName = JSessionID = JWTToken = null;
                UserInfoRootObj = loginResponse = null;
                dpobj = null;
                respsh = null;
                respMF = null;
                getMandetails = null;
                respshsummaryncd = respshsummaryetf = getdepository = getbankdetails = null;
                result = null;
                MynewprofileApi = null;
                getrmdetails = getclientplan = profiledp = null;
                dictPITIRF = null;
                isPITIRF = false;
                LogOff_UIChanges();
                RefreshUserSettings();
                GaEventTrack("logout", "logout", "logout", forced ? "session_expired" : "logout|yes", "logout");
                if (forced && Visible)
                {
                    ctlmsgs_instance?.DisplayError("Session expired. Please login again.", OutputListViewLog.OutputIcon.Warning, "ERROR");
                    BeginInvoke((MethodInvoker)(() => PerformLogin(false)));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            Logger.Debug("frmMain - StaticDataInstance_LogOffListener - OUT");
        }

        /// <summary>
        /// Empties the account lists' tabs, raises ClosePostLogin_Event so the post-login screens remove themselves
        /// (the reports are emptied first, for the books that stay open), and forgets the book instances.
        /// </summary>
        public void Close_PostLoginWindows(bool forced)
        {
            try
            {
                // The next login fills each from the new account alone: a list the new user doesn't have stays empty.
                foreach (NUIDocument doc in m_DocMan.Documents)
                {
                    if (doc.Client is ctlData list && (list.watchlistType == DDFDataManager.WatchlistTypes.UserDefined || list.watchlistType == DDFDataManager.WatchlistTypes.defgrp))
                    {
                        list.ClearGridRecords();
                    }
                }
                userDefinedWatch.Clear();
                ReportSynth?.ClearReportsCache();
                // The holdings are fetched only while these are empty: the next user's Holdings fetches its own.
                HoldingReport.mtfhdg.Clear();
                HoldingReport.mfData.Clear();
                ClosePostLogin_Event(forced, EventArgs.Empty);
                m_orderbook = null;
                m_tradebook = null;
                m_netposition = null;
                m_netpositionold = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        public void LogOff_UIChanges()
        {
            loginMenuItem.Enabled = true;
            logoutMenuItem.Enabled = false;
            LockapplicationMenuItem.Enabled = false;
            ChangePasswordMenuItem.Enabled = false;
            foreach (NCommand command in clientcommands)
            {
                command.Properties.Visible = false;
            }
            nlogin.Properties.Text = "Welcome";
            nopenaccout.Properties.Text = "Open an Account";
            nopenaccout.Enabled = true;
            nopenaccout.Properties.Visible = true;
            this.Text = "TX3 " + GetRevision() + " Ixvetra Wealth Management";
        }

        /// <summary>
        /// Back to the settings of no user: the user's settings dialog is dropped and the defaults
        /// are read again.
        /// </summary>
        public void RefreshUserSettings()
        {
            try
            {
                if (usrsettings != null)
                {
                    usrsettings.Dispose();
                    usrsettings = null;
                }
                Utils.GetOrderPlacmntBasketOrderGeneralSettings();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        #endregion
    }
}
