/*
 * Lets the user turn off external TOTP after re-entering their password. The link reveals the
 * password panel, and typing into it enables the Disable button. The button's handler runs a
 * background task that posts the password for validation. If the status comes back true, it asks
 * for an OTP to be sent, then opens the verification dialog modally on the UI thread. Failures
 * clear the password, and most of them also show a generic message through ShowMsg. While open,
 * the form listens to the shared ETOTPErrorEvent to show server error text, and closes itself when
 * the dialog reports success.
 */
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using System;
using System.Windows.Forms;

namespace GALNOTIA.ExternalTOTP
{
    public partial class frmDisableTOTP : NForm
    {
        /// <summary>
        /// Whether the password is shown as plain text; false matches the '*' PasswordChar the
        /// designer sets, and only pictureshow_Click changes it.
        /// </summary>
        private bool passwordshow = false;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmDisableTOTP));

        public frmDisableTOTP()
        {
            try
            {
                InitializeComponent();

                // The password panel starts hidden and appears only through the link, while the
                // footer label below it stays visible.
                flowLayoutPanel1.Hide();
                // Removing before adding keeps this form's handler attached only once on the
                // shared static data instance. The handler holds this form alive until it is
                // removed again when the form closes.
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
                frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent += StaticDataInstance_ETOTPErrorEvent;
                FormClosed += (s, args) => frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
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
                // Toggles the panel; focus moves to the box only when it is shown, so Enter and
                // Escape reach the box's KeyPress handler.
                if (flowLayoutPanel1.Visible == true)
                    flowLayoutPanel1.Hide();
                else
                {
                    flowLayoutPanel1.Visible = true;
                    txtPwd.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txtTOTP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Enabled exactly while the box has any text, whitespace included; the designer
                // starts the button disabled to match the empty box.
                if (!string.IsNullOrEmpty(txtPwd.Text))
                    btnDisableTOTP.Enabled = true;
                else
                    btnDisableTOTP.Enabled = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void btnDisableTOTP_Click(object sender, EventArgs e)
        {
            // The network calls run on a thread-pool task so the form stays responsive; every
            // control update goes back through Invoke, which blocks the task until the UI thread
            // has run the delegate.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    Logger.Debug("btnDisableTOTP_Click - IN");

                    // The message box here is shown on the UI thread, and the task waits at Invoke
                    // until it is dismissed.
                    Invoke(new MethodInvoker(delegate ()
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(txtPwd.Text))
                            {
                                MyMessagebox.Show("Please enter TX3 Password.");
                                txtPwd.Text = string.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Invoke - Pwd - " + ex.ToString());
                        }
                    }));

                    // Posts the body that ValidateUidPwd builds from the password to the
                    // validation address for the logged-in uid; a null result is treated as
                    // failure below.
                    string sRes = frmMain.GInstance.StaticDataInstance.GetResponse("https://login.broker.example/mw-login/login/account/validateuidpwd/" + frmMain.GInstance.loginResponse.data.accs.uid, frmMain.GInstance.StaticDataInstance.ValidateUidPwd(txtPwd.Text), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);
                    // A null response only clears the password and logs, with no message box,
                    // unlike the deserialization failures that go through ShowMsg.
                    if (sRes == null)
                    {
                        Logger.Error("Something went wrong. Please try again later. Disable ETOTP is not successfull.");

                        Invoke(new MethodInvoker(delegate ()
                        {
                            txtPwd.Text = string.Empty;
                        }));

                        return;
                    }

                    Logger.Debug("ValidateUidPwd - Response - " + sRes.ToString());

                    // Checked in order: whole object, then data, then data.sts; any failed check
                    // clears the password via ShowMsg and ends the task.
                    ValidateUidPwd validateUidPwd = JsonConvert.DeserializeObject<ValidateUidPwd>(sRes);
                    Logger.Debug("ValidateUidPwd - DeserializedResponse - " + validateUidPwd.ToString());
                    if (validateUidPwd == null)
                    {
                        Logger.Error("Issue in Response Deserialization of Disable ETOTP.");
                        ShowMsg();
                        return;
                    }
                    if (validateUidPwd.data == null)
                    {
                        Logger.Error("Issue in Data Deserialization of Disable ETOTP.");
                        ShowMsg();
                        return;
                    }
                    if (!string.IsNullOrEmpty(validateUidPwd.msgID)) { Logger.Info("Message Id - " + validateUidPwd.msgID); }


                    // Only an accepted password leads to the OTP request, a GET with no body for
                    // the same uid, with the account type as a query value.
                    if (validateUidPwd.data.sts)
                    {
                        string res = frmMain.GInstance.StaticDataInstance.GetResponse(@"https://login.broker.example/mw-login/login/etotp/send/otp/" + frmMain.GInstance.loginResponse.data.accs.uid + "?acTyp=" + frmMain.GInstance.accType, null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
                        if (res == null)
                        {
                            Logger.Error("Something went wrong. Please try again later. Disable OTP Verification is not successfull.");

                            Invoke(new MethodInvoker(delegate ()
                            {
                                txtPwd.Text = string.Empty;
                            }));

                            return;
                        }

                        Logger.Info("SendDisableOTP - Response - " + res.ToString());

                        SendDisableOTP sendDisableOTP = JsonConvert.DeserializeObject<SendDisableOTP>(res);
                        Logger.Debug("SendDisableOTP - DeserializedResponse - " + sendDisableOTP.ToString());


                        if (sendDisableOTP == null)
                        {
                            Logger.Error("Issue in Response Deserialization of Disable OTP Verification.");
                            ShowMsg();
                            return;
                        }
                        if (sendDisableOTP.data == null)
                        {
                            Logger.Error("Issue in Data Deserialization of Disable OTP Verification.");
                            ShowMsg();
                            return;
                        }
                        if (!string.IsNullOrEmpty(sendDisableOTP.msgID)) { Logger.Info("Message Id - " + sendDisableOTP.msgID); }

                        // msg is compared without regard to case, so "SUCCESS", "Success" or
                        // "success" all open the dialog; a null msg throws, and the outer catch
                        // only logs it.
                        if (sendDisableOTP.data.msg.Equals("SUCCESS", StringComparison.CurrentCultureIgnoreCase) || sendDisableOTP.data.msg.Equals("Success", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Invoke(new MethodInvoker(delegate ()
                            {
                                // The dialog is given this form, and the handler is removed before
                                // being added, so it stays attached once.
                                frmOTPVerification frmOTP = new frmOTPVerification(this);
                                frmOTP.Focus();
                                frmOTP.Activate();
                                frmOTP.OTPIsClosedEvent -= Otp_OTPIsClosedEvent;
                                frmOTP.OTPIsClosedEvent += Otp_OTPIsClosedEvent;
                                frmOTP.Owner = this;

                                Logger.Info("Disable OTP Verification Screen openned successfully.");

                                // ShowDialog runs inside Invoke, so the background task stays
                                // blocked until the verification dialog closes and its closed
                                // event has been handled.
                                frmOTP.ShowDialog();
                            }));
                        }
                        else
                        {
                            Logger.Error("Disable ETOTP OTP Verification is Unsuccessfull.");
                            ShowMsg();
                        }
                    }
                    else
                    {
                        Logger.Error("Disable ETOTP Status Issue.");
                        ShowMsg();
                    }

                    Logger.Debug("btnDisableTOTP_Click - OUT");
                }
                catch (Exception ex)
                {
                    Logger.Error("Task - " + ex.ToString());
                }
            });
        }

        /// <summary>
        /// Raised by the verification dialog. The password is reset every time it closes, and this
        /// form closes only when isSuccess is true.
        /// </summary>
        private void Otp_OTPIsClosedEvent(object sender, OTP e)
        {
            try
            {
                if (e != null)
                {
                    if (e.isClosed == true)
                    {
                        txtPwd.ResetText();

                        if (e.isSuccess == true)
                        {
                            this.Close();
                            // Removing the handler again is harmless after the FormClosed lambda
                            // has already removed it, since removing an absent delegate does
                            // nothing.
                            frmMain.GInstance.StaticDataInstance.ETOTPErrorEvent -= StaticDataInstance_ETOTPErrorEvent;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Called from the background task; it marshals to the UI thread and returns only after the
        /// message box is dismissed and the password cleared.
        /// </summary>
        private void ShowMsg()
        {
            Logger.Debug("ShowMsg - IN");

            Invoke(new MethodInvoker(delegate ()
            {
                try
                {
                    MyMessagebox.Show("Something went wrong. Please try again later.");
                    txtPwd.Text = string.Empty;
                }
                catch (Exception ex)
                {
                    Logger.Error("Invoke - " + ex.ToString());
                }
            }));

            Logger.Debug("ShowMsg - OUT");
        }

        /// <summary>
        /// Wired to the password box's KeyPress. Enter runs the same click handler only while the
        /// button is enabled, i.e. the box has text. Escape closes the form only while it is
        /// disabled, i.e. the box is empty.
        /// </summary>
        private void btnDisableTOTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (btnDisableTOTP.Enabled == true)
                {
                    if (e.KeyChar == (char)Keys.Enter)
                        btnDisableTOTP_Click(sender, e);
                }
                else
                {
                    if (e.KeyChar == (char)Keys.Escape)
                        this.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void frmDisableTOTP_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level Escape closes the dialog regardless of the password box's contents.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// The two picture boxes sit at the same spot and both call this handler; exactly one of
        /// them is visible, acting as a show/hide toggle.
        /// </summary>
        private void pictureshow_Click(object sender, EventArgs e)
        {
            if (passwordshow == false)
            {
                pictureshow.Visible = true;
                nshowpassword.Visible = false;
                // The text is saved and written back around clearing PasswordChar. Writing it back
                // raises TextChanged, which re-runs the button check with the same text.
                string password = txtPwd.Text;
                txtPwd.PasswordChar = '\0';
                txtPwd.Text = password;
                passwordshow = true;
            }
            else if (passwordshow == true)
            {
                txtPwd.PasswordChar = '*';
                passwordshow = false;
                nshowpassword.Visible = true;
                pictureshow.Visible = false;
            }
        }

        /// <summary>
        /// Shows the server's errMsg only when the event args, the error and a non-empty message
        /// are all present; otherwise nothing is shown.
        /// </summary>
        private void StaticDataInstance_ETOTPErrorEvent(object sender, ErrorRootObject e)
        {
            try
            {
                if (e != null)
                {
                    if (e.error != null)
                    {
                        if (!string.IsNullOrEmpty(e.error.errMsg))
                            MyMessagebox.Show(e.error.errMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
