/*
 * Builds one collapsible left-menu entry: a category button with a panel beneath it that fills
 * with one screenerssubcategory row per screener when expanded. A click records an analytics event
 * and then expands the entry. For Favourites it fetches the user's favourites from a web API,
 * logging in first if needed. Other categories are looked up in frmMain's stored categories. A
 * second click, or the panel losing focus, collapses the entry again. Expanding sets the control's
 * height to the button height plus 35 pixels per row, and collapsing shrinks it back to the button
 * size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class screenersmaincategory : UserControl
    {
        /// <summary>
        /// Supplies the button's Name and Text. ctaclick later uses the Name, set from cid, to find
        /// the category.
        /// </summary>
        Categorymergescreener maincat;
        public screenersmaincategory(Categorymergescreener maincategory)
        {
            InitializeComponent();
            this.maincat = maincategory;
            // Starts collapsed, showing only the button.
            Size = btnmaincategory.Size;
        }

        private void screenersmaincategory_Load(object sender, EventArgs e)
        {
            btnmaincategory.Name = maincat.cid;
            btnmaincategory.Text = maincat.cname;
            btnmaincategory.Image = Properties.Resources.downerw;
        }

        public void fvrtrefreshcontrol(int height, Panel subpnl)
        {
            // Sizes the panel from its child count. For example, four children at height 35 give a
            // height of 140.
            this.pnlsubmenu.Height = this.pnlsubmenu.Controls.Count * height;
        }
        public async Task localfvrtrefresh()
        {
            await Task.Run(delegate
            {

                // Control changes must run on the thread that owns the button (pnlsubmenu has no
                // handle before its first showing, and Mono runs Invoke on such a control inline on
                // the pool thread). Invoke runs this whole block there, web request included.
                btnmaincategory.Invoke(new MethodInvoker(delegate
                {

                    String rspns = fvrtsendapiclass.fvrtsendapi("https://content.broker.example/screeners/getFavorites", null, "GET");
                    Task.Delay(1).Wait();

                    // A null response, or a null result from deserialization, leaves the menu as
                    // it was.
                    if (rspns != null)
                    {
                        Rootgetfvrt fvrtsObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootgetfvrt>(rspns);
                        if (fvrtsObj != null)
                        {
                            // An empty favourites list shows a message and leaves the panel
                            // hidden.
                            if (fvrtsObj.data.screeners.Count > 0)
                            {
                                pnlsubmenu.Controls.Clear();
                                btnmaincategory.Image = Properties.Resources.uperw;
                                pnlsubmenu.Visible = true;
                                int menubtnheight = btnmaincategory.Height;
                                int menubtnwidth = pnlsubmenu.Width;

                                // Rows are docked Top in list order, so the last favourite ends up
                                // at the top of the panel, unlike ctaclick, which adds them in
                                // reverse.
                                for (int i = 0; i < fvrtsObj.data.screeners.Count; i++)
                                {
                                    screenerssubcategory subcat = new screenerssubcategory(fvrtsObj.data.screeners[i], "Favourites", this);
                                    subcat.Height = 35;
                                    subcat.Dock = DockStyle.Top;
                                    pnlsubmenu.Controls.Add(subcat);
                                    menubtnheight += subcat.Height;
                                }
                                // With a button height of 35 and three favourites, the control
                                // becomes 140 high and the panel 105.
                                Size = new System.Drawing.Size(menubtnwidth, menubtnheight);
                                pnlsubmenu.Size = new Size(menubtnwidth, menubtnheight - btnmaincategory.Height);
                                pnlsubmenu.Dock = DockStyle.Top;
                            }
                            else
                                MyMessagebox.Show("No screenrs found in Favourites.");
                        }                        
                }
                }));
                
            });
        }

        private void btnmaincategory_Click(object sender, EventArgs e)
        {
            // Sends an analytics event, labelled with the category text and the current screener
            // group, before any expand or collapse.
            frmMain.GInstance.GaEventTrack(Utils.removespace(Utils.removespace(btnmaincategory.Text)) + "|" + Utils.removespace(frmMain.GInstance.screneers_str), "screeners", "screeners", "Screeners_left_menu", "screeners", null);

            frmMain.GInstance.screneers_maincat = btnmaincategory.Text;

            // The panel is emptied on every click, so expanding always rebuilds its rows and
            // collapsing discards them.
            pnlsubmenu.Controls.Clear();
            if (!pnlsubmenu.Visible)
            {
                if (btnmaincategory.Text.Equals("Favourites"))
                {
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        // The returned task is not awaited, so the handler goes on to select the
                        // panel before the rows are added.
                        localfvrtrefresh();
                    }
                    else
                    {
                        // Logs in first, then loads the favourites only if the user is logged in
                        // afterwards.
                        frmMain.GInstance.PerformLogin(true);

                        if (frmMain.GInstance.IsLoggedIn)
                        {
                            localfvrtrefresh();
                        }
                    }
                }
                else
                    ctaclick();
            }
            else
            {
                pnlsubmenu.Visible = false;
                Size = btnmaincategory.Size;
                btnmaincategory.Image = Properties.Resources.downerw;
            }
            // Giving the panel focus lets its Leave handler collapse the menu once focus moves
            // elsewhere.
            pnlsubmenu.Select();
        }

        public async Task ctaclick()
        {
            await Task.Run(delegate
            {
                btnmaincategory.Invoke(new MethodInvoker(delegate
                {
                    // Matches on the button Name, which the Load handler set to the category cid.
                    Categorymergescreener ctg = frmMain.GInstance.storage_categories.Find(x => x.cid.Equals(btnmaincategory.Name));
                    if (ctg != null)
                    {
                        btnmaincategory.Image = Properties.Resources.uperw;
                        pnlsubmenu.Visible = true;
                        int menubtnheight = btnmaincategory.Height;
                        int menubtnwidth = pnlsubmenu.Width;

                        // Picks the screener group whose nm equals frmMain's current screener
                        // string. When none matches, the method returns after the panel is already
                        // shown with the up arrow and no rows.
                        int indexx = ctg.screeners.IndexOf(ctg.screeners.Find(s => s.nm.Equals(frmMain.GInstance.screneers_str)));

                        if (indexx == -1)
                            return;
                        // Counting down while docking each row to Top leaves scr[0] at the top of
                        // the panel.
                        for (int i = ctg.screeners[indexx].scr.Count - 1; i >= 0; i--)
                        {
                            screenerssubcategory subcat = new screenerssubcategory(ctg.screeners[indexx].scr[i]);
                            subcat.Height = 35;
                            subcat.Dock = DockStyle.Top;
                            pnlsubmenu.Controls.Add(subcat);
                            menubtnheight += subcat.Height;
                        }
                        this.Size = new System.Drawing.Size(menubtnwidth, menubtnheight);
                        pnlsubmenu.Size = new Size(menubtnwidth, menubtnheight - btnmaincategory.Height);
                        // The panel is docked Fill here, whereas the favourites path docks it Top.
                        pnlsubmenu.Dock = DockStyle.Fill;
                    }
                    else
                        MyMessagebox.Show("No screeners found");
                }));

            });
        }

        private void btnmaincategory_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collapses the menu when focus leaves the panel, doing the same as the collapse branch of
        /// the button click handler.
        /// </summary>
        private void pnlsubmenu_Leave(object sender, EventArgs e)
        {
            pnlsubmenu.Visible = false;
            this.Size = btnmaincategory.Size;
            btnmaincategory.Image = Properties.Resources.downerw;
        }
    }
}
