/*
 * Shows a lock dialog, owned by the main window, that re-authenticates the current user by posting
 * the typed password and this machine's first IPv4 address to a per-user endpoint. The dialog
 * closes itself, through the main window's laf field, only when the response deserializes to a
 * non-null object. Any exception is only logged. On load it centres on its owner and puts the
 * account id in its title. Exit closes this dialog and then queues a close of the main window.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class LockApplicationForm : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(LockApplicationForm));

        public NameValueCollection appsettings;

        public LockApplicationForm()
        {

            InitializeComponent();
            // Runs in the constructor, so each new instance records one screen view.
            frmMain.GInstance.GaScreenViewTrack("lock_application","lock_application","popup");            
            // CenterToParent in Load centres on this owner, because the form is top-level and has
            // no parent control.
            this.Owner = frmMain.GInstance;
            this.appsettings = System.Configuration.ConfigurationManager.AppSettings;
            this.TopLevel = true;
        }

        /// <summary>
        /// Returns the first InterNetwork (IPv4) entry in the DNS order of the host's address list,
        /// and throws when there is none, for example on an IPv6-only host.
        /// </summary>
        string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("Local IP Address Not Found!");
        }

        private void btnlogin_Click(object sender, EventArgs e)
        {
            try
            {
                string localip = GetLocalIPAddress();
                // A null return is treated as a failed login below; the request body comes from
                // Get_AuthLogin_RS with the typed password and the address found above.
                var q2Answer = frmMain.GInstance.StaticDataInstance.GetResponse( @"https://api.example/login/accounts/" + frmMain.GInstance.UserName + "/2faquestions",frmMain.GInstance.StaticDataInstance.Get_AuthLogin_RS(txtbxpassword.Text, localip), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);


                if (q2Answer != null)
                {
                   var response = JsonConvert.DeserializeObject<GetQuestionRootObject>(q2Answer);
                    if(response != null)
                    {
                        // Success needs only a non-null deserialized object; the instance held in
                        // the main window's laf field is closed and that field is cleared.
                        frmMain.GInstance.laf.Close();
                        frmMain.GInstance.laf = null;
                    }
                    else
                    {
                        MyMessagebox.Show("Error while logging in. Please try again.");
                    }
                }
                else
                {
                   MyMessagebox.Show("Error while logging in. Please try again.");
                }

            }
            catch (System.Exception ex)
            {
                // Failures from the address lookup, the request or deserialization end here; the
                // dialog stays open and the user sees no message.
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        private void txtbxpassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Reuses the login handler, which ignores its sender and arguments.
                this.btnlogin_Click(null, new System.EventArgs());
            }
        }

        private void LockApplicationForm_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
            this.BringToFront();
            this.Text = "Workstation Locked - " + frmMain.GInstance.AccID;
        }

        /// <summary>
        /// Closes this window, then the main window once the modal loop has ended (Mono refuses
        /// to close a window that a modal dialog keeps disabled).
        /// </summary>
        private void btnexittx3_Click(object sender, EventArgs e)
        {
            this.Close();
            frmMain.GInstance.BeginInvoke((MethodInvoker)(() => ((Form)frmMain.GInstance).Close()));
        }
    }


}
