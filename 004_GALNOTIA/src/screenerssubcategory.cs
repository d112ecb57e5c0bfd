/*
 * Shows one screener as a row with an icon, a name button and two overlapping star images, where
 * which star is visible marks favourite state. One constructor takes a normal screener entry; the
 * other takes a favourite entry plus the parent panel, and Load picks the matching data by
 * checking whether fvt is "Favourites", asking for login first in that case. Icons are downloaded
 * once into the app data "Screeners" folder and read from there afterwards. The button's Name
 * holds the screener id, which is what gets sent when the button opens the screener's data or a
 * star adds or removes it as a favourite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public partial class screenerssubcategory : UserControl
    {
        /// <summary>
        /// Both sources start as empty instances; only the one given to the constructor is filled.
        /// </summary>
        Scrmergescreener subcat = new Scrmergescreener();
        Screenergetfvrt subcatfvt = new Screenergetfvrt();
        public screenerssubcategory(Scrmergescreener subcategory)
        {
            InitializeComponent();
            subcat = subcategory;
        }

        /// <summary>
        /// Stays empty unless the favourites constructor sets it, so the Equals checks never run on
        /// null.
        /// </summary>
        string fvt = string.Empty;
        string locrank = string.Empty;

        /// <summary>
        /// Parent panel that lists favourites; it shrinks when a favourite is removed from it.
        /// </summary>
        screenersmaincategory pnlsubmenu;

        public screenerssubcategory(Screenergetfvrt subcategory, string fvt,screenersmaincategory pnlsubmenu)
        {
            InitializeComponent();
            subcatfvt = subcategory;
            this.fvt = fvt;
            this.pnlsubmenu=pnlsubmenu;
        }

        private void screenerssubcategory_Load(object sender, EventArgs e)
        {
            string folderPath = System.IO.Path.Combine(frmMain.GInstance.AppDataPath, "Screeners");
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
            if (fvt.Equals("Favourites"))
            {
                if (frmMain.GInstance.IsLoggedIn)
                {
                    fvrtclick();
                }
                else
                {
                    frmMain.GInstance.PerformLogin(true);
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        fvrtclick();
                    }
                }
            }
            else
            {
                // A null path means the image name resolved outside the icon folder, and the icon
                // is left unchanged.
                string iconfile = screenericonfile(subcat.img);
                if (iconfile != null)
                {
                    if (!File.Exists(iconfile))
                    {
                        using (WebClient wc = new WebClient())
                        {
                            wc.DownloadFile(frmMain.GInstance.screneericonpath + subcat.img + ".png", iconfile);
                        }
                    }
                    pbscreener.Image = Image.FromFile(iconfile);
                }
                // The screener id is stored in the button's Name so click handlers can send it to
                // the API.
                btnsubcategory.Name = subcat.sid;
                btnsubcategory.Text = subcat.sname;
                toolTip1.SetToolTip(btnsubcategory, subcat.sname); 
                // pbstar and pbwhitestar sit at the same spot; showing exactly one of them shows
                // whether the screener is a favourite.
                if (subcat.isfav)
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
          
        }

        private static string screenericonfile(string img)
        {
            // GetFullPath resolves segments such as ".." before the check. For example, an image
            // name of "../x" lands outside the folder, so null is returned.
            string folder = System.IO.Path.GetFullPath(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, "Screeners"));
            string file = System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, img + ".png"));
            // A trailing separator is needed so that a sibling folder such as "ScreenersOld" does
            // not pass the prefix test.
            string prefix = folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? folder : folder + System.IO.Path.DirectorySeparatorChar;
            if (!file.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return null;
            return file;
        }

        public void fvrtclick()
        {
            string iconfile = screenericonfile(subcatfvt.img);
            if (iconfile != null)
            {
                if (!File.Exists(iconfile))
                {
                    using (WebClient wc = new WebClient())
                    {
                        wc.DownloadFile(frmMain.GInstance.screneericonpath + subcatfvt.img + ".png", iconfile);
                    }
                }
                pbscreener.Image = Image.FromFile(iconfile);
            }
            btnsubcategory.Name = subcatfvt.sid;
            btnsubcategory.Text = subcatfvt.sname;
            toolTip1.SetToolTip(btnsubcategory, subcatfvt.sname);
            // Keeps the favourite's rank value from the favourites data.
            locrank = subcatfvt.rank;
            
            if (subcatfvt.isfav)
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

        private void btnsubcategory_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.screneers_str) + "|Category Screen Click", "screeners", "screeners", "Screeners_Name_Clicked|" + Utils.removespace(btnsubcategory.Text), "screeners", null);
            Cursor.Current = Cursors.WaitCursor;
            // A button named "Favourites" requires login; any other screener opens without it.
            if (btnsubcategory.Name.Equals("Favourites"))
            {
                if (frmMain.GInstance.IsLoggedIn)
                {
                    subcatclick();
                }
                else
                {
                    frmMain.GInstance.PerformLogin(true);
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        subcatclick();
                    }
                }
            }
            else
            {
                // subcatclick is not awaited, so the default cursor comes back as soon as the
                // request has been started.
                subcatclick();
            }
            Cursor.Current = Cursors.Default;
        }

        public async Task subcatclick()
        {
            // The request runs on a thread-pool thread. It asks for page 0 with up to 200 rows for
            // the current index group and this screener id.
            await Task.Run(() =>
            {
                string sendscrlistjson = null;
                string postParameters = ("perPageCount=200&pageNumber=0&groupType=INDEX&groupName=" + frmMain.GInstance.screneers_index + "&screenpk=" + btnsubcategory.Name);
                string result = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/getScreenerData?" + postParameters, sendscrlistjson, "POST");
                Task.Delay(1).Wait();
                if (!string.IsNullOrEmpty(result))
                {
                    frmMain.GInstance.btnscreener = btnsubcategory.Name;
                    // The main form is told whether the opened screener is a favourite: true when
                    // the empty star is hidden.
                    if (pbstar.Visible)
                    {
                        frmMain.GInstance.staricon = false;
                    }
                    else
                    {
                        frmMain.GInstance.staricon = true;
                    }
                    // The parse only checks that the response can be read; loadgrid is given the
                    // raw JSON string.
                    var data = JsonConvert.DeserializeObject<Rootscrtable>(result);
                    if (data == null) return;
                    frmMain.GInstance.m_screenersmain.loadgrid(result, btnsubcategory.Text);
                }
                else
                {
                    MyMessagebox.Show("No Screener Data Available");
                    Cursor.Current = Cursors.Default;
                }
            });
        }

        private void pbstar_Click(object sender, EventArgs e)
        {
            if (frmMain.GInstance.IsLoggedIn)
            {
                fvrtornot();
            }
            else
            {
                frmMain.GInstance.PerformLogin(true);
                if (frmMain.GInstance.IsLoggedIn)
                {
                    fvrtornot();
                }
            }
        }

        public void fvrtornot()
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(btnsubcategory.Text) + "|" + Utils.removespace(frmMain.GInstance.screneers_str), "screeners", "screeners", "Screeners_Name_Favourite|" + Utils.removespace(btnsubcategory.Text), "Favourite_Added", null);
            // The star changes at once, before the server has answered.
            pbstar.Visible = false;
            pbwhitestar.Visible = true;
            pbwhitestar.BringToFront();
            // Rank is the current Unix time in seconds, so favourites added later get larger
            // ranks.
            int unixTimestamp = (Int32)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            var Fvrtjson = JsonConvert.SerializeObject(new cg<List<AddFavsfvrt>>(new List<AddFavsfvrt> { new AddFavsfvrt { rank = unixTimestamp, sid = btnsubcategory.Name } }));
            string result = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/addFavorites", Fvrtjson, "POST");
            if (result == null) return;
            var data = JsonConvert.DeserializeObject<ApplicationAddfvrt>(result);
            if (data == null) return;
            // Only a response with a true status changes the hidden empty star's image.
            if (data.data.status)
            {
                pbstar.Image = Properties.Resources.wstar;
            }
        }

        private void pbwhitestar_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(btnsubcategory.Text) + "|" + Utils.removespace(frmMain.GInstance.screneers_str), "screeners", "screeners", "Screeners_Name_Favourite|" + Utils.removespace(btnsubcategory.Text), "Favourite_Removed", null);
            pbwhitestar.Visible = false;
            pbstar.Visible = true;
            pbstar.BringToFront();

            // The request body wraps a one-element array holding this screener's id.
            var delfvrtjson = JsonConvert.SerializeObject(new cf<string[]>(new[] { btnsubcategory.Name.ToString() }));
            string result = fvrtsendapiclass.fvrtsendapi("https://api.broker.example/spr-content/trendlyne/screeners/delFavorites", delfvrtjson, "DELETE");
            if (result == null) return;
            var data = JsonConvert.DeserializeObject<ApplicationAddfvrt>(result);
            if (data == null) return;
            if (data.data.status)
            {
                // In the favourites list, the row hides itself and the parent panel shrinks by
                // this row's height. The resized panel is then stored back on the main form.
                if (fvt.Equals("Favourites"))
                {
                    this.Visible = false;
                    this.Refresh();
                    pnlsubmenu.Height = pnlsubmenu.Height - this.Height;
                    frmMain.GInstance.m_screenercategory = pnlsubmenu; 

                }
               
                // The hidden star goes back to the empty image so it looks right the next time it
                // is shown.
                pbstar.Image = Properties.Resources.emptystars;
            }
        }
    }
}
