/*
 * Shows the account's orders and trades as a read-only log grid. On construction it sends two POST
 * requests through the shared static-data instance, one for the order book and one for the trade
 * book. It deserializes each JSON reply with Newtonsoft and adds one row per order, then one per
 * trade. Each row holds a time and an upper-cased message, coloured green for BUY and red
 * otherwise. openTransLog records whether loading went ahead. The control removes itself from the
 * report panels when the post-login close event fires, and Escape closes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;


namespace GALNOTIA
{
    public partial class ctlTransactionLog :  UserControl
    {
        /// <summary>
        /// Set only by PopulateData. It ends false when the order reply is null or when neither
        /// list produced rows; every other path ends true.
        /// </summary>
        public bool openTransLog
        {
            get;
            set;
        }
        public ctlTransactionLog()
        {

            InitializeComponent();
            // Removing before adding leaves this instance's handler attached at most once.
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            GALNOTIA.Utils.UpdateGridColors(this.outputListViewLog);
            // Loading happens inside the constructor, so both network calls and any message boxes
            // occur when the control is created.
            PopulateData();
            // Focusing the grid lets Escape reach the key handlers the designer attached to it.
            this.outputListViewLog.Select();
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }
        private void PopulateData()
        {
            // Both requests are sent before either reply is checked. A null trade reply is
            // tolerated, but a null order reply stops loading.
            string jsonResponse = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade.broker.example/trade-services/Trade/GetOrderDetails/1.0.1", frmMain.GInstance.StaticDataInstance.get_OrderBook_RS(), GetStaticData.Methods.POST);
            string jsonResponses = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade.broker.example/trade-services/Trade/GetTradeDetails/1.0.0", frmMain.GInstance.StaticDataInstance.get_TradeBook_RS(), GetStaticData.Methods.POST);
            if (jsonResponse == null)
            {
                MyMessagebox.Show("Error Receiving Data");
                openTransLog = false;
                return;
            }
            var contactDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderBookRootObject>(jsonResponse);
            var contactDetail = jsonResponses != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<TradeBookRootObject>(jsonResponses) : null;
            // Reversing in place makes order rows appear in the opposite order to the reply.
            if (contactDetails.response.data.ord != null)
            {
                contactDetails.response.data.ord.Reverse();
            }
            bool isOrderData = false;
            bool isTradeData = false;
            if (contactDetails.response.data.ord != null)
            {
                foreach (var item in contactDetails.response.data.ord)
                {
                    string time = item.rcvTim;
                    // The message prefix uses the current local time, not the order's rcvTim.
                    string todayTime = DateTime.Now.ToString().ToUpper() + ":  ";
                    string exchange = item.exc.ToUpper()+" ";
                    string prctyp = null;
                    string discQty = null;
                    string TriggerPrice = null;
                    string status = "  ORDER STATUS " + item.sts.ToUpper();
                    string type = "  " + item.trsTyp.ToUpper();
                    string scripName = " " + item.dpName.ToUpper();
                    string quantity = " QTY :" + item.ntQty;
                    string atPrice = ", AT:" + item.prc;
                    // Price type comes from prc and trgPrc. For example, prc 250.5 with trgPrc 0
                    // gives LIMIT, both zero gives MARKET, and both positive gives STOP_LIMIT. A
                    // negative value matches no branch, so prctyp stays null and adds nothing to
                    // the message.
                    if(Convert.ToDouble(item.prc)==0 && Convert.ToDouble(item.trgPrc) > 0)
                    {
                        prctyp = " LIMIT_MARKET ";
                    }
                    else if (Convert.ToDouble(item.prc) > 0 && Convert.ToDouble(item.trgPrc) ==0)
                    {
                        prctyp = " LIMIT";
                    }
                    else if(Convert.ToDouble(item.prc) == 0 && Convert.ToDouble(item.trgPrc) == 0)
                    {
                        prctyp = " MARKET";
                    }
                    else if (Convert.ToDouble(item.prc) > 0 && Convert.ToDouble(item.trgPrc) > 0)
                    {
                        prctyp = " STOP_LIMIT";
                    }
                    // Disclosed quantity and trigger price appear only when positive; a null
                    // string adds nothing to the concatenation.
                    if (Convert.ToDouble(item.dsQty) > 0)
                    {
                        discQty = " DISC QTY "+item.dsQty;
                    }
                    if (Convert.ToDouble(item.trgPrc) > 0)
                    {
                        TriggerPrice = "TRIGGER PRICE "+item.trgPrc;
                    }
                    string orderNumber = " ORDER ID:" + item.ordID;
                    string message = todayTime + exchange + prctyp + status + type + scripName + quantity + atPrice + discQty + TriggerPrice + orderNumber;
                    // When rcvTim is null, the Time column falls back to the current long time.
                    string timeString = time != null ? time : DateTime.Now.ToLongTimeString();
                    int n = this.outputListViewLog.Rows.Add(timeString, message.ToUpper());
                    // Equals is case-sensitive, so only an exact BUY turns green; any other value
                    // turns red.
                    if (item.trsTyp.Equals("BUY"))
                    {
                        this.outputListViewLog.Rows[n].DefaultCellStyle.ForeColor = Color.Green;
                    }
                    else
                    {
                        this.outputListViewLog.Rows[n].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    

                }
                isOrderData = true;
            }
            // Each level of the trade reply is checked because the trade request may have failed
            // or returned no trades.
            if (contactDetail != null && contactDetail.data != null && contactDetail.data.trade != null)
            {
                foreach(var item in contactDetail.data.trade)
                {
                    string time = item.rcvTim;
                    string todayTime = DateTime.Now.ToString().ToUpper() + ":  ";
                    string exchange = item.exc.ToUpper()+" ";
                    string status = " TRADE CONFIRMATION," + item.sts.ToUpper();
                    string type = "  " + item.trsTyp.ToUpper();
                    string scripName = " " + item.dpName.ToUpper();
                    // Shows filled over total quantity, so flQty 5 and qty 10 give QTY :5 / 10.
                    string quantity = " QTY :" + item.flQty +" / "+ item.qty;
                    string atPrice = ", AT:" + item.flPrc;
                    string orderNumber = " AGAINST ORDER NUMBER:" + item.ordID;
                    string message = todayTime + exchange + status + type + scripName + quantity + atPrice + orderNumber;
                    string timeString = time != null ? time : DateTime.Now.ToLongTimeString();
                    int n = this.outputListViewLog.Rows.Add(timeString, message.ToUpper());
                    if (item.trsTyp.Equals("BUY"))
                    {
                        this.outputListViewLog.Rows[n].DefaultCellStyle.ForeColor = Color.Green;
                    }
                    else
                    {
                        this.outputListViewLog.Rows[n].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
                isTradeData = true;
            }
            // One message covers both lists missing; otherwise each missing list gets its own
            // message, and only the case where both are missing returns early.
            if(!isOrderData && !isTradeData)
            {
                MyMessagebox.Show("No data available for Order Book & Trade Book");
                openTransLog = false;
                return;
            }
            else if(!isOrderData)
            {
                MyMessagebox.Show("No data available for Order Book");
                openTransLog = false;
                
            }
            else if(!isTradeData)
            {
                MyMessagebox.Show("No data available for Trade Book");
                openTransLog = false;
            }
            if(isOrderData & isTradeData)
            {
                openTransLog = true;
            }
            // Every path reaching this line ends true, replacing any false set just above.
            openTransLog = true;
        }

        private void ctlTransactionLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape. The control closes only when the active document's name
                // matches this control's Name.
                if (e.KeyChar == (char)27)
                {
                    if (frmMain.GInstance.GetActiveDocumentName().Equals(this.Name))
                    { 
                        frmMain.GInstance.CloseActiveDocument();
                    }
                }
            }
            catch(Exception)
            { }
        }

        private void ctlTransactionLog_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Closes the active dock panel only when its caption reads Message Log.
                    // Failures are swallowed, and both Escape handlers may fire for a single key
                    // press.
                    if (((Nevron.UI.WinForm.Docking.INCaptionControl)frmMain.GInstance.m_DockManager.ActivePanel).Text == "Message Log")
                    {
                        ((Nevron.UI.WinForm.Docking.INCaptionControl)frmMain.GInstance.m_DockManager.ActivePanel).Close();
                    }
                }
            }
            catch(Exception)
            {

            }
        }
    }
}
