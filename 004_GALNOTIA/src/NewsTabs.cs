using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// A live-squawk news tab: the WPF result list (as in ResultUpdate) filled from a news page, with
    /// streamed stories put on top. Escape closes the live squawk.
    /// </summary>
    public class NewsListControl : UserControl
    {
        public GeneralGridWPF.ResultGridUC wpfAddressCtrl;

        private readonly HashSet<string> _Guids = new HashSet<string>();

        public NewsListControl()
        {
            var elementHost = new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill };
            Controls.Add(elementHost);
            wpfAddressCtrl = new GeneralGridWPF.ResultGridUC();
            wpfAddressCtrl.InitializeComponent();
            elementHost.Child = wpfAddressCtrl;
            wpfAddressCtrl.EscapePressed += (s, e) => frmMain.GInstance.m_livesquawk.closingEvent();
        }

        /// <summary>
        /// Adds one story; a story already shown (same guid) is skipped.
        /// </summary>
        protected void AddStory(string guid, string date, string title, string desc, string stock, string sym, bool onTop)
        {
            if (!string.IsNullOrEmpty(guid) && !_Guids.Add(guid))
            {
                return;
            }
            var row = new GeneralGridWPF.Result
            {
                Date = date,
                Stock = stock,
                sym = sym,
                description = title + Environment.NewLine + desc,
                guid = guid
            };
            if (onTop)
            {
                wpfAddressCtrl.Resultlist.Insert(0, row);
            }
            else
            {
                wpfAddressCtrl.Resultlist.Add(row);
            }
        }

        /// <summary>
        /// Empties the list (a fresh page replaces the stories shown).
        /// </summary>
        protected void ClearStories()
        {
            wpfAddressCtrl.Resultlist.Clear();
            _Guids.Clear();
        }

        /// <summary>
        /// Puts a streamed story on top of the list.
        /// </summary>
        protected void AddStreamedStory(LiveNewsRootObject news)
        {
            LiveNewsData data = news?.response?.data;
            if (data == null)
            {
                return;
            }
            var element = data.custom_elements?.FirstOrDefault();
            AddStory(data.guid, data.date, data.title, data.description, element?.dpName, element?.sym, true);
        }
    }

    /// <summary>
    /// The "General" tab: general and special news.
    /// </summary>
    public class GeneralandSpecial : NewsListControl
    {
        /// <summary>
        /// Shows a fetched page (clearing the list when cleardictionary is true) or, when news is given,
        /// puts that streamed story on top.
        /// </summary>
        public void flashData(GNRootObject page, bool cleardictionary = true, LiveNewsRootObject news = null)
        {
            if (news != null)
            {
                AddStreamedStory(news);
                return;
            }
            if (cleardictionary)
            {
                ClearStories();
            }
            foreach (GNContent item in page?.data?.content ?? new List<GNContent>())
            {
                var element = item.customElements?.FirstOrDefault();
                AddStory(item.guid, item.date, item.title, item.desc, element?.dpName, element?.sym, false);
            }
        }
    }

    /// <summary>
    /// The "Block Deals" tab: bulk and block deal news.
    /// </summary>
    public class BlockDeals : NewsListControl
    {
        public void flashData(BDRootObject page, bool cleardictionary = true, LiveNewsRootObject news = null)
        {
            if (news != null)
            {
                AddStreamedStory(news);
                return;
            }
            if (cleardictionary)
            {
                ClearStories();
            }
            foreach (BDContent item in page?.data?.content ?? new List<BDContent>())
            {
                var element = item.customElements?.FirstOrDefault();
                AddStory(item.guid, item.date, item.title, item.desc, element?.dpName, element?.sym, false);
            }
        }
    }
}
