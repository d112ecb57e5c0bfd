using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Option chain of one underlying and expiry: a row per strike with the call on the left and
    /// the put on the right (GAPI.Optionchainguest), plus the put-call ratio (OptionPCRRespo) and
    /// the max-pain strike (OptionPain).
    /// </summary>
    public partial class OptionChain : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(OptionChain));
        private readonly SSLStreamer streamer = SSLStreamer.GetStreamer();

        /// <summary>
        /// Used by LayoutPersistency, which restores the panel empty: the user enters an expiry.
        /// </summary>
        public OptionChain() : this("NIFTY", string.Empty)
        {
        }

        /// <summary>
        /// The expiry is the quote page's combo text, dd-MMM-yyyy.
        /// </summary>
        public OptionChain(string symbol, string expiry)
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("option_chain", "option_chain", "window");
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }
                gridoptionchain.UpdateStyle(false, false, false);
                gridoptionchain.ToggleGridLines();
                txtSymbol.Text = symbol;
                txtExpiry.Text = expiry;
                if (!string.IsNullOrEmpty(expiry))
                {
                    LoadChain();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nButtonGo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSymbol.Text) || string.IsNullOrEmpty(txtExpiry.Text))
            {
                MyMessagebox.Show("Please select expiry date");
                return;
            }
            frmMain.GInstance.GaEventTrack("option_chain", "market_stats", "option_chain", Utils.removespace(txtSymbol.Text) + "|" + Utils.removespace(txtExpiry.Text), "option_chain");
            LoadChain();
        }

        private void LoadChain()
        {
            string symbol = txtSymbol.Text.Trim().ToUpper();
            string expiry = txtExpiry.Text.Trim();
            this.Cursor = Cursors.WaitCursor;
            Task.Run(() =>
            {
                try
                {
                    string request = frmMain.GInstance.StaticDataInstance.get_OptionChainGuist_RS(expiry, symbol, symbol);
                    string response = request == null ? null : frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.Optionchainguest, request, GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                    ReportPanels.OnUi(this, () => ShowChain(response));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message + ex.StackTrace);
                    ReportPanels.OnUi(this, () => this.Cursor = Cursors.Default);
                }
            });

            OptionPCRRespo pcr = new OptionPCRRespo();
            pcr.CallBackOptionpcr += (list) => ReportPanels.OnUi(this, () => lblPCR.Text = list.Count > 0 ? "PCR: " + list.Last().pcr.ToString("0.00") : string.Empty);
            pcr.requestOptionPCR(symbol, "NFO");
            OptionPain pain = new OptionPain();
            pain.CallBackOptionpcr += (p) => ReportPanels.OnUi(this, () => lblMaxPain.Text = "Max Pain: " + p.strkp);
            pain.requestOptionPain(symbol, "NFO");
        }

        /// <summary>
        /// One row per strike, lowest strike first. The reply may hold its chain at the root or
        /// inside JsonData (see OptRootObject). Each row is keyed by its call and put symbols.
        /// </summary>
        internal void ShowChain(string response)
        {
            this.Cursor = Cursors.Default;
            gridoptionchain.Rows.Clear();
            OptRootObject root = string.IsNullOrEmpty(response) ? null : JsonConvert.DeserializeObject<OptRootObject>(response);
            OptResponse reply = root == null ? null : (root.response ?? (root.JsonData == null ? null : root.JsonData.response));
            if (reply == null || reply.data == null || reply.data.opChn == null || reply.data.opChn.Count == 0)
            {
                MyMessagebox.Show("No Data Available", "Info");
                return;
            }
            foreach (OptOpChn o in reply.data.opChn.OrderBy(o => o.stkPrc))
            {
                // The cells are made against the grid before the row joins it, so the values stay.
                OCGridViewRow row = new OCGridViewRow
                {
                    CESymbol = o.cSymDtl == null ? string.Empty : o.cSymDtl.sym,
                    PESymbol = o.pSymDtl == null ? string.Empty : o.pSymDtl.sym
                };
                row.CreateCells(gridoptionchain, o.cOI, o.cChgOI, o.cLTP, o.cChg, o.stkPrc, o.pChg, o.pLTP, o.pChgOI, o.pOI);
                gridoptionchain.Rows.Add(row);
            }
        }

        /// <summary>
        /// The grid hands over the call and put symbols it shows and no longer shows: they are subscribed to and
        /// released from the stream the settings choose, under this screen's type name, as Most Active Options does.
        /// </summary>
        private void gridoptionchain_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                SSLStreamer.StreamingType type = frmMain.GInstance.IsMiniQuote ? SSLStreamer.StreamingType.miniQuote : SSLStreamer.StreamingType.quote3;
                bool changed = false;
                foreach (string sym in e.newlyDisplayedSyms)
                {
                    changed = streamer.AddStreamingSymbol(sym, type, GetType().Name) || changed;
                }
                foreach (string sym in e.newlyUndisplayedSyms)
                {
                    changed = streamer.RemoveStreamingSymbol(sym, type, GetType().Name) || changed;
                }
                if (changed && frmMain.GInstance.IsMiniQuote)
                {
                    streamer.SendMiniTouchlineRequest();
                }
                else if (changed)
                {
                    streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            ShowTick(_TickData.symbol, _TickData.ltp, _TickData.LTPChange);
        }

        /// <summary>
        /// A mini quote field of "--" carries no value.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            if (_TickData.ltp != "--" && _TickData.chg != "--")
            {
                ShowTick(_TickData.sym, _TickData.ltp, _TickData.chg);
            }
        }

        /// <summary>
        /// A tick is written, on the UI thread, into the LTP and change cells of its row's call or put side.
        /// </summary>
        private void ShowTick(string sym, object ltp, object chg)
        {
            try
            {
                if (InvokeRequired)    // received by the streamer's thread
                {
                    BeginInvoke(new Action<string, object, object>(ShowTick), sym, ltp, chg);
                    return;
                }
                OCGridViewRow row;
                if (gridoptionchain.Rows.Fetch(sym, out row))
                {
                    string side = sym == row.CESymbol ? "colCall" : "colPut";
                    row.Cells[side + "LTP"].Value = ltp;
                    row.Cells[side + "Chg"].Value = chg;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gridoptionchain_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
