/*
 * Builds a news panel for one symbol. The constructor fetches today's items from three news feeds
 * into a dictionary keyed by company name, then hosts a WPF result grid and copies each entry into
 * it. The grid is filled once, so loading must finish first. Each dictionary value holds the
 * control's symbol, a "Today | time | category" label, last price, percent change and description,
 * in that order. For general and block-deal items, price and change come from a separate quote
 * request; the results feed supplies them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Integration;
using GeneralGridWPF;
using System.Windows;
using System.Windows.Input;
using Newtonsoft.Json;

namespace GALNOTIA
{
	public partial class Newscontrol : System.Windows.Forms.UserControl
	{
		public Newscontrol(string sym)
		{
			InitializeComponent();
            all_stock = new Dictionary<string, List<string>>();
            symbol = sym;

            // The company name for the symbol is the search term. Loading runs synchronously here,
            // before any UI is built, so slow responses delay construction.
            LoadStaticNews(ContractFileCaching.sym2BSI[sym].CompanyName.ToString());
            var elementHost1 = new ElementHost();
            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            newpanel.Controls.Add(elementHost1);
            wpfAddressCtrl = new GeneralGridWPF.ResultGridUC();
            wpfAddressCtrl.InitializeComponent();
            elementHost1.Child = wpfAddressCtrl;
            wpfAddressCtrl.clicklink += new EventHandler<resultsymargs>(this.wpfAddressCtrl_clicklink);
            wpfAddressCtrl.EscapePressed += new EventHandler<KeyEventArgs>(this.wpfAddressCtrl_EscapePressed);
            // This call must follow the creation of wpfAddressCtrl, because flashdata adds rows to
            // its Resultlist.
            flashdata(all_stock);
        }

        private void flashdata(Dictionary<string, List<string>> all_stock)
        {
            foreach (var data in all_stock)
            {
                string companyname = data.Key;
                // Maps the list by index: 0 to sym, 1 to Date, 2 to ltp, 3 to chgp, 4 to
                // description. The dictionary key becomes Stock, and each row gets a fresh GUID.
                wpfAddressCtrl.Resultlist.Add(new GeneralGridWPF.Result { Date = data.Value[1], Stock = companyname, ltp = data.Value[2], chgp = data.Value[3], sym = data.Value[0], description = data.Value[4], guid = Guid.NewGuid().ToString() });
            }
        }

        private void wpfAddressCtrl_EscapePressed(object sender, KeyEventArgs e)
        {
        }

        private void wpfAddressCtrl_clicklink(object sender, resultsymargs e)
        {
        }

        /// <summary>
        /// Returns "ltp,chgP" for the first symbol in the quote response, for example
        /// "123.45,-0.50". It returns an empty string when the response is null or infoID is not
        /// "0". Callers split the result on the comma.
        /// </summary>
        private string getltp(string sym)
        {
			string lpchgp = "";
			var result2 = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade-api.example/mw-content/content/quote/multiquote/v1",
				frmMain.GInstance.StaticDataInstance.Get_Quote_V1(sym), GetStaticData.Methods.POST, false, false, false, false, 2000000);
			if (result2 != null)
			{
				var root = Newtonsoft.Json.JsonConvert.DeserializeObject<MulQtRoot>(result2);
				if (!string.IsNullOrEmpty(root.msgID))
				{
					Logger.Info("Msg Id : " + root.msgID);
				}

				//made compatible for QDRootObject
				QDRootObject qdRootObject = new MulQtRootToQdRootObjectMapper().Map(root);

				// An infoID of "0" is read as success, and only then are the first symbol's values
				// taken.
				if (qdRootObject.response.infoID == "0")
				{
					string ltp = qdRootObject.response.data.syLst[0].ltp;
					string chgp = qdRootObject.response.data.syLst[0].chgP;
					lpchgp = ltp + "," + chgp;
				}
			}
			return lpchgp;
        }
        /// <summary>
        /// Loads general news, results and block deals in that order, keeping only items dated
        /// today. If any feed gives a null response or body, the method returns at once and skips
        /// the feeds after it. Entries are stored by company name, so a later item for the same
        /// company, in the same or a later feed, replaces the earlier one.
        /// </summary>
        private void LoadStaticNews(string searchString)
        {
            string httpResult;
            string s;
            string date = "";
            List<string> LP = new List<string>();
            // A null or empty search string requests the whole feed; otherwise the term is added
            // as a search query parameter.
            if (string.IsNullOrEmpty(searchString))
            {
                s = "https://trade-api.example/mw-content/content/liveNews/" + NewsCategory.generalNews;
            }
            else
            {
                s = "https://trade-api.example/mw-content/content/liveNews/" + NewsCategory.generalNews + "?search=" + searchString;
            }
            httpResult = frmMain.GInstance.StaticDataInstance.GetResponse(s, null, GetStaticData.Methods.GET,
                false, false, false, false, 2000000);
            if (httpResult == null)
                return;
            GNRootObject gnnews = JsonConvert.DeserializeObject<GNRootObject>(httpResult);
            if (gnnews == null)
                return;

            foreach (var news in gnnews.data.content)
            {
                // The date part before 'T' is parsed and compared with today's local date. The
                // text after 'T' becomes the time in the label.
                DateTime dt = Convert.ToDateTime(news.date.Split('T')[0].ToString());
                if (DateTime.Now.Date == dt)
                {
                    date = "Today";
                    // With custom elements, desc is split on ':'. "ABC Ltd: Q3 profit up" gives
                    // company "ABC Ltd" and description " Q3 profit up", and only the text between
                    // the first and second colon is kept. Items without custom elements all share
                    // the key "" and overwrite one another.
                    string companyname = news.customElements.Count > 0 ? news.desc.Split(':')[0] : "";
                    if (news.customElements.Count > 0)
                    {
                        var sym = news.customElements[0].sym;
                    }

                    string dateandtime = date + " | " + news.date.Split('T')[1] + "  |   " + news.category;
                    string description = news.customElements.Count > 0 ? news.desc.Split(':')[1] : news.desc;
                    string ltp__ = "";
                    string chgp__ = "";
                    // The quote is fetched for this control's symbol on every matching item, not
                    // for the item's company, so each entry carries the same price and change.
                    string result2 = this.getltp(symbol);
                    if (!string.IsNullOrEmpty(result2))
                    {
                        ltp__ = result2.Split(',')[0];
                        chgp__ = result2.Split(',')[1];
                    }
                    LP = new List<string>();
                    LP.Add(symbol);
                    LP.Add(dateandtime);
                    LP.Add(ltp__);
                    LP.Add(chgp__);
                    LP.Add(description);
                    all_stock[companyname] = LP;

                }

            }
            if (string.IsNullOrEmpty(searchString))
            {
                s = "https://trade-api.example/mw-content/content/liveNews/results";
            }
            else
            {
                s = "https://trade-api.example/mw-content/content/liveNews/results?search=" + searchString;
            }
            httpResult = frmMain.GInstance.StaticDataInstance.GetResponse(s, null, GetStaticData.Methods.GET,
                false, false, false, false, 2000000);
            if (httpResult == null)
                return;
            RNRootObject rnnews = JsonConvert.DeserializeObject<RNRootObject>(httpResult);
            if (rnnews == null)
                return;

            string time = "";

            // For each company, today's item descriptions accumulate in desc, each ending in a
            // newline, and every match rewrites the entry. The last write holds all of that
            // company's items from today, with the time of the last one.
            foreach (var news in rnnews.data.content)
            {
                List<string> desc = new List<string>();
                foreach (var nwsitms in news.newsItems)
                {
                    DateTime dt = Convert.ToDateTime(nwsitms.date.Split('T')[0].ToString());
                    if (DateTime.Now.Date == dt)
                    {
                        date = "Today";
                        time = nwsitms.date.Split('T')[1];
                        desc.Add(nwsitms.desc + System.Environment.NewLine);
                        string dateandtime = date + " | " + time + "  |   Equity";
                        string companyname = news.dpName;
                        // Price and change come straight from the results feed, so no quote
                        // request is made here.
                        string ltp_ = news.ltp;
                        string chgp_ = news.chgP;
                        var sym = news.sym;
                        var description = string.Join("", desc.ToArray());
                        LP = new List<string>();
                        LP.Add(symbol);
                        LP.Add(dateandtime);
                        LP.Add(ltp_);
                        LP.Add(chgp_);
                        LP.Add(description);
                        all_stock[companyname] = LP;

                    }
                }

            }
            if (string.IsNullOrEmpty(searchString))
            {
                s = "https://trade-api.example/mw-content/content/liveNews/" + NewsCategory.blockDealsNews;
            }
            else
            {
                s = "https://trade-api.example/mw-content/content/liveNews/" + NewsCategory.blockDealsNews + "?search=" + searchString;
            }
            httpResult = frmMain.GInstance.StaticDataInstance.GetResponse(s, null, GetStaticData.Methods.GET,
                false, false, false, false, 2000000);
            if (httpResult == null)
                return;
            BDRootObject bdnews = JsonConvert.DeserializeObject<BDRootObject>(httpResult);
            if (bdnews == null)
                return;

            // Block deals follow the same steps as general news, including the colon split and the
            // per-item quote request.
            foreach (var news in bdnews.data.content)
            {
                DateTime dt = Convert.ToDateTime(news.date.Split('T')[0].ToString());
                if (DateTime.Now.Date == dt)
                {
                    date = "Today";
                    string companyname = news.customElements.Count > 0 ? news.desc.Split(':')[0] : "";
                    if (news.customElements.Count > 0)
                    {
                        var sym = news.customElements[0].sym;
                    }
                    string dateandtime = date + " | " + news.date.Split('T')[1] + "  |   " + news.category;
                    string description = news.customElements.Count > 0 ? news.desc.Split(':')[1] : news.desc;
                    string ltp__ = "";
                    string chgp__ = "";
                    string result2 = this.getltp(symbol);
                    if (!string.IsNullOrEmpty(result2))
                    {
                        ltp__ = result2.Split(',')[0];
                        chgp__ = result2.Split(',')[1];
                    }

                    LP = new List<string>();
                    LP.Add(symbol);
                    LP.Add(dateandtime);
                    LP.Add(ltp__);
                    LP.Add(chgp__);
                    LP.Add(description);
                    all_stock[companyname] = LP;
                }
            }
        }
    }
}
