using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// "Market Eye": technical events (day/week/52-week highs and lows, pivot breakouts) as the
    /// stream reports them, newest first. The events scanned are those ticked in the screener
    /// panel, which "Select Events" opens.
    /// </summary>
    public partial class ctlScreener : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ctlScreener));
        private SSLStreamer streamer;
        private screener eventSelection;
        /// <summary>
        /// The scanned universe: the Nifty 500 index's streaming symbol, MonthStock's default.
        /// </summary>
        private const string ScanSymbol = "-44";

        public ctlScreener()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("market_eye", "market_eye", "popup");
                descsymGridViem.UpdateStyle(false, false, false);
                streamer = SSLStreamer.GetStreamer();
                streamer.eve_SceenerResponse -= Streamer_eve_SceenerResponse;
                streamer.eve_SceenerResponse += Streamer_eve_SceenerResponse;
                eventSelection = new screener();
                eventSelection.eventsubcriber += (s, e) => Subscribe();
                this.Disposed += ctlScreener_Disposed;
                Subscribe();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sends the ticked events to the stream for the scanned universe.
        /// </summary>
        private void Subscribe()
        {
            streamer.list_ScreenerEvents = eventSelection.SelectedEvents;
            streamer.AddStreamingSymbol(ScanSymbol, SSLStreamer.StreamingType.screener, this.GetType().Name);
            streamer.SendScreenerRequest();
        }

        private void Streamer_eve_SceenerResponse(ScreenerRootObject obj)
        {
            if (obj == null || obj.response == null || obj.response.data == null)
            {
                return;
            }
            ReportPanels.OnUi(this, () => AddEvent(obj.response.data));
        }

        internal void AddEvent(ScreenerData d)
        {
            descsymGridViem.Rows.Insert(0, d.ltt, d.dpNm ?? d.sym, d.evNm, d.ltp, d.chgp, d.msg);
        }

        private void ctlScreener_Disposed(object sender, EventArgs e)
        {
            streamer.eve_SceenerResponse -= Streamer_eve_SceenerResponse;
            streamer.UnsubscribeFromMiddleware(SSLStreamer.StreamingType.screener);
        }

        private void nButtonEvents_Click(object sender, EventArgs e)
        {
            if (eventSelection.IsDisposed)
            {
                // Closing the picker's panel disposes it; a new one reads the picks it saved.
                eventSelection = new screener();
                eventSelection.eventsubcriber += (s, a) => Subscribe();
            }
            frmMain.GInstance.OpeninDockPanel("Screener Events", eventSelection, 400, 420);
        }

        private void nButtonClear_Click(object sender, EventArgs e)
        {
            descsymGridViem.Rows.Clear();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape) && ReportPanels.CloseDockPanel(this))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void descsymGridViem_SymOperation(object sender, SymOperationStateArgs e)
        {
            ReportPanels.GridCommand(sender, e);
        }
    }
}
