using System;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Trade book screen: one row per fill held by ReportSynthesizer, latest first. Live trades
    /// raise frmMain.trdBookUpdate, and the timer refills the grid when it is above zero.
    /// </summary>
    public partial class TradeBook : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TradeBook));

        #region Constructor
        private static TradeBook GInstance = null;
        private readonly Timer TrdTmr = new Timer();

        private TradeBook()
        {
            InitializeComponent();
            DGVTradeBook.UpdateStyle(false, false);
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            TrdTmr.Interval = 2000;
            TrdTmr.Tick += TrdTmr_Tick;
            TrdTmr.Enabled = true;
        }

        /// <summary>
        /// The screen is one shared instance, created on first request.
        /// </summary>
        public static TradeBook getInstance()
        {
            if (GInstance == null)
            {
                GInstance = new TradeBook();
            }
            return GInstance;
        }
        #endregion

        #region Load

        /// <summary>
        /// Reloads the trade book from the server through ReportSynthesizer and refills the grid.
        /// </summary>
        public void LoadTradeBook()
        {
            Logger.Debug("TradeBook - LoadTradeBook - IN");
            frmMain.GInstance.ReportSynth.LoadTradeBook();
            FillGrid();
            Logger.Debug("TradeBook - LoadTradeBook - OUT");
        }

        public void FillGrid()
        {
            try
            {
                DGVTradeBook.Rows.Clear();
                long epoch;
                foreach (TradeBookTrade trade in frmMain.GInstance.ReportSynth.GetAllTradeBookOrders().Values.ToList().OrderByDescending(n => long.TryParse(n.epochTim, out epoch) ? epoch : 0))
                {
                    DGVTradeBook.Rows.Add(trade.trdID, trade.ordID, trade.exONo, trade.exc, trade.trdSym, trade.trsTyp, trade.prdCode, trade.flQty, trade.flPrc, trade.flTim);
                }
                lblCount.Text = "Trades : " + DGVTradeBook.Rows.Count;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void TrdTmr_Tick(object sender, EventArgs e)
        {
            if (frmMain.GInstance.trdBookUpdate > 0)
            {
                FillGrid();
                frmMain.GInstance.trdBookUpdate = 0;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTradeBook();
        }

        /// <summary>
        /// A double-clicked trade opens the position conversion dialog for it (trade and order number).
        /// </summary>
        private void DGVTradeBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = DGVTradeBook.Rows[e.RowIndex];
            TradeBookTrade trade = frmMain.GInstance.ReportSynth.GetAllTradeBookOrders().Values.FirstOrDefault(t => t.trdID == (string)row.Cells["TradeNumber"].Value && t.ordID == (string)row.Cells["OrderNumber"].Value);
            if (trade != null)
            {
                new frmPositionConversion(trade).ShowDialog(this);
                LoadTradeBook();
            }
        }

        /// <summary>
        /// Shift+C (View > Shortcuts: Trade Book, Position Conversion) opens the conversion for the selected trade,
        /// as a double click does.
        /// </summary>
        private void DGVTradeBook_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Shift | Keys.C) && DGVTradeBook.CurrentCell != null)
            {
                e.Handled = true;
                DGVTradeBook_CellDoubleClick(DGVTradeBook, new DataGridViewCellEventArgs(DGVTradeBook.CurrentCell.ColumnIndex, DGVTradeBook.CurrentCell.RowIndex));
            }
        }

        #endregion

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            try
            {
                DGVTradeBook.Rows.Clear();
                if (this.Parent != null)
                {
                    frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
