using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// List of the NSE and BSE indices (from GetStaticData.Indices) shown in the index pop-ups. A click
    /// selects an index and raises SelectedIndexChanged. Names are shown with '&amp;' doubled, as labels
    /// need, and SelectedIndex returns that text. The F&amp;O stocks list is offered only for predefined
    /// watchlists, whose items carry the list id (the index's code, which LoadPredefined takes) as their streaming symbol.
    /// </summary>
    public class IndicesDropDown : UserControl
    {
        private class IndexItem
        {
            public string Exchange;
            public string Name;
            public string StreamingSymbol;

            public override string ToString()
            {
                return Exchange + "  " + Name;
            }
        }

        private readonly ListBox lstIndices;

        public event EventHandler SelectedIndexChanged = delegate { };

        /// <summary>
        /// Display name of the selected index.
        /// </summary>
        public string SelectedIndex { get; set; }

        public string SelectedExchange { get; set; }

        public string SelectedStreamingSymbol { get; set; }

        public IndicesDropDown(bool isPredefinedWatchlist)
        {
            lstIndices = new ListBox
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.None,
                BackColor = Color.FromArgb(43, 42, 42),
                ForeColor = Color.White,
                IntegralHeight = false
            };
            lstIndices.Click += lstIndices_Click;
            Controls.Add(lstIndices);
            Size = new Size(220, 300);
            foreach (IndexItem item in LoadIndices(frmMain.GInstance.StaticDataInstance.Indices, isPredefinedWatchlist))
            {
                lstIndices.Items.Add(item);
            }
        }

        private static IEnumerable<IndexItem> LoadIndices(IndicesResponse indices, bool withFnOStocks)
        {
            var items = new List<IndexItem>();
            IndicesByExchange idx = indices?.data?.idx;
            if (idx == null)
            {
                return items;
            }
            foreach (var exchange in new[] { Tuple.Create("NSE", idx.nse), Tuple.Create("BSE", idx.bse) })
            {
                if (exchange.Item2 == null)
                {
                    continue;
                }
                var entries = new List<IndexEntry>();
                entries.AddRange(exchange.Item2.keyInd ?? new List<IndexEntry>());
                entries.AddRange(exchange.Item2.secInd ?? new List<IndexEntry>());
                foreach (IndexEntry entry in entries)
                {
                    if (!withFnOStocks && entry.dpName != null && entry.dpName.Contains("F&O Stocks"))
                    {
                        continue;
                    }
                    items.Add(new IndexItem { Exchange = exchange.Item1, Name = entry.dpName?.Replace("&", "&&"), StreamingSymbol = withFnOStocks && entry.code != null ? entry.code : entry.sym });
                }
            }
            return items;
        }

        private void lstIndices_Click(object sender, EventArgs e)
        {
            IndexItem item = lstIndices.SelectedItem as IndexItem;
            if (item == null)
            {
                return;
            }
            SelectedExchange = item.Exchange;
            SelectedIndex = item.Name;
            SelectedStreamingSymbol = item.StreamingSymbol;
            SelectedIndexChanged(this, EventArgs.Empty);
        }
    }
}
