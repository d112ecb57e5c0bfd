/*
 * Shows news from the RSS/Atom feeds listed in the settings in a virtual list, with the selected
 * story's text in a pane below it. At Load, a worker thread reads saved events from news.xml,
 * fetches every feed, merges new items by EventId, drops those older than the history window and
 * sorts newest first. It then rebuilds the filtered view on the UI thread through Invoke. _news is
 * the master list and _newsFiltered holds the same objects, so flags set through either list show
 * in both. One timer re-runs the update periodically and another marks a selected story read after
 * a second. Dispose saves the splitter ratio and the whole master list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel.Syndication;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using log4net;

namespace GALNOTIA
{
	public class NewsReader : UserControl
	{
		private static readonly ILog Logger = LogManager.GetLogger(typeof(NewsReader));

		/// <summary>
		/// Designer container; Dispose releases the context menus and the image list registered in
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mnuCopyStory;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem mnuToggleFavorite;
		private ToolStripMenuItem mnuMarkUnread;
		private ToolStripMenuItem mnuMarkRead;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem mnuDeleteStory;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem mnuViewFullStory;
		private SplitContainer splitContainer1;
		/// <summary>
		/// Runs in virtual mode: it holds no items, and row i is built on demand from
		/// _newsFiltered[i] in objectListView_RetrieveVirtualItem.
		/// </summary>
		private VirtualListViewEx listView1;
		private ColumnHeader columnHeaderGeneral;
		private ColumnHeader columnHeaderTitle;
		private ColumnHeader columnHeaderDateTime;
		private ImageList imageList;
		private ToolStrip toolStrip1;
		private ToolStripButton cmdSettings;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel lblSearch;
		private ToolStripTextBox txtSearch;
		private ToolStripButton cmdSearch;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripDropDownButton cmdFilter;
		private ToolStripMenuItem mnuSearchResultsFilter;
		private ToolStripMenuItem mnuNoFilterFilter;
		private ToolStripMenuItem mnuUnreadFilter;
		private ToolStripMenuItem mnuReadFilter;
		private ToolStripMenuItem mnuFavoriteFilter;
		private ToolStripMenuItem mnuDeletedFilter;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton cmdRefresh;
		private Label lblStory;
		private ContextMenuStrip contextMenuStrip3;
		private ToolStripMenuItem mnuUnDelete;

		/// <summary>
		/// Every known event, including hidden (deleted) ones; LoadNews and the sort in UpdateNews
		/// replace the list object itself.
		/// </summary>
		private List<NewsEvent> _news = new List<NewsEvent>();
		/// <summary>
		/// The rows listView1 shows; only ApplyFilter rebuilds it, so selected indices always refer
		/// to this list.
		/// </summary>
		private List<NewsEvent> _newsFiltered = new List<NewsEvent>();

		/// <summary>
		/// Set at Load; worker threads marshal UI work through it with Invoke, which is why
		/// UpdateNews checks it for null.
		/// </summary>
		public static NewsReader GInstance = null;

		/// <summary>
		/// Last filter applied; every refresh re-applies it, and it decides which context menu a
		/// selection gets.
		/// </summary>
		private FilterType _currentFilter = FilterType.Visible;
		//
		// Auto-refresh reading.
		//
		public System.Windows.Forms.Timer _autoRefreshTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// One-shot delay: DoSelect starts it and its Tick handler stops it.
		/// </summary>
		private System.Windows.Forms.Timer _markAsReadTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// EventId of the story selected when the delay started; the tick marks it read only if it
		/// is still selected.
		/// </summary>
		private string _markAsReadID = "";

		private System.Resources.ResourceManager _locRM = new System.Resources.ResourceManager("M4.NewsReader.Globalization.Language", typeof(NewsReader).Assembly);

		public NewsReader()
		{
			InitializeComponent();
		}
		/// <summary>
		/// GInstance is set before the worker starts because InitializeNews invokes through it. The
		/// setting Splitter is a fraction of the height, e.g. 0.75 × 302 = 226.5 → 226 px; zero
		/// means none saved, which leaves the story pane 75 px.
		/// </summary>
		private void NewsReader_Load(object sender, EventArgs e)
		{
			GInstance = this;
			ApplyLanguage();

			WaitCursor(true);
			// Threaded load.
			Thread t = new Thread(new ThreadStart(InitializeNews));
			t.Start();

			if (Properties.Settings.Default.Splitter != 0)
			{
				splitContainer1.SplitterDistance = (int)(this.Height * Properties.Settings.Default.Splitter);
			}
			else
			{
				splitContainer1.SplitterDistance = this.Height - 75;
			}

			_markAsReadTimer.Interval = 1000;
			_markAsReadTimer.Tick += new EventHandler(_markAsReadTimer_Tick);

			// The setting Refresh is in minutes, e.g. 5 × 60000 = 300000 ms.
			_autoRefreshTimer.Interval = (Properties.Settings.Default.Refresh) * 60000;
			_autoRefreshTimer.Tick += new EventHandler(_autoRefreshTimer_Tick);
			_autoRefreshTimer.Start();

			// Runs after ApplyLanguage, so this title replaces the localized one.
			this.Text = "Financial News Reader";
		}
		/// <summary>
		/// Replaces the designer's texts with strings from the resource set.
		/// </summary>
		private void ApplyLanguage()
		{
			cmdSettings.Text = _locRM.GetString("Settings");
			lblSearch.Text = _locRM.GetString("Search");
			cmdSearch.Text = _locRM.GetString("Search");
			cmdFilter.Text = _locRM.GetString("Filter");
			cmdRefresh.Text = _locRM.GetString("Refresh");
			mnuUnDelete.Text = _locRM.GetString("UnDelete");
			mnuSearchResultsFilter.Text = _locRM.GetString("SearchResults");
			mnuNoFilterFilter.Text = _locRM.GetString("NoFilter");
			mnuUnreadFilter.Text = _locRM.GetString("Unread");
			mnuReadFilter.Text = _locRM.GetString("Read");
			mnuFavoriteFilter.Text = _locRM.GetString("Favorite");
			mnuDeletedFilter.Text = _locRM.GetString("Deleted");
			mnuMarkRead.Text = _locRM.GetString("MarkRead");
			mnuMarkUnread.Text = _locRM.GetString("MarkUnread");
			mnuDeleteStory.Text = _locRM.GetString("DeleteStory");
			mnuViewFullStory.Text = _locRM.GetString("ViewFullStory");
			mnuCopyStory.Text = _locRM.GetString("CopyStory");
			mnuToggleFavorite.Text = _locRM.GetString("ToggleFavorite");
			columnHeaderTitle.Text = _locRM.GetString("Title");
			columnHeaderDateTime.Text = _locRM.GetString("Date");
			this.Text = _locRM.GetString("RSSReader");
		}

		/// <summary>
		/// A Forms timer ticks on the UI thread, so the fetch moves to a worker; UpdateNewsThread
		/// re-enables the controls and clears the cursor when done.
		/// </summary>
		private void _autoRefreshTimer_Tick(object sender, EventArgs e)
		{
			EnableControls(false);

			WaitCursor(true);
			// Threaded load.
			Thread t = new Thread(new ThreadStart(UpdateNewsThread));
			t.Start();
		}
		/// <summary>
		/// Comparing the id keeps a story the user moved to within the second from being marked in
		/// place of the first one.
		/// </summary>
		private void _markAsReadTimer_Tick(object sender, EventArgs e)
		{
			// Read another message and stop. Mark current message as read.
			if (listView1.SelectedIndices != null && listView1.SelectedIndices.Count > 0 && _newsFiltered[listView1.SelectedIndices[0]].EventId == _markAsReadID)
			{
				_newsFiltered[listView1.SelectedIndices[0]].IsRead = true;
				listView1.Invalidate();
			}

			_markAsReadTimer.Stop();
		}

		/// <summary>
		/// Runs on a worker thread. The saved file is loaded before UpdateNews so fetched items
		/// merge into it and stored read, favourite and hidden flags survive.
		/// </summary>
		private void InitializeNews()
		{
			GInstance.Invoke((MethodInvoker)delegate { EnableControls(false); });
			GInstance.Invoke((MethodInvoker)delegate { lblStory.Text = _locRM.GetString("Loading"); });
			LoadNews("news.xml");

			lock (listView1)
			{
				// Column 1 (title) fills the spare width; column 2 (date) sizes to its content but
				// stays at least 110 px.
				listView1.AdvancedColumnManagementUnsafe.Add(1, new VirtualListViewEx.ColumnManagementInfo()
				{
					FillWhiteSpace = true
				});
				listView1.AdvancedColumnManagementUnsafe.Add(2, new VirtualListViewEx.ColumnManagementInfo()
				{
					MinWidth = 110,
					AutoResizeMode = System.Windows.Forms.ColumnHeaderAutoResizeStyle.ColumnContent
				});
			}

			UpdateNews();
			
			// The control can close during the fetch; Invoke on a disposed control would throw.
			if (this.IsDisposed)
				return;
			
			GInstance.Invoke((MethodInvoker)delegate { listView1.UpdateColumnWidths(); });
			GInstance.Invoke((MethodInvoker)delegate { EnableControls(true); });
			GInstance.Invoke((MethodInvoker)delegate { lblStory.Text = ""; });
			GInstance.Invoke((MethodInvoker)delegate { WaitCursor(false); });
		}

		/// <summary>
		/// Feed URLs, rebuilt from settings at each update.
		/// </summary>
		List<string> _feeds = new List<string>();
		/// <summary>
		/// Days of news kept; 7 until ReloadFeeds reads the setting.
		/// </summary>
		int _history = 7;
		/// <summary>
		/// Serializes UpdateNews between the initial load, timer refreshes and the refresh button.
		/// </summary>
		private readonly object _updateLock = new object();

		/// <summary>
		/// Every space is removed, not only padding, then lines are split with empty ones dropped:
		/// " a \r\n\r\nb" gives ["a", "b"].
		/// </summary>
		public void ReloadFeeds()
		{
			_feeds.Clear();
			_history = Properties.Settings.Default.History;

			string s = Properties.Settings.Default.ActiveFeeds;
			s = s.Replace(" ", "");

			_feeds = s.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
		}

		/// <summary>
		/// Context menus are cleared because the new list resets what the selection means;
		/// listView1_ItemSelectionChanged assigns them again. Read, Unread and Favorite only
		/// consider visible items, while SearchResults also includes hidden ones.
		/// </summary>
		private void ApplyFilter(FilterType filter = FilterType.Visible)
		{
			_currentFilter = filter;

			lblStory.ContextMenuStrip = null;
			listView1.ContextMenuStrip = null;
			List<NewsEvent> f = new List<NewsEvent>();

			if (filter == FilterType.Visible)
			{
				f = _news.Where(f1 => f1.IsVisible == true).ToList();
			}
			else if (filter == FilterType.Deleted)
			{
				f = _news.Where(f1 => f1.IsVisible == false).ToList();
			}
			else if (filter == FilterType.Read)
			{
				f = _news.Where(f1 => f1.IsRead == true && f1.IsVisible == true).ToList();
			}
			else if (filter == FilterType.Unread)
			{
				f = _news.Where(f1 => f1.IsRead == false && f1.IsVisible == true).ToList();
			}
			else if (filter == FilterType.Favorite)
			{
				f = _news.Where(f1 => f1.IsFavourite == true && f1.IsVisible == true).ToList();
			}
			else if (filter == FilterType.SearchResults)
			{
				f = _news.Where(f1 => f1.IsSearchResult == true).ToList();
			}
			try
			{
				// The new list goes in before the size changes, so rows requested during the
				// change can be found.
				_newsFiltered = f;
				listView1.VirtualListSize = f.Count;
			}
			catch (Exception e)
			{
				Logger.Error(e.Message + e.StackTrace);
			}

			// Rows are virtual, so a redraw is what makes them request the new data.
			listView1.Invalidate();
		}
		/// <summary>
		/// Fetches one feed with a 2-second timeout and returns the items that pass the story test
		/// below. Each item has its own try, so one with a missing title or summary is logged and
		/// skipped while the rest are kept.
		/// </summary>
		private List<NewsEvent> RssFeedToNewsEvents(string url)
		{
			List<NewsEvent> events = new List<NewsEvent>();

			try
			{
				HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
				webRequest.Timeout = 2000;
				webRequest.UserAgent = "RssNewsReader/1.0 (info@rssreader.example http://www.rssreader.example/)";
				using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
				{
					using (Stream receiveStream = response.GetResponseStream())
					{
						using (XmlReader reader = new ExtXmlReader(receiveStream))
						{
							SyndicationFeed f = SyndicationFeed.Load(reader);

							foreach (SyndicationItem item in f.Items)
							{
								try
								{
									NewsEvent e = new NewsEvent();
									e.Title = RemoveHTML(item.Title.Text);
									e.Description = RemoveHTML(item.Summary.Text);
									// First link of the item, or empty if it has none.
									e.Link = item.Links.Count > 0 ? item.Links[0].Uri.ToString() : "";
									e.DateTime = item.LastUpdatedTime.DateTime;

									// An unset LastUpdatedTime yields DateTime.MinValue, so the
									// publish date is used.
									if (e.DateTime == DateTime.MinValue)
									{
										e.DateTime = item.PublishDate.DateTime;
									}

									// UpdateNews uses this id to keep an item that is already
									// known from being added again.
									e.EventId = e.GetFullId();

									// Check if item is a story.
									//   Title > 5 chars
									//   Has description
									//   Date > 1 year
									if (e.Title.Length > 5 && e.Description.Length > 10 && e.DateTime > DateTime.Now.AddYears(-1))
									{
										// E.g. "Stocks" (6 chars) passes the title test, "Oil"
										// does not.
										events.Add(e);
									}
								}
								catch (Exception ee)
								{
									Logger.Error(ee.Message + ee.StackTrace);
								}
							}
						}
					}
				}
			}
			catch (Exception ee)
			{
				// A failed request or parse is logged and appended to the ErrorLog setting, which
				// is saved at once; the events collected so far are returned, usually none.
				Logger.Error(ee.Message + ee.StackTrace);
				Properties.Settings.Default.ErrorLog += _locRM.GetString("CouldNotRead") + " " + url + "\r\n";
				Properties.Settings.Default.Save();
			}

			return events;
		}
		/// <summary>
		/// Runs on worker threads; UI changes go through Invoke. Feed items are merged by EventId,
		/// and on a duplicate the existing entry is kept, so its read, favourite and hidden flags
		/// stay.
		/// </summary>
		private void UpdateNews()
		{
			if (Disposing)
				return;

			if (GInstance != null)
				GInstance.Invoke((MethodInvoker)delegate { lblStory.Text = _locRM.GetString("Loading"); });

			//
			// Reload all RSSs.
			//
			lock (_updateLock)
			{
				ReloadFeeds();

				foreach (string i in _feeds)
				{
					List<NewsEvent> events = new List<NewsEvent>();
					try
					{
						events = RssFeedToNewsEvents(i);
					}
					catch (Exception e1)
					{
						Logger.Error(e1.Message + e1.StackTrace);
						continue;
					}

					if (events.Count() > 0)
					{
						foreach (NewsEvent item in events)
						{
							// Linear lookup per item, so merging costs existing × fetched
							// comparisons.
							if (_news.Find(x => x.EventId == item.EventId) == null)
								_news.Add(item);
						}
						// Returns from inside the lock without cleanup or a filter refresh.
						if (this.IsDisposed)
							return;
					}
				}

				//
				// Cleanup.
				//
				RemoveOldNews(DateTime.Now.AddDays(-1 * _history));
				//sort by date
				_news = _news.OrderByDescending(x => x.DateTime).ToList();
			}

			// ApplyFilter runs on the UI thread so _newsFiltered and VirtualListSize change
			// together with painting.
			if (this.IsDisposed)
				return;
			if (GInstance != null)
				GInstance.Invoke((MethodInvoker)delegate { ApplyFilter(_currentFilter); });

			if (GInstance != null)
				GInstance.Invoke((MethodInvoker)delegate { lblStory.Text = ""; });
		}

		/// <summary>
		/// Writes all of _news, hidden items included, to a path relative to the working directory;
		/// any failure is only logged.
		/// </summary>
		private void SaveNews(string fileName)
		{
			try
			{
				XmlSerializer s = new XmlSerializer(typeof(List<NewsEvent>));
				TextWriter w = new StreamWriter(fileName);
				s.Serialize(w, _news);
				w.Close();
			}
			catch (Exception e)
			{
				Logger.Error(e.Message + e.StackTrace);
			}
		}

		/// <summary>
		/// Replaces _news with the file's list. If the file is missing or unreadable, the error is
		/// logged and _news keeps its previous, initially empty, list.
		/// </summary>
		private void LoadNews(string fileName)
		{
			try
			{
				lock (_news)
				{
					XmlSerializer s = new XmlSerializer(typeof(List<NewsEvent>));
					FileStream f = new FileStream(
						fileName,
						FileMode.Open,
						FileAccess.Read,
						FileShare.Read);
					_news = (List<NewsEvent>)s.Deserialize(f);
					f.Close();
				}
			}
			catch (Exception e)
			{
				Logger.Error(e.Message + e.StackTrace);
			}
		}
		private void listView1_Click(object sender, EventArgs e)
		{
			DoSelect();
		}

		/// <summary>
		/// Shows the description and restarts the one-second mark-read delay. Stopping and starting
		/// the refresh timer makes the full interval count from the last selection.
		/// </summary>
		private void DoSelect()
		{
			_markAsReadTimer.Stop();
			if (listView1.SelectedIndices.Count > 0)
			{
				lblStory.Text = _newsFiltered[listView1.SelectedIndices[0]].Description;
				_markAsReadID = _newsFiltered[listView1.SelectedIndices[0]].EventId;
				_markAsReadTimer.Start();
				_autoRefreshTimer.Stop();
				_autoRefreshTimer.Start();
			}
		}
		/// <summary>
		/// Arrow keys change the selection without a click, so the story pane follows them here.
		/// </summary>
		private void listView1_KeyUp(object sender, KeyEventArgs e)
		{
			DoSelect();
		}
		/// <summary>
		/// Delete does nothing in the Deleted view, Return opens the link of every selected row,
		/// and Ctrl+A selects each row; in virtual mode each Items[i] access builds that row
		/// through RetrieveVirtualItem.
		/// </summary>
		private void listView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (_currentFilter != FilterType.Deleted)
				{
					DoDelete();
					e.Handled = true;
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				for (int i = 0; i < listView1.SelectedIndices.Count; i++)
				{
					Help.ShowHelp(this, _newsFiltered[listView1.SelectedIndices[i]].Link);
				}
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.A && e.Control)
			{
				for (int i = 0; i < this.listView1.Items.Count; i++)
				{
					listView1.Items[i].Selected = true;
				}
			}
		}
		/// <summary>
		/// The Deleted view gets the single un-delete menu, the other views the main menu, and no
		/// selection gets none.
		/// </summary>
		private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			listView1.ContextMenuStrip = null;
			lblStory.ContextMenuStrip = null;

			if (listView1.SelectedIndices.Count > 0)
			{
				if (_currentFilter == FilterType.Deleted)
				{
					listView1.ContextMenuStrip = contextMenuStrip3;
					lblStory.ContextMenuStrip = contextMenuStrip3;
				}
				else
				{
					listView1.ContextMenuStrip = contextMenuStrip1;
					lblStory.ContextMenuStrip = contextMenuStrip1;
				}
			}
		}

		/// <summary>
		/// An index past the list can be asked for after the list shrank; the size is resynced and
		/// a blank row is returned.
		/// </summary>
		private void objectListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
		{
			if (_newsFiltered.Count <= e.ItemIndex)
			{
				listView1.VirtualListSize = _newsFiltered.Count;
				e.Item = new ListViewItem("");
				return;
			}

			NewsEvent ev = _newsFiltered[e.ItemIndex];

			e.Item = new ListViewItem("");

			if (ev.IsRead)
			{
				e.Item.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				e.Item.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			}
			// The icon order is hidden, favourite, read, unread; the indices match the image list
			// keys set in InitializeComponent: 0 Gray, 1 Green, 2 Favorite, 3 Delete.
			if (!ev.IsVisible)
			{
				e.Item.ImageIndex = 3;
			}
			else if (ev.IsFavourite)
			{
				e.Item.ImageIndex = 2;
			}
			else if (ev.IsRead)
			{
				e.Item.ImageIndex = 0;
			}
			else
			{
				e.Item.ImageIndex = 1;
			}
			e.Item.SubItems.Add(ev.Title);
			// Day, abbreviated month name and 24-hour time.
			e.Item.SubItems.Add(ev.DateTime.Value.ToString("dd MMM HH:mm"));

			// Search stuff.
			if (ev.IsSearchResult)
			{
				e.Item.ForeColor = System.Drawing.Color.Black;
				e.Item.BackColor = System.Drawing.Color.FromArgb(241, 89, 35);
			}
		}
		/// <summary>
		/// Opens only the first selected row's link.
		/// </summary>
		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			if (listView1.SelectedIndices.Count > 0)
			{
				Help.ShowHelp(this, _newsFiltered[listView1.SelectedIndices[0]].Link);
			}
		}

		/// <summary>
		/// Worker body shared by the refresh timer and the refresh button; it undoes the disabled
		/// controls and wait cursor set by the caller.
		/// </summary>
		private void UpdateNewsThread()
		{
			Application.DoEvents();
			UpdateNews();

			if (this.IsDisposed)
				return;

			if (GInstance != null)
				GInstance.Invoke((MethodInvoker)delegate { EnableControls(true); });
			if (GInstance != null)
				GInstance.Invoke((MethodInvoker)delegate { WaitCursor(false); });
		}
		/// <summary>
		/// Only direct children are touched, here the split container, which disables everything
		/// inside it.
		/// </summary>
		public void EnableControls(bool enable)
		{
			foreach (Control c in this.Controls)
			{
				c.Enabled = enable;
			}
		}
		/// <summary>
		/// Application-wide, so the cursor changes over every form.
		/// </summary>
		public void WaitCursor(bool use)
		{
			Application.UseWaitCursor = use;
		}

		/// <summary>
		/// Line breaks and asterisks are dropped, three entities are replaced, then every character
		/// from '&lt;' to the next '&gt;' is skipped. E.g. " &lt;b&gt;Oil&amp;amp;Gas&lt;/b&gt;\n"
		/// becomes "Oil&amp;Gas". The output is never longer than the input, so the array is big
		/// enough; a '&lt;' with no '&gt;' drops the rest of the text.
		/// </summary>
		public static string RemoveHTML(string source)
		{
			source = source.Replace("\r\n", "");
			source = source.Replace("\n", "");
			// Clear html tags.
			source = source.Replace("*", "");
			source = source.Replace("&nbsp;", " ");
			source = source.Replace("&amp;", "&");
			source = source.Replace("&copy;", "(c)");
			source = source.Trim();
			char[] array = new char[source.Length];
			int arrayIndex = 0;
			bool inside = false;

			for (int i = 0; i < source.Length; i++)
			{
				char let = source[i];
				if (let == '<')
				{
					inside = true;
					continue;
				}
				if (let == '>')
				{
					inside = false;
					continue;
				}
				if (!inside)
				{
					array[arrayIndex] = let;
					arrayIndex++;
				}
			}
			return new string(array, 0, arrayIndex);
		}

		/// <summary>
		/// After RemoveAt the next entry shifts into slot i, so i-- makes it checked too. E.g. ages
		/// 10, 10, 2 days with history 7: i=0 removed, i=0 removed again, then the 2-day entry is
		/// kept.
		/// </summary>
		void RemoveOldNews(DateTime olderThan)
		{
			for (int i = 0; i < _news.Count; i++)
			{
				if (_news[i].DateTime < olderThan)
				{
					_news.RemoveAt(i);
					i--;
				}
			}
		}

		/// <summary>
		/// First throws InvalidOperationException if no entry in _news has this EventId.
		/// </summary>
		NewsEvent GetMasterNewsEvent(NewsEvent ev)
		{
			return _news.First(f => f.EventId == ev.EventId);
		}
		/// <summary>
		/// Only rows of the current view are cleared and matched, case-insensitively through
		/// ToLower. Empty text matches every row, since Contains("") is true. v is lazy and is
		/// evaluated twice, once to set flags and once to count; the flags do not affect the test,
		/// so both passes see the same rows.
		/// </summary>
		int DoSearch(string text)
		{
			// First, clear previous search.
			foreach (NewsEvent ev in _newsFiltered)
			{
				ev.IsSearchResult = false;
			}
			//
			var v = _newsFiltered.Where(x => x.Title.ToLower().Contains(text.ToLower()) || x.Description.ToLower().Contains(text.ToLower()));
			foreach (NewsEvent ev in v)
			{
				ev.IsSearchResult = true;
			}

			listView1.Invalidate();

			return v.ToList().Count();
		}

		/// <summary>
		/// The selection is cleared before ApplyFilter because its indices point into the list
		/// being replaced. Hidden events stay in _news until they age out.
		/// </summary>
		void DoDelete()
		{
			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				var m = GetMasterNewsEvent(_newsFiltered[listView1.SelectedIndices[i]]);
				m.IsVisible = false;
			}
			if (listView1.SelectedIndices != null && listView1.SelectedIndices.Count > 0)
			{
				listView1.SelectedIndices.Clear();
			}
			ApplyFilter();
		}

		/// <summary>
		/// Storing a fraction, e.g. 226 / 302 ≈ 0.748, lets the next Load scale the splitter to a
		/// different height.
		/// </summary>
		public void SaveSettings()
		{
			Properties.Settings.Default.Splitter = (double)splitContainer1.SplitterDistance / (double)this.Height;
			Properties.Settings.Default.Save();
			SaveNews("news.xml");
		}

		/// <summary>
		/// Each selected story flips on its own, so a mixed selection swaps states rather than all
		/// becoming favourites.
		/// </summary>
		private void addToFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				var m = GetMasterNewsEvent(_newsFiltered[listView1.SelectedIndices[i]]);
				m.IsFavourite = !m.IsFavourite;
			}
			listView1.Invalidate();
		}
		/// <summary>
		/// Stopping the delay first keeps a pending tick from marking the story read again.
		/// </summary>
		private void markAsUnreadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			_markAsReadTimer.Stop();

			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				var m = GetMasterNewsEvent(_newsFiltered[listView1.SelectedIndices[i]]);
				m.IsRead = false;
			}
			listView1.Invalidate();
		}
		private void viewFullStoryToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				Help.ShowHelp(this, _newsFiltered[listView1.SelectedIndices[i]].Link);
			}
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
			int i = DoSearch(txtSearch.Text);
			lblStory.Text = i.ToString() + " " + _locRM.GetString("SearchResultsFound");
		}

		/// <summary>
		/// Feed list and history changes apply at the next update, because ReloadFeeds reads the
		/// settings each time.
		/// </summary>
		private void cmdSettings_Click(object sender, EventArgs e)
		{
			//Settings page.
			frmNewsSettings f = new frmNewsSettings();
			f.ShowDialog(this);
		}

		/// <summary>
		/// Starts the same worker as the refresh timer.
		/// </summary>
		private void cmdRefresh_MouseUp(object sender, MouseEventArgs e)
		{
			WaitCursor(true);
			EnableControls(false);
			cmdRefresh.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
			cmdRefresh.Enabled = false;
			cmdRefresh.Enabled = true;
			Thread t = new Thread(new ThreadStart(UpdateNewsThread));
			t.Start();
		}

		/// <summary>
		/// Each selected story adds its date, title and link, plus a separator when more than one
		/// is selected. Every 5 seconds of work the user is asked whether to continue; No returns
		/// before the clipboard is touched.
		/// </summary>
		private void copyStoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DateTime prev = DateTime.Now;
			string s = "";
			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				if ((DateTime.Now - prev).TotalSeconds >= 5)
				{
					// Check process.
					DialogResult r = MyMessagebox.Show(_locRM.GetString("CopyProcess"), "Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					Application.DoEvents();
					if (r == DialogResult.No)
						return;
					prev = DateTime.Now;
				}
				var m = GetMasterNewsEvent(_newsFiltered[listView1.SelectedIndices[i]]);
				s += m.DateTime.ToString() + ": " + m.Title + "\r\n" + m.Link + "\r\n";
				if (listView1.SelectedIndices.Count > 1)
				{
					s += "---\r\n";
				}
			}
			System.Windows.Forms.Clipboard.Clear();
			System.Windows.Forms.Clipboard.SetText(s);
		}

		private void deletedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Deleted);
		}

		private void allToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Visible);
		}

		private void unreadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Unread);
		}

		private void readToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Read);
		}

		private void favoriteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Favorite);
		}

		private void onlyUndeletedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.Visible);
		}
		/// <summary>
		/// Enter runs the search; Handled keeps the carriage return from reaching the text box.
		/// </summary>
		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				int i = DoSearch(txtSearch.Text);
				lblStory.Text = i.ToString() + " " + _locRM.GetString("SearchResultsFound");
				e.Handled = true;
			}
		}
		/// <summary>
		/// Re-applying the Deleted filter moves the restored stories out of this view.
		/// </summary>
		private void undeleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < listView1.SelectedIndices.Count; i++)
			{
				NewsEvent m = GetMasterNewsEvent(_newsFiltered[listView1.SelectedIndices[i]]);
				m.IsVisible = true;
			}
			ApplyFilter(FilterType.Deleted);
		}

		private void searchResultsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ApplyFilter(FilterType.SearchResults);
		}

		private void deleteStoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DoDelete();
		}

		/// <summary>
		/// The IsDisposed check keeps a second Dispose from saving again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The reader closes: the splitter, news.xml and its read/favourite flags are kept for
			// the next start.
			if (disposing && !IsDisposed)
			{
				SaveSettings();
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The image list order set here must match the indices used in
		/// objectListView_RetrieveVirtualItem.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsReader));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuCopyStory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuToggleFavorite = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMarkUnread = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMarkRead = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuDeleteStory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuViewFullStory = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.cmdSettings = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.lblSearch = new System.Windows.Forms.ToolStripLabel();
			this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
			this.cmdSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdFilter = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuSearchResultsFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNoFilterFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUnreadFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuReadFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFavoriteFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeletedFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
			this.lblStory = new System.Windows.Forms.Label();
			this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuUnDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.listView1 = new VirtualListViewEx();
			this.columnHeaderGeneral = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDateTime = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.contextMenuStrip3.SuspendLayout();
			this.SuspendLayout();
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCopyStory,
				this.toolStripMenuItem3,
				this.mnuToggleFavorite,
				this.mnuMarkUnread,
				this.mnuMarkRead,
				this.toolStripMenuItem1,
				this.mnuDeleteStory,
				this.toolStripMenuItem2,
				this.mnuViewFullStory});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(157, 154);
			//
			// mnuCopyStory
			//
			this.mnuCopyStory.Image = Properties.Resources.Copy;
			this.mnuCopyStory.Name = "mnuCopyStory";
			this.mnuCopyStory.Size = new System.Drawing.Size(156, 22);
			this.mnuCopyStory.Text = "Copy Story";
			this.mnuCopyStory.Click += new System.EventHandler(this.copyStoryToolStripMenuItem_Click);
			//
			// toolStripMenuItem3
			//
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(153, 6);
			//
			// mnuToggleFavorite
			//
			this.mnuToggleFavorite.Image = Properties.Resources.Favorite;
			this.mnuToggleFavorite.Name = "mnuToggleFavorite";
			this.mnuToggleFavorite.Size = new System.Drawing.Size(156, 22);
			this.mnuToggleFavorite.Text = "Toggle Favorite";
			this.mnuToggleFavorite.Click += new System.EventHandler(this.addToFavoritesToolStripMenuItem_Click);
			//
			// mnuMarkUnread
			//
			this.mnuMarkUnread.Image = Properties.Resources.Green;
			this.mnuMarkUnread.Name = "mnuMarkUnread";
			this.mnuMarkUnread.Size = new System.Drawing.Size(156, 22);
			this.mnuMarkUnread.Text = "Mark as Unread";
			this.mnuMarkUnread.Click += new System.EventHandler(this.markAsUnreadToolStripMenuItem_Click);
			//
			// mnuMarkRead
			//
			this.mnuMarkRead.Image = Properties.Resources.Gray;
			this.mnuMarkRead.Name = "mnuMarkRead";
			this.mnuMarkRead.Size = new System.Drawing.Size(156, 22);
			this.mnuMarkRead.Text = "Mark as Read";
			//
			// toolStripMenuItem1
			//
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
			//
			// mnuDeleteStory
			//
			this.mnuDeleteStory.Image = Properties.Resources.Delete;
			this.mnuDeleteStory.Name = "mnuDeleteStory";
			this.mnuDeleteStory.Size = new System.Drawing.Size(156, 22);
			this.mnuDeleteStory.Text = "Delete Story";
			this.mnuDeleteStory.Click += new System.EventHandler(this.deleteStoryToolStripMenuItem_Click);
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 6);
			//
			// mnuViewFullStory
			//
			this.mnuViewFullStory.Image = Properties.Resources.Web;
			this.mnuViewFullStory.Name = "mnuViewFullStory";
			this.mnuViewFullStory.Size = new System.Drawing.Size(156, 22);
			this.mnuViewFullStory.Text = "View Full Story";
			this.mnuViewFullStory.Click += new System.EventHandler(this.viewFullStoryToolStripMenuItem1_Click);
			//
			// splitContainer1
			//
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.listView1);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel1MinSize = 100;
			this.splitContainer1.Panel2.Controls.Add(this.lblStory);
			this.splitContainer1.Panel2MinSize = 50;
			this.splitContainer1.Size = new System.Drawing.Size(531, 302);
			this.splitContainer1.SplitterDistance = 233;
			this.splitContainer1.TabIndex = 3;
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Gray.png");
			this.imageList.Images.SetKeyName(1, "Green.png");
			this.imageList.Images.SetKeyName(2, "Favorite.png");
			this.imageList.Images.SetKeyName(3, "Delete.png");
			//
			// toolStrip1
			//
			this.toolStrip1.BackColor = System.Drawing.Color.DimGray;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cmdSettings,
				this.toolStripSeparator1,
				this.lblSearch,
				this.txtSearch,
				this.cmdSearch,
				this.toolStripSeparator2,
				this.cmdFilter,
				this.toolStripSeparator3,
				this.cmdRefresh});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(531, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			//
			// cmdSettings
			//
			this.cmdSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdSettings.Image = Properties.Resources.Settings;
			this.cmdSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSettings.Name = "cmdSettings";
			this.cmdSettings.Size = new System.Drawing.Size(23, 22);
			this.cmdSettings.Text = "Search";
			this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			// lblSearch
			//
			this.lblSearch.BackColor = System.Drawing.Color.DimGray;
			this.lblSearch.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(42, 22);
			this.lblSearch.Text = "Search";
			//
			// txtSearch
			//
			this.txtSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(200, 25);
			//
			// cmdSearch
			//
			this.cmdSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdSearch.Image = Properties.Resources.Search;
			this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(23, 22);
			this.cmdSearch.Text = "Search";
			this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			//
			// cmdFilter
			//
			this.cmdFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuSearchResultsFilter,
				this.mnuNoFilterFilter,
				this.mnuUnreadFilter,
				this.mnuReadFilter,
				this.mnuFavoriteFilter,
				this.mnuDeletedFilter});
			this.cmdFilter.Image = Properties.Resources.Filter;
			this.cmdFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdFilter.Name = "cmdFilter";
			this.cmdFilter.Size = new System.Drawing.Size(29, 22);
			this.cmdFilter.Text = "Filter";
			//
			// mnuSearchResultsFilter
			//
			this.mnuSearchResultsFilter.Name = "mnuSearchResultsFilter";
			this.mnuSearchResultsFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuSearchResultsFilter.Text = "Search Results";
			this.mnuSearchResultsFilter.Click += new System.EventHandler(this.searchResultsToolStripMenuItem_Click);
			//
			// mnuNoFilterFilter
			//
			this.mnuNoFilterFilter.Name = "mnuNoFilterFilter";
			this.mnuNoFilterFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuNoFilterFilter.Text = "No Filter";
			this.mnuNoFilterFilter.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
			//
			// mnuUnreadFilter
			//
			this.mnuUnreadFilter.Image = Properties.Resources.Green;
			this.mnuUnreadFilter.Name = "mnuUnreadFilter";
			this.mnuUnreadFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuUnreadFilter.Text = "Unread";
			this.mnuUnreadFilter.Click += new System.EventHandler(this.unreadToolStripMenuItem_Click);
			//
			// mnuReadFilter
			//
			this.mnuReadFilter.Image = Properties.Resources.Gray;
			this.mnuReadFilter.Name = "mnuReadFilter";
			this.mnuReadFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuReadFilter.Text = "Read";
			this.mnuReadFilter.Click += new System.EventHandler(this.readToolStripMenuItem_Click);
			//
			// mnuFavoriteFilter
			//
			this.mnuFavoriteFilter.Image = Properties.Resources.Favorite;
			this.mnuFavoriteFilter.Name = "mnuFavoriteFilter";
			this.mnuFavoriteFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuFavoriteFilter.Text = "Favorite";
			this.mnuFavoriteFilter.Click += new System.EventHandler(this.favoriteToolStripMenuItem_Click);
			//
			// mnuDeletedFilter
			//
			this.mnuDeletedFilter.Image = Properties.Resources.Delete;
			this.mnuDeletedFilter.Name = "mnuDeletedFilter";
			this.mnuDeletedFilter.Size = new System.Drawing.Size(149, 22);
			this.mnuDeletedFilter.Text = "Deleted";
			this.mnuDeletedFilter.Click += new System.EventHandler(this.deletedToolStripMenuItem_Click);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			//
			// cmdRefresh
			//
			this.cmdRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdRefresh.Image = Properties.Resources.Refresh;
			this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.Size = new System.Drawing.Size(23, 22);
			this.cmdRefresh.Text = "Refresh";
			this.cmdRefresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdRefresh_MouseUp);
			//
			// lblStory
			//
			this.lblStory.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
			this.lblStory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStory.ForeColor = System.Drawing.Color.White;
			this.lblStory.Location = new System.Drawing.Point(0, 0);
			this.lblStory.Margin = new System.Windows.Forms.Padding(0);
			this.lblStory.Name = "lblStory";
			this.lblStory.Padding = new System.Windows.Forms.Padding(12);
			this.lblStory.Size = new System.Drawing.Size(531, 65);
			this.lblStory.TabIndex = 0;
			//
			// contextMenuStrip3
			//
			this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuUnDelete});
			this.contextMenuStrip3.Name = "contextMenuStrip3";
			this.contextMenuStrip3.Size = new System.Drawing.Size(127, 26);
			//
			// mnuUnDelete
			//
			this.mnuUnDelete.Name = "mnuUnDelete";
			this.mnuUnDelete.Size = new System.Drawing.Size(126, 22);
			this.mnuUnDelete.Text = "Un-delete";
			this.mnuUnDelete.Click += new System.EventHandler(this.undeleteToolStripMenuItem_Click);
			//
			// listView1
			//
			this.listView1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeaderGeneral,
				this.columnHeaderTitle,
				this.columnHeaderDateTime});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.listView1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.listView1.FullRowSelect = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView1.Location = new System.Drawing.Point(0, 25);
			this.listView1.Name = "listView1";
			this.listView1.ShowGroups = false;
			this.listView1.Size = new System.Drawing.Size(531, 208);
			this.listView1.SmallImageList = this.imageList;
			this.listView1.TabIndex = 22;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.VirtualMode = true;
			this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
			this.listView1.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.objectListView_RetrieveVirtualItem);
			this.listView1.Click += new System.EventHandler(this.listView1_Click);
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
			this.listView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyUp);
			//
			// columnHeaderGeneral
			//
			this.columnHeaderGeneral.Text = "";
			this.columnHeaderGeneral.Width = 20;
			//
			// columnHeaderTitle
			//
			this.columnHeaderTitle.Text = "Title";
			this.columnHeaderTitle.Width = 391;
			//
			// columnHeaderDateTime
			//
			this.columnHeaderDateTime.Text = "Date";
			this.columnHeaderDateTime.Width = 100;
			//
			// NewsReader
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
			this.Controls.Add(this.splitContainer1);
			this.Name = "NewsReader";
			this.Size = new System.Drawing.Size(531, 302);
			this.Load += new System.EventHandler(this.NewsReader_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.contextMenuStrip3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Views ApplyFilter can build from _news; Visible means not deleted and is the default.
		/// </summary>
		public enum FilterType
		{
			Read = 0,
			Unread = 1,
			Favorite = 2,
			Visible = 3,
			Deleted = 4,
			SearchResults = 5
		}
	}
}
