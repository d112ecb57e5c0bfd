/*
 * Lets the user check saved and default watchlists, open the checked ones as documents in the main
 * window, or delete checked custom ones. GetInstance hands out one shared form and builds a new
 * one after the old one is disposed. On Load the list box is filled from two sources: the
 * watchlist service callback and a direct account-groups request. The direct request also records
 * default-group IDs in userdefgroup, which View uses to choose a loader for each checked name.
 * Each server call and display path branches on the main form's New_watch_list_Api_Config flag,
 * where "OFF" selects the older endpoints and response shapes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    /// <summary>
    /// The constructor is private, so instances come only from GetInstance.
    /// </summary>
    public class frmUserDefinedWatchlist : NForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private NListBox nLBWatchlists;
        private NButton nButtonDelete;
        private NButton nButtonMakedefault;
        private NButton nButton1;
        private Label label1;
        /// <summary>
        /// IDs of the account's default groups, rebuilt on each PopulatedefWatchlists call. View
        /// checks membership here to pick loadFromAccountdefgrup over loadFromAccount.
        /// </summary>
        private List<string> userdefgroup;
        /// <summary>
        /// Builds a new form when none exists yet or the cached one is disposed, which happens once
        /// a modelessly shown form is closed. Callers therefore never get a disposed window.
        /// </summary>
        internal static frmUserDefinedWatchlist GetInstance()
        {
            if ((frmUserDefinedWatchlist._instance == null) || (frmUserDefinedWatchlist._instance.IsDisposed))
            {
                frmUserDefinedWatchlist._instance = new frmUserDefinedWatchlist();
            }
            return frmUserDefinedWatchlist._instance;
        }

        private frmUserDefinedWatchlist()
        {
            InitializeComponent();
            // Unsubscribing first means this instance is attached at most once. When the main form
            // raises ClosePostLogin_Event, this window closes.
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the service request. The list arrives through WatchlistRetrieved, not as a return
        /// value. A new service object is made on each call, so the unsubscribe before subscribe
        /// guards only that object. Failures are logged and leave the list as it was.
        /// </summary>
        private void PopulateUserWatchlists()
        {
            try
            {
                WatchlistService _Watchlist = new WatchlistService();
                _Watchlist.CallbackGetWatchlists -= WatchlistRetrieved;
                _Watchlist.CallbackGetWatchlists += WatchlistRetrieved;
                _Watchlist.requestWatchlists();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
            
        }
        /// <summary>
        /// Fetches the account's groups directly and adds each default group from defGr to both the
        /// list box and userdefgroup. User groups from usrGr are not listed here; they are added to
        /// the main form's userDefinedWatch only when that list exists.
        /// </summary>
        private void PopulatedefWatchlists()
        {
            try
            {
                userdefgroup = new List<string>();
                string response = string.Empty;
                if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                {
                    Uri uri = new Uri(string.Format("https://nd.fabrikam.example/mw-eq/eq/accounts/{0}/groups", frmMain.GInstance.AccID));
                    response = frmMain.GInstance.StaticDataInstance.GetResponse(uri.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2 * 1000 * 1000, false, true, false, true, false, false);
                    // A null response stops here, and the list keeps whatever the service callback
                    // added.
                    if (response == null) return;
                    var Details = Newtonsoft.Json.JsonConvert.DeserializeObject<WLRootObject>(response);
                    WatchlistOperations _WOperation = new WatchlistOperations();
                    foreach (WLDefGr def in Details.data.defGr)
                    {
                        nLBWatchlists.Items.Add(def.wID);
                        nLBWatchlists.Items[def.wID].Tag = def.wID;
                        userdefgroup.Add(def.wID);
                        // A default group's rows are fetched on entering its grid only when its ID is listed here.
                        if (frmMain.GInstance.userDefinedWatch != null)
                            frmMain.GInstance.userDefinedWatch.Add(def.wID);
                        foreach (WLUsrGr user in Details.data.usrGr)
                        {
                            if (frmMain.GInstance.userDefinedWatch != null)
                                frmMain.GInstance.userDefinedWatch.Add(user.wName);
                        }
                    }
                }
                else
                {
                    // Sends the preferred account type when it is set. If prefAccTyp is null or
                    // empty, for example "", accTyp is sent instead. prfId is sent empty.
                    Uri uri = new Uri("https://nd.fabrikam.example/mw-content/content/accounts/groups?accId=" + frmMain.GInstance.AccID + "&accTyp=" + (string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) + "&prfId=");
                    response = frmMain.GInstance.StaticDataInstance.GetResponse(uri.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2 * 1000 * 1000, false, true, false, true, false, false);
                    var Details = Newtonsoft.Json.JsonConvert.DeserializeObject<get_Check_userwatchlist_Root>(response);
                    foreach (get_Check_userwatchlist_DefGrItem watchlist in Details.data.defGr)
                    {
                        nLBWatchlists.Items.Add(watchlist.grID);
                        nLBWatchlists.Items[watchlist.grID].Tag = watchlist.grID;
                        userdefgroup.Add(watchlist.grID);
                    }
                    foreach (get_Check_userwatchlist_UsrGrItem user in Details.data.usrGr)
                    {
                        if (frmMain.GInstance.userDefinedWatch != null)
                            frmMain.GInstance.userDefinedWatch.Add(user.grID);
                    }
                }
            }
            catch (Exception ex)
            {                
              Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Callback from the watchlist service. With the flag OFF, it lists each wID and shows the
        /// first entry in label1 as the default. An empty list makes wLists[0] throw after the
        /// label was made visible, and the catch logs it. Otherwise each entry is listed by tab, or
        /// by grName when tab is null; entries with neither are skipped, and the label is hidden.
        /// </summary>
        private void WatchlistRetrieved(List<WatchlistPOCO> wLists)
        {
            try
            {
                
            if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
            {

                label1.Visible = true;
                foreach (var wlist in wLists)
                {
                    nLBWatchlists.Items.Add(wlist.wID);
                    nLBWatchlists.Items[wlist.wID].Tag = wlist.wID;
                }
                label1.Text = "Default Watchlist: " + wLists[0].wID;
            }
            else
            {
                foreach (WatchlistPOCO watchlist in wLists)
                {
                    if (watchlist.tab != null)
                    {
                        nLBWatchlists.Items.Add(watchlist.tab);
                        nLBWatchlists.Items[watchlist.tab].Tag = watchlist.tab;
                    }
                    else if (watchlist.grName != null)
                    {
                        nLBWatchlists.Items.Add(watchlist.grName);
                        nLBWatchlists.Items[watchlist.grName].Tag = watchlist.grName;
                    }
                }
                    label1.Visible = false;
            }
        }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
}

        /// <summary>
        /// Deletes each checked watchlist except the five built-in names, which only bring up a
        /// message. A successful delete removes the name from the list box and removes any open
        /// document whose text matches it.
        /// </summary>
        private void nButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                {
                    var checkedItems = nLBWatchlists.CheckedItems;
                    for (int i = 0; i < checkedItems.Length; i++)
                    {
                        // Declared inside the loop, so each callback below captures its own name
                        // rather than the last one checked.
                        string wID = (string)checkedItems[i];
                        if (wID.Equals("My Positions") || wID.Equals("My Watchlist") || wID.Equals("My Holdings") || wID.Equals("Research stocks") || wID.Equals("Strategies"))
                        {
                            MyMessagebox.Show("Can't delete default watchlist " + wID + ".");
                        }
                        else
                        {
                            // On the OFF path the result comes back through
                            // CallbackRemoveWatchlist, and a failure shows the server's message.
                            WatchlistService _Watchlist = new WatchlistService();
                            _Watchlist.CallbackRemoveWatchlist += delegate(bool status, string msg)
                                {
                                    if (status)
                                    {
                                        nLBWatchlists.Items.Remove(wID);

                                        if (frmMain.GInstance.m_DockManager.DocumentManager.GetDocumentByText(wID) != null)
                                        {
                                            frmMain.GInstance.m_DockManager.DocumentManager.RemoveDocument(frmMain.GInstance.m_DockManager.DocumentManager.GetDocumentByText(wID));
                                        }
                                    }
                                    else
                                    {
                                        MyMessagebox.Show(msg, "Error deleting watchlist");
                                    }
                                };
                            _Watchlist.requestDeleteWatchlist(wID);
                        }
                    }
                }
                else
                {
                    // On the new-API path the DELETE call returns its response directly. A null
                    // response or a false sts leaves the list unchanged and shows no message.
                    var checkedItems = nLBWatchlists.CheckedItems;
                    foreach (string name in checkedItems)
                    {
                        if (name.Equals("My Positions") || name.Equals("My Watchlist") || name.Equals("My Holdings") || name.Equals("Research stocks") || name.Equals("Strategies"))
                        {
                            MyMessagebox.Show("Can't delete default watchlist " + name + ".");
                        }
                        else
                        {
                            // The request body is built from the watchlist name by
                            // delete_watchlist_rs.
                            var response = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.fabrikam.example/mw-content/content/accounts/groups", frmMain.GInstance.StaticDataInstance.delete_watchlist_rs(name), GetStaticData.Methods.DELETE, true, false, false, false, 2 * 1000 * 1000, false, false, false, true,false,false);
                            if (response != null)
                            {
                                var Data = Newtonsoft.Json.JsonConvert.DeserializeObject<deleteRootobject>(response);

                                if (Convert.ToBoolean(Data.data.sts))
                                {
                                    nLBWatchlists.Items.Remove(name);

                                    if (frmMain.GInstance.m_DockManager.DocumentManager.GetDocumentByText(name) != null)
                                    {
                                        frmMain.GInstance.m_DockManager.DocumentManager.RemoveDocument(frmMain.GInstance.m_DockManager.DocumentManager.GetDocumentByText(name));
                                    }
                                }
                            }
                        }
                        }
                }
            }
            catch (Exception ex)
            {

                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens each checked watchlist as a new document in the main form's document manager, then
        /// closes this dialog. WatchlistOperations does the loading and passes the filled ctlData
        /// to the action; a null ctlData adds nothing.
        /// </summary>
        private void nButtonView_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaScreenViewTrack("custom_watchlist", "custom_watchlist", "popup");
                WatchlistOperations _WOperation = new WatchlistOperations();
                var checkedItems = nLBWatchlists.CheckedItems;
                for (int i = 0; i < checkedItems.Length; i++)
                {
                    string wID = (string)checkedItems[i];
                    // Declared per iteration, so each action captures its own wID and uses it as
                    // the document title.
                    Action<ctlData> action = delegate(ctlData theCtlData)
                        {
                            if (theCtlData != null)
                            {                                
                                NUIDocument myDoc = new NUIDocument(wID, -1, theCtlData);                               
                                frmMain.GInstance.m_DocMan.AddDocument(myDoc);
                            }
                        };
                    // Names that PopulatedefWatchlists recorded as default groups use the
                    // default-group loader. All other names, including those from the service
                    // callback, use loadFromAccount.
                    if (userdefgroup.Contains(wID))
                    {
                        _WOperation.loadFromAccountdefgrup(wID, action);                        
                    }
                    else
                    {
                        _WOperation.loadFromAccount(wID, action);                        
                    }
                }

                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void DeletedStatus(bool deleted, string wID)
        {
            if (!deleted)
            {
                MyMessagebox.Show("Failed to delete Watchlist " + wID);
            }
            else
            {
                nLBWatchlists.Items.Remove(nLBWatchlists.Items[wID]);
                foreach (NUIDocument doc in frmMain.GInstance.m_DockManager.DocumentManager.Documents)
                {
                    if (doc.Text.Equals(wID))
                    {
                        doc.Dispose();
                    }
                }
            }
        }

        private void ViewStatus(IList<BSIPOCO> data, string wName)
        {
            foreach (NUIDocument doc in frmMain.GInstance.m_DockManager.DocumentManager.Documents)
            {
                if (doc.Text.Equals(wName))
                {
                    frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = doc;
                    doc.Tag = "UserWatchlist";
                    return;
                }
            }
            
            ctlData ctl=new ctlData();
            ctl.Dock = DockStyle.Fill;
            NUIDocument myDoc = new NUIDocument(wName, -1, ctl);
            frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(myDoc);
            frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = myDoc;
            ctl.AddGridRecords(data, true);
        }

        /// <summary>
        /// Key events go to the focused control, so this handler is also wired to the list box and
        /// the Delete and Make Default buttons. That lets Escape close the dialog while one of
        /// those has focus.
        /// </summary>
        private void frmUserDefinedWatchlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        #region Design

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmUserDefinedWatchlist));

        /// <summary>
        /// Cached form returned by GetInstance; replaced once disposed.
        /// </summary>
        private static frmUserDefinedWatchlist _instance;

        /// <summary>
        /// Standard designer disposal: when disposing, it releases the component container if there
        /// is one, then lets NForm release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list spans all three columns of the top row and takes the remaining height. label1
        /// fills the 28-pixel middle row and the buttons fill the 28-pixel bottom row. Minimum and
        /// maximum size are both 347 by 300, and the maximize and minimize boxes are off, so the
        /// dialog cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserDefinedWatchlist));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.nButton1 = new NButton();
            this.nButtonDelete = new NButton();
            this.nLBWatchlists = new NListBox();
            this.nButtonMakedefault = new NButton();
            this.label1 = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.nButton1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nButtonDelete, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nLBWatchlists, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nButtonMakedefault, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new Size(331, 262);
            this.tableLayoutPanel1.TabIndex = 1;

            this.nButton1.Dock = DockStyle.Fill;
            this.nButton1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nButton1.Location = new Point(3, 237);
            this.nButton1.Name = "nButton1";
            this.nButton1.Size = new Size(93, 22);
            this.nButton1.TabIndex = 6;
            this.nButton1.Text = "View";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new EventHandler(this.nButtonView_Click);

            this.nButtonDelete.AutoSize = true;
            this.nButtonDelete.Dock = DockStyle.Fill;
            this.nButtonDelete.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nButtonDelete.Location = new Point(234, 237);
            this.nButtonDelete.Name = "nButtonDelete";
            this.nButtonDelete.Size = new Size(94, 22);
            this.nButtonDelete.TabIndex = 2;
            this.nButtonDelete.Text = "Delete";
            this.nButtonDelete.UseVisualStyleBackColor = false;
            this.nButtonDelete.Click += new EventHandler(this.nButtonDelete_Click);
            this.nButtonDelete.KeyDown += new KeyEventHandler(this.frmUserDefinedWatchlist_KeyDown);

            this.nLBWatchlists.CheckBoxDataMember = "";
            this.nLBWatchlists.CheckBoxes = true;
            this.nLBWatchlists.CheckOnClick = true;
            this.tableLayoutPanel1.SetColumnSpan(this.nLBWatchlists, 3);
            this.nLBWatchlists.Dock = DockStyle.Fill;
            this.nLBWatchlists.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nLBWatchlists.Location = new Point(8, 7);
            this.nLBWatchlists.Margin = new Padding(8, 7, 8, 7);
            this.nLBWatchlists.Name = "nLBWatchlists";
            this.nLBWatchlists.Size = new Size(315, 192);
            this.nLBWatchlists.TabIndex = 3;
            this.nLBWatchlists.KeyDown += new KeyEventHandler(this.frmUserDefinedWatchlist_KeyDown);

            this.nButtonMakedefault.Dock = DockStyle.Fill;
            this.nButtonMakedefault.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nButtonMakedefault.Location = new Point(102, 237);
            this.nButtonMakedefault.Name = "nButtonMakedefault";
            this.nButtonMakedefault.Size = new Size(126, 22);
            this.nButtonMakedefault.TabIndex = 5;
            this.nButtonMakedefault.Text = "Make Default Watchlist";
            this.nButtonMakedefault.UseVisualStyleBackColor = false;
            this.nButtonMakedefault.Visible = false;
            this.nButtonMakedefault.KeyDown += new KeyEventHandler(this.frmUserDefinedWatchlist_KeyDown);

            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 206);
            this.label1.Name = "label1";
            this.label1.Size = new Size(325, 28);
            this.label1.TabIndex = 7;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(331, 262);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(347, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(347, 300);
            this.Name = "frmUserDefinedWatchlist";
            this.Text = "My Watchlists";
            this.Load += new EventHandler(this.frmUserDefinedWatchlist_Load);
            this.KeyDown += new KeyEventHandler(this.frmUserDefinedWatchlist_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// Both sources fill the same list box: the service request first, then the direct group
        /// request. The second call also creates userdefgroup, which View relies on.
        /// </summary>
        private void frmUserDefinedWatchlist_Load(object sender, EventArgs e)
        {
            PopulateUserWatchlists();
            PopulatedefWatchlists();
        }
    }
}
