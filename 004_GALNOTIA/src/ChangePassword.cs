/*
 * Checks the three password fields, sends the change as a PUT request and closes the window once
 * the reply carries a message. While the request runs, the shared isPwdChng flag on
 * frmMain.GInstance is set; the finally block clears it whatever the outcome. Error text reaches
 * lblMessage only through the event handler. The window attaches that handler when it is built and
 * detaches it when it closes.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Change-password window of the logged-in user. The body comes from Get_ChangePassword_RS;
    /// a server error arrives through GetStaticData.PwdChngEvent while isPwdChng is set.
    /// </summary>
    public partial class ChangePassword : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ChangePassword));

        public ChangePassword()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps exactly one subscription. Removing a
            // handler that was never attached does nothing.
            frmMain.GInstance.StaticDataInstance.PwdChngEvent -= StaticDataInstance_PwdChngEvent;
            frmMain.GInstance.StaticDataInstance.PwdChngEvent += StaticDataInstance_PwdChngEvent;
        }

        private void StaticDataInstance_PwdChngEvent(object sender, ErrorRootObject e)
        {
            if (e != null && e.error != null)
            {
                // BeginInvoke queues the label update on the window's UI thread rather than
                // assuming the event is raised there.
                this.BeginInvoke((MethodInvoker)(() => lblMessage.Text = e.error.errMsg));
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Logger.Debug("ChangePassword - btnSubmit_Click - IN");
            // An empty confirm field is caught by the equality check below, because this line has
            // already rejected an empty new password.
            if (string.IsNullOrEmpty(txtOld.Text) || string.IsNullOrEmpty(txtNew.Text))
            {
                lblMessage.Text = "Please enter the old and the new password.";
                return;
            }
            // string.Equals compares ordinally and case-sensitively, so "Abc" against "abc" is
            // rejected.
            if (!txtNew.Text.Equals(txtConfirm.Text))
            {
                lblMessage.Text = "New password and confirm password do not match.";
                return;
            }
            try
            {
                // The flag is true only while this call runs; finally resets it even when
                // GetResponse or deserialization throws.
                frmMain.GInstance.isPwdChng = true;
                // Get_ChangePassword_RS takes the fields in the order confirm, new, old.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.ChangePassword + frmMain.GInstance.UserName + "/changepassword", frmMain.GInstance.StaticDataInstance.Get_ChangePassword_RS(txtConfirm.Text, txtNew.Text, txtOld.Text), GetStaticData.Methods.PUT, true);
                // On a null result the window stays open and lblMessage is left as it is.
                if (result == null)
                {
                    return;
                }
                RootSetPwd reply = JsonConvert.DeserializeObject<RootSetPwd>(result);
                // The window closes only when the reply has a data part; any other reply leaves it
                // open.
                if (reply != null && reply.data != null)
                {
                    MyMessagebox.Show(reply.data.msg);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the user sees no message from this path.
                Logger.Error(ex.ToString());
            }
            finally
            {
                frmMain.GInstance.isPwdChng = false;
            }
        }

        private void ChangePassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching stops the shared StaticDataInstance from holding and calling into a closed
            // form.
            frmMain.GInstance.StaticDataInstance.PwdChngEvent -= StaticDataInstance_PwdChngEvent;
        }
    }
}
