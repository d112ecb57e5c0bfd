/*
 * Shows one symbol's events as a read-only, two-column list built from the EvLst given to the
 * constructor. The constructor creates and docks the ListView and adds the Event and Details
 * columns, then calls Fill once. Fill appends rows through Add in a fixed order: the corporate
 * action, the results date, each research call, then each news item. Sections that are null are
 * skipped. Nothing refreshes the list after construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// The events panel opened from a watchlist row's event icon: the symbol's corporate action,
    /// result date, research calls and news, one line each.
    /// </summary>
    public class Watchlisticon : UserControl
    {
        private readonly ListView lvEvents;

        public string Symbol { get; private set; }

        public Watchlisticon(EvLst events, string symbol)
        {
            Symbol = symbol;
            lvEvents = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable,
                BackColor = Color.FromArgb(43, 42, 42),
                ForeColor = Color.White,
                BorderStyle = BorderStyle.None
            };
            lvEvents.Columns.Add("Event", 110);
            lvEvents.Columns.Add("Details", 290);
            Controls.Add(lvEvents);
            // Fill has to run after the two columns are added, because each row that Add creates
            // carries exactly two subitems, one per column.
            Fill(events);
        }

        private void Add(string kind, string details)
        {
            lvEvents.Items.Add(new ListViewItem(new[] { kind, details }));
        }

        private void Fill(EvLst events)
        {
            // A null EvLst returns here, before the placeholder check, so the list stays empty
            // instead of showing "No events".
            if (events == null)
            {
                return;
            }
            if (events.corpAct != null)
            {
                // The dividend is appended with a space only when it is non-empty. For example,
                // evt "Bonus" with an empty div gives just "Bonus".
                Add("Corporate Action", events.corpAct.evt + (string.IsNullOrEmpty(events.corpAct.div) ? string.Empty : " " + events.corpAct.div));
            }
            if (events.resCal != null)
            {
                Add("Results", events.resCal.qtr + " " + events.resCal.fy);
            }
            if (events.rsCall != null)
            {
                foreach (RsCall call in events.rsCall)
                {
                    Add("Research Call", call.rcTyp + " " + call.term + "  Entry " + call.entryPrc + "  Target " + call.tgtPrc1 + "  SL " + call.slPrc);
                }
            }
            if (events.news != null)
            {
                foreach (News item in events.news)
                {
                    // The date format yields text such as "05 Mar 14:30", followed by two spaces
                    // and the headline.
                    Add("News", item.date.ToString("dd MMM HH:mm") + "  " + item.title);
                }
            }
            // This placeholder row appears when EvLst is non-null but every section was null or
            // empty.
            if (lvEvents.Items.Count == 0)
            {
                Add(string.Empty, "No events");
            }
        }
    }
}
