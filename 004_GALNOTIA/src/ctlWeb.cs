using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace GALNOTIA
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ctlWeb : UserControl
    {
        readonly frmMain m_frmMain;

        public string Title;
        public string URL;
        private bool entered = false;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.WebBrowser webBrowser1;

        public ctlWeb(string sURL, string sTitle, frmMain oMain,bool clearcache=true)
        {
            InitializeComponent();
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            m_frmMain = oMain;
            URL = sURL;
            Title = sTitle;
            webBrowser1.AllowNavigation = true;
            webBrowser1.ScriptErrorsSuppressed = true;

            // Removing each handler before adding it keeps at most one subscription per event.
            webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);

            webBrowser1.Navigated -= new WebBrowserNavigatedEventHandler(WebBrowser1_Navigated);
            webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(WebBrowser1_Navigated);

            webBrowser1.Navigating -= new WebBrowserNavigatingEventHandler(WebBrowser1_Navigating);
            webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(WebBrowser1_Navigating);

            webBrowser1.PreviewKeyDown -= new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);

            webBrowser1.NewWindow -= new System.ComponentModel.CancelEventHandler(webBrowser1_NewWindow);
            webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(webBrowser1_NewWindow);

            // Navigation starts only after every handler is attached, so the first page's events
            // are caught.
            webBrowser1.Url = new Uri(URL);
            
        }

        void InjectJS()
        {
            var htmlelementClose = webBrowser1.Document.GetElementById("btnover");
            if (htmlelementClose == null)
            {
                return;
            }
                

            htmlelementClose.AttachEventHandler("onclick", this.WebCloseButtonCallBack);
        }

        private void WebCloseButtonCallBack(object sender,EventArgs e)
        {
            // Both conditions must hold: the button's name is "TX3SE" and "Service Requests" is
            // the active document. The document is closed and SESSION_EXPIRED set before
            // PerformLogin runs.
            if (webBrowser1.Document.GetElementById("btnover").Name.Equals("TX3SE") && frmMain.GInstance.m_DocMan.ActiveDocument.Text.Equals("Service Requests"))
            {
                frmMain.GInstance.CloseActiveDocument();
                frmMain.GInstance.SESSION_EXPIRED = true;
                frmMain.GInstance.PerformLogin(false);
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            // Assumes the grandparent of this control is an INUIDocumentHost.
            if(this.Parent!= null)
                frmMain.GInstance.m_DocMan.RemoveDocument((Parent.Parent as INUIDocumentHost).Document);
        }

        private void tx3seevent(object sender, EventArgs e)
        {
        }

        private void WebBrowser1_Navigating(object sender , WebBrowserNavigatingEventArgs e)
        {
        }

        private void WebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.AttachEventHandler("TX3SE", this.tx3seevent);
            }
        }

        /// <summary>
        /// The browser's status text at the moment of the popup, when it is an absolute address, is
        /// used as both the address and the title of a new document, which replaces the popup; with
        /// no status text the popup is cancelled, and any other status text lets the popup open.
        /// </summary>
        void webBrowser1_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Uri popupUri;
            if (Uri.TryCreate((sender as WebBrowser).StatusText, UriKind.Absolute, out popupUri))
            {
                frmMain.GInstance.OpenURL((sender as WebBrowser).StatusText, (sender as WebBrowser).StatusText,false);
                e.Cancel = true;
            }
            else if (string.IsNullOrEmpty((sender as WebBrowser).StatusText))
            {
                e.Cancel = true;
            }
        }

        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // With the "Web Links" setting on, this control sits in an NCaptionPanel, so that
                // panel is closed; otherwise the active document is closed.
                if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Web Links"]))
                {
                    (Parent as NCaptionPanel).Close();
                    FocusEnabler.Enabler();
                }
                else
                {
                    frmMain.GInstance.CloseActiveDocument();
                    FocusEnabler.Enabler();
                }
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can arrive before a document or its body exists; both are needed
            // below.
            if (webBrowser1.Document == null)
            {
                return;
            }
            if (webBrowser1.Document.Body == null)
            {
                return;
            }

            // The title must match exactly, so only the fund-transfer page gets the mouse hook;
            // any other page skips straight to InjectJS.
            if ((sender as WebBrowser).DocumentTitle.Equals("Ixvetra - Fund Transfer"))
            {
                webBrowser1.Document.Body.MouseDown += new HtmlElementEventHandler(Body_MouseDown);
            }

            InjectJS();
        }

        private void Body_MouseDown(object sender, HtmlElementEventArgs e)
        {
            if (e.MouseButtonsPressed == MouseButtons.Left)
            {
                HtmlElement element = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
                // Any left click on an element whose type attribute is "button", in any letter
                // case, counts; other elements are ignored.
                if (element != null && "button".Equals(element.GetAttribute("type"), StringComparison.OrdinalIgnoreCase))
                {
                    // The refresh only runs while "Add Funds" is the active document, and that
                    // document is closed before "Fund Transfer" is looked up and selected.
                    if (frmMain.GInstance.m_DocMan.ActiveDocument.Text.Equals("Add Funds"))
                    {
                        frmMain.GInstance.CloseActiveDocument();
                        if (frmMain.GInstance.m_DocMan.GetDocumentByText("Fund Transfer") != null)
                        {
                            var fundsdoc = frmMain.GInstance.m_DocMan.GetDocumentByText("Fund Transfer");
                            fundsdoc.Client.Select();
                            // The client's Name decides which funds screen this is; a client with
                            // any other name is selected but not refreshed.
                            if (fundsdoc.Client.Name.Equals("FundsNew"))
                            {
                                (fundsdoc.Client as FundsNew).GetDetails();
                                FundsNew.GInstance.fundtransferhistoryrefreshload();
                                addfundcontol.GInstance.loaddata();
                                // These panels may not exist yet, so their amount boxes are
                                // cleared only when an instance is present.
                                if (UPIcontrol.GInstance != null)
                                {
                                    UPIcontrol.GInstance.amountUpitext.ResetText();
                                }
                                if (InternetBanking.GInstance != null)
                                {
                                    InternetBanking.GInstance.txtaddamount.ResetText();
                                }
                            }
                            else if (fundsdoc.Client.Name.Equals("Funds"))
                            {
                                ((Funds)fundsdoc.Client).GetDetails();
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(30, 31);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(954, 682);
            this.webBrowser1.TabIndex = 140;
            // 
            // ctlWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlWeb";
            this.Size = new System.Drawing.Size(954, 682);
            this.ResumeLayout(false);

        }
    }
}
