/*
 * A list row that shows one screener taken from a Scrmergescreener. On load it caches the
 * screener's icon under the app data Screeners folder, then shows the name, a bullish/bearish
 * label and a favorite star. Clicking the button or the label requests that screener's data and
 * passes the raw response to frmMain's screeners view, which renders it. Two overlapping star
 * boxes show the favorite state, and clicking the visible one flips them and calls the add or
 * delete favorites API. The screen id travels between handlers in btnsubcategory.Name, which Load
 * sets from sid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace GALNOTIA
{
    public class searchscreeners : UserControl
    {
        Screenergetfvrt subcatfvt = new Screenergetfvrt();
        string fvt = string.Empty;
         int locrank;
        /// <summary>
        /// The parameterless constructor leaves this default instance in place, so Load reads its
        /// img, sid, sname and subCat fields either way.
        /// </summary>
        Scrmergescreener subcat = new Scrmergescreener();

        private IContainer components;
        private PictureBox pbscreener;
        private PictureBox pbwhitestar;
        private PictureBox pbstar;
        private Button btnsubcategory;
        private Label lbsubcat;
        private ToolTip toolTip1;

        public searchscreeners()
        {
            InitializeComponent();
          
        }
        /// <summary>
        /// Load renders this object, so it must be supplied before the control is first shown.
        /// </summary>
        public searchscreeners(Scrmergescreener subcategory)
        {
            InitializeComponent();
            this.subcat = subcategory;
        }
        private void searchscreeners_Load(object sender, EventArgs e)
        {
            // Creates the cache folder first, because DownloadFile below writes into it and does
            // not create folders.
            string path1 = Path.Combine(frmMain.GInstance.AppDataPath, "Screeners");
            if (!Directory.Exists(path1))
            {
                Directory.CreateDirectory(path1);
            }
            // Downloads the icon only when it is not already cached. For img "abc" the file is
            // Screeners\abc.png and the URL is screneericonpath + "abc.png", so screneericonpath
            // is joined as given, with nothing added between.
            if (!File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "Screeners", subcat.img + ".png")))
            {
                using (WebClient drx = new WebClient())
                {
                    drx.DownloadFile(frmMain.GInstance.screneericonpath +
                       subcat.img + ".png", Path.Combine(frmMain.GInstance.AppDataPath, "Screeners", subcat.img + ".png"));
                }
            }

            pbscreener.Image = System.Drawing.Image.FromFile(Path.Combine(frmMain.GInstance.AppDataPath, "Screeners",
                subcat.img + ".png"));
            // The sid is kept as the button's Name so subcaclick and both star handlers can read
            // it as the screen id.
            this.btnsubcategory.Name = subcat.sid;
            btnsubcategory.Text = subcat.sname;
            toolTip1.SetToolTip(btnsubcategory, subcat.sname);
            lbsubcat.Text = subcat.subCat;

            // Upper-casing makes "bullish" and "Bullish" both turn green; any other text stays
            // white.
            if (lbsubcat.Text.ToUpper().Equals("BULLISH"))
            {
                lbsubcat.ForeColor = Color.Green;
            }
            else if (lbsubcat.Text.ToUpper().Equals("BEARISH"))
            {
                lbsubcat.ForeColor = Color.Red;
            }
            else
            {
                lbsubcat.ForeColor = Color.White;
            }

            // pbstar and pbwhitestar sit at the same point, so only one is made visible. A
            // favorite shows the white star.
            if (subcat.isfav == true)
            {
                pbstar.Visible = false;
                pbwhitestar.Visible = true;
            }
            else
            {

                pbstar.Visible = true;
                pbwhitestar.Visible = false;
            }
        }
        private  void btnsubcategory_Click(object sender, EventArgs e)
        {

            frmMain.GInstance.GaEventTrack(Utils.removespace(lbsubcat.Text.ToUpper()) + "|" + Utils.removespace(btnsubcategory.Text) + "|Overview Screen Search", "screeners", "screeners", Utils.removespace(btnsubcategory.Text + "_Clicked") + "|" + Utils.removespace(btnsubcategory.Text), "screeners");
            // subcaclick contains no await, so it runs to completion on the UI thread before the
            // cursor is reset.
            Cursor.Current = Cursors.WaitCursor;
            subcaclick();
             Cursor.Current = Cursors.Default;
        }
        public async Task subcaclick()
        {
            string pars1;
          

            // Asks for up to 200 rows of page 0 for the index named by screneers_index. With sid
            // "42" the query ends "&screenpk=42".
            pars1 = "perPageCount=200";
            pars1 += "&pageNumber=0";
            pars1 += "&groupType=INDEX";
            pars1 += "&groupName=" + frmMain.GInstance.screneers_index + "";
            pars1 += "&screenpk=" + btnsubcategory.Name;

            string screenersGetData = "https://api.broker.example/spr-content/trendlyne/screeners/getScreenerData?" + pars1;

            // Sends a POST with no body. A null or empty reply goes to the message box branch.
            string response = fvrtsendapiclass.fvrtsendapi(screenersGetData, null, "POST");
            if (!string.IsNullOrEmpty(response))
            {
               
                // Records the selected screener and its favorite state on frmMain for the
                // screeners view. staricon is true when pbstar is hidden, which means the screener
                // is a favorite.
                frmMain.GInstance.btnscreener = btnsubcategory.Name;
                if (pbstar.Visible == true)
                {
                    frmMain.GInstance.staricon = false;
                }
                else
                {
                    frmMain.GInstance.staricon = true;
                }
              
                // The parsed object serves only as a check; loadgrid receives the raw string. A
                // null result returns early, so the search panel stays visible.
                dynamic dynamicDataClass = JsonConvert.DeserializeObject<Rootscrtable>(response);
                if (dynamicDataClass == null)
                {
                    return;
                }
                frmMain.GInstance.m_screenersmain.loadgrid(response, btnsubcategory.Text);

            }
            else
            {
                MyMessagebox.Show("No Screener Data Available");
            }
            // Runs after both a successful load and the "No Screener Data" message.
            frmMain.GInstance.m_screenersmain.pnlsearch.Visible = false;
        }
        private void pbwhitestar_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(lbsubcat.Text.ToUpper() + "|" + btnsubcategory.Text + "|Removed_from_Favorites|OverviewScreenSearch"), "screeners", "screeners", Utils.removespace(frmMain.GInstance.screneers_maincat) + "|" + Utils.removespace(btnsubcategory.Text), "screeners");
            // The stars are swapped before the request, so the row shows "not favorite" even when
            // the reply is null or its status is false.
            pbwhitestar.Visible = false;
            pbstar.Visible = true;
            pbstar.BringToFront();
            // The request body wraps a one-element array holding this row's sid.
            string pars1 = JsonConvert.SerializeObject(new cf<string[]>(
new string[] { btnsubcategory.Name.ToString() }));
            string response = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/delFavorites",
                pars1, "DELETE");

            if (response == null)
            {
                return;
            }
            ApplicationAddfvrt application = JsonConvert.DeserializeObject<ApplicationAddfvrt>(response);
            if (application == null)
            {
                return;
            }
            else
            {
                // The confirmation appears only when the server's status is true.
                if (application.data.status == true)
                {
                    MyMessagebox.Show("Removed from Favorites.");
                    pbstar.Image = Properties.Resources.emptystars;
                }
            }
        }
        private void pbstar_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("Added_in_Favorites|OverviewScreenSearch" + Utils.removespace(btnsubcategory.Text), "screeners", "screeners", Utils.removespace(frmMain.GInstance.screneers_maincat) + "|" + Utils.removespace(btnsubcategory.Text), "screeners");
            pbstar.Visible = false;
            pbwhitestar.Visible = true;
            pbwhitestar.BringToFront();
            // Whole seconds since the Unix epoch, cast to int, become the rank, so later additions
            // get larger ranks.
            TimeSpan t = DateTime.UtcNow - new DateTime(1970, 1, 1);
            int secondsSinceEpoch = (int)t.TotalSeconds;

            string pars1 = JsonConvert.SerializeObject(new cg<List<AddFavsfvrt>>
(new List<AddFavsfvrt>() { new AddFavsfvrt() { rank = secondsSinceEpoch, sid = btnsubcategory.Name.ToString() } }));
            string response = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/addFavorites",
                pars1, "POST");

            if (response == null)
            {
                return;
            }
            // Handles the reply the same way as removal: a null reply or null parse ends silently.
            ApplicationAddfvrt application = JsonConvert.DeserializeObject<ApplicationAddfvrt>(response);
            if (application == null)
            {
                return;
            }
            else
            {
                if (application.data.status == true)
                {
                    MyMessagebox.Show("Added in Favorites.");
                    pbstar.Image = Properties.Resources.wstar;
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns toolTip1. The base class disposes the
        /// child controls.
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
        /// Both stars are placed at (454, 3) and anchored right; pbwhitestar starts hidden. The
        /// label's Click is wired to the button's handler, so clicking anywhere on the text opens
        /// the screener.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbscreener = new System.Windows.Forms.PictureBox();
            this.pbwhitestar = new System.Windows.Forms.PictureBox();
            this.pbstar = new System.Windows.Forms.PictureBox();
            this.btnsubcategory = new System.Windows.Forms.Button();
            this.lbsubcat = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbscreener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbwhitestar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstar)).BeginInit();
            this.SuspendLayout();
            // 
            // pbscreener
            // 
            this.pbscreener.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbscreener.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbscreener.Image = Properties.Resources.wstar;
            this.pbscreener.Location = new System.Drawing.Point(5, 12);
            this.pbscreener.Name = "pbscreener";
            this.pbscreener.Size = new System.Drawing.Size(12, 12);
            this.pbscreener.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbscreener.TabIndex = 10;
            this.pbscreener.TabStop = false;
            // 
            // pbwhitestar
            // 
            this.pbwhitestar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbwhitestar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbwhitestar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbwhitestar.Image = Properties.Resources.wstar;
            this.pbwhitestar.Location = new System.Drawing.Point(454, 3);
            this.pbwhitestar.Name = "pbwhitestar";
            this.pbwhitestar.Size = new System.Drawing.Size(17, 26);
            this.pbwhitestar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbwhitestar.TabIndex = 9;
            this.pbwhitestar.TabStop = false;
            this.pbwhitestar.Visible = false;
            this.pbwhitestar.Click += new System.EventHandler(this.pbwhitestar_Click);
            // 
            // pbstar
            // 
            this.pbstar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbstar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbstar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbstar.Image = Properties.Resources.emptystars;
            this.pbstar.Location = new System.Drawing.Point(454, 3);
            this.pbstar.Name = "pbstar";
            this.pbstar.Size = new System.Drawing.Size(17, 26);
            this.pbstar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbstar.TabIndex = 8;
            this.pbstar.TabStop = false;
            this.pbstar.Click += new System.EventHandler(this.pbstar_Click);
            // 
            // btnsubcategory
            // 
            this.btnsubcategory.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btnsubcategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnsubcategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnsubcategory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnsubcategory.ForeColor = System.Drawing.Color.White;
            this.btnsubcategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsubcategory.Location = new System.Drawing.Point(0, 0);
            this.btnsubcategory.Name = "btnsubcategory";
            this.btnsubcategory.Padding = new System.Windows.Forms.Padding(20, 0, 70, 0);
            this.btnsubcategory.Size = new System.Drawing.Size(474, 35);
            this.btnsubcategory.TabIndex = 7;
            this.btnsubcategory.Text = "Candelstick";
            this.btnsubcategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsubcategory.UseVisualStyleBackColor = false;
            this.btnsubcategory.Click += new System.EventHandler(this.btnsubcategory_Click);
            // 
            // lbsubcat
            // 
            this.lbsubcat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbsubcat.AutoSize = true;
            this.lbsubcat.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.lbsubcat.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbsubcat.ForeColor = System.Drawing.Color.White;
            this.lbsubcat.Location = new System.Drawing.Point(398, 11);
            this.lbsubcat.Name = "lbsubcat";
            this.lbsubcat.Size = new System.Drawing.Size(42, 15);
            this.lbsubcat.TabIndex = 11;
            this.lbsubcat.Text = "bullish";
            this.lbsubcat.Click += new System.EventHandler(this.btnsubcategory_Click);
            // 
            // searchscreeners
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbsubcat);
            this.Controls.Add(this.pbscreener);
            this.Controls.Add(this.pbwhitestar);
            this.Controls.Add(this.pbstar);
            this.Controls.Add(this.btnsubcategory);
            this.Name = "searchscreeners";
            this.Size = new System.Drawing.Size(474, 42);
            this.Load += new System.EventHandler(this.searchscreeners_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbscreener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbwhitestar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
