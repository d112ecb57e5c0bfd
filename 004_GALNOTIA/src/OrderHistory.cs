/*
 * Shows every recorded state of one order. The constructor subscribes to the main form's
 * post-login close event, sets the heading from the order, and calls LoadHistory. LoadHistory
 * requests the history for the current account and order ID, parses the reply as an order book
 * response, and adds one read-only grid row per state. The close event removes this control from
 * the report panels.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Every state an order went through (placed, modified, traded, rejected …), read from the
    /// order details service; opened from the order book for a non-bracket order.
    /// </summary>
    public partial class OrderHistory : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(OrderHistory));

        private readonly Ord m_order;

        public OrderHistory(Ord order)
        {
            InitializeComponent();
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            m_order = order;
            // The order must not be null; a null order throws here, before any request is made.
            lblOrder.Text = order.trdSym + "  Order No. " + order.ordID;
            LoadHistory();
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        private void LoadHistory()
        {
            Logger.Debug("OrderHistory - LoadHistory - IN");
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.NewOrderHistory + frmMain.GInstance.AccID + "?ordId=" + m_order.ordID, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
                if (result == null)
                {
                    // A null response leaves the grid empty and the heading unchanged.
                    return;
                }
                OrderBookResponse history = JsonConvert.DeserializeObject<OrderBookResponse>(result);
                if (history == null || history.data == null || history.data.ord == null)
                {
                    // When no order list comes back, the heading shows the service's error message
                    // if there is one. Otherwise nothing changes.
                    if (history != null && history.error != null)
                    {
                        lblOrder.Text = history.error.errMsg;
                    }
                    return;
                }
                // Rows are cleared only after usable data has arrived.
                dgvHistory.Rows.Clear();
                foreach (Ord state in history.data.ord)
                {
                    // The Time column joins the receive date and receive time with a single space.
                    dgvHistory.Rows.Add(state.sts, state.trsTyp, state.ordTyp, state.ntQty, state.flQty, state.prc, state.trgPrc, state.avgPrc, state.exONo, state.rcvDt + " " + state.rcvTim, state.rjRsn);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including malformed JSON, is only logged, so the control stays as
                // it was.
                Logger.Error(ex.ToString());
            }
        }
    }
}
