/*
 * Loads one open interest analysis response and shows one of its four row lists in a grid, then
 * keeps the visible rows live from a shared streamer. The constructor subscribes to either the
 * mini or the full touchline tick event, as chosen by frmMain.GInstance.IsMiniQuote, and fills the
 * grid with the long build up list. The radio button handlers refill the grid from the cached
 * response text and do not send a new request. As rows scroll into or out of view, the grid's
 * displayed-symbol event adds or drops streaming subscriptions, and each tick recolours and
 * rewrites the matching row. Header clicks cycle a column through ascending, descending and the
 * original load order, and Dispose drops the same tick event the constructor chose.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static GALNOTIA.SSLStreamer;

namespace GALNOTIA
{
    public partial class OpenInterestanalysis : UserControl
    {
        /// <summary>
        /// Each catch block in this control logs here and does not rethrow, so a failed load, tick
        /// or reload shows up only in the log.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(OpenInterestanalysis));
        /// <summary>
        /// Raw JSON text from the single request in GetOpenInterestAnalysis. The four radio
        /// handlers deserialize it again, so switching lists shows data as of the load. If the
        /// request threw before assignment, this stays null and the handlers end in their catch
        /// blocks.
        /// </summary>
        private string resp;
        /// <summary>
        /// Shared streamer from SSLStreamer.GetStreamer; this control only attaches handlers to it
        /// and registers symbols under its own type name.
        /// </summary>
        private SSLStreamer streamer;
        /// <summary>
        /// Symbols in grid order as they were before the first ascending sort after a load; the
        /// Descending case of the header click uses it to put the rows back.
        /// </summary>
        private List<string> sortOrder = new List<string>();
        private Color btnOrginalColor;
        /// <summary>
        /// Index of the last sorted column. A click on a different column reads SortOrder.None as
        /// the current state, so sorting always starts at ascending there.
        /// </summary>
        private int sorterColIndex = 0;
        /// <summary>
        /// Reset to false on every reload so the next ascending sort records the new row order into
        /// sortOrder before it reorders anything.
        /// </summary>
        private bool sortorderCollected = false;
        public OpenInterestanalysis()
        {
            try
            {
                InitializeComponent();
                streamer = SSLStreamer.GetStreamer();
                // Dispose checks the same flag to choose which handler to remove, so the flag has
                // to keep its value for the life of this control or the subscription is left
                // behind.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    // Removing first means at most one copy of the handler is attached; removing a
                    // handler that is not attached does nothing for a C# event.
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

                // Fills the grid with the long build up list, which matches nBtnlongbuildup being
                // the radio button checked at design time.
                GetOpenInterestAnalysis();
                // Called after the rows exist, so the style update covers the loaded rows.
                m4DataGridViewopeninterest.UpdateStyle();

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }
        /// <summary>
        /// Handles full quote ticks. It reads the row's current values, picks a colour per cell by
        /// comparing old and new, and only then writes the new values, because the comparisons need
        /// the old ones.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // The streamer raises this event on its own thread. Invoke runs the same method
                // again on the UI thread and waits for it, and the return stops the first call
                // from touching the grid off-thread.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick), _TickData);
                    return; // because we have to use invoke
                }
                // Fetch looks the row up by symbol. Ticks for symbols not in this grid, which
                // other screens may subscribe on the shared streamer, are ignored.
                if (m4DataGridViewopeninterest.Rows.Fetch(_TickData.symbol, out SymGridViewRow symRow))
                {
                    QuoteStreamingDataPOCO data = new QuoteStreamingDataPOCO();
                    data.ltp = Convert.ToDouble(symRow.Cells["LTP"].Value);
                    data.percentChange = Convert.ToDouble(symRow.Cells["Change"].Value);
                    data.OIPChange = Convert.ToDouble(symRow.Cells["OIChange"].Value);
                    // Green if the price rose, red if it fell, otherwise the existing colour
                    // stays. For example, old 101.5 and new 102 gives green, and a later tick at
                    // 102 keeps it green until the price moves.
                    Color newLTPColor = _TickData.ltp > data.ltp ? Color.Green : _TickData.ltp < data.ltp ? Color.Red : symRow.Cells["LTP"].Style.ForeColor;
                    Color newPerChgColor = _TickData.percentChange > data.percentChange ? Color.Green : _TickData.percentChange < data.percentChange ? Color.Red : symRow.Cells["Change"].Style.ForeColor;
                    // The OI change values go through ToString and TryParse. The direction is
                    // compared only when both parse; otherwise the cell keeps its current colour.
                    bool bret = double.TryParse(_TickData.OIPChange.ToString(), out double val1);
                    bool bret1 = double.TryParse(data.OIPChange.ToString(), out double val2);
                    Color newoiPerChgColor;
                    if (bret && bret1)
                    {
                        newoiPerChgColor = val1 > val2 ? Color.Green : val1 < val2 ? Color.Red : symRow.Cells["OIChange"].Style.ForeColor;
                    }
                    else
                    {
                        newoiPerChgColor = symRow.Cells["OIChange"].Style.ForeColor;
                    }
                    // Values are written only after all three colours are computed, since the
                    // colour choice depends on the old cell contents.
                    symRow.Cells["LTP"].Value = _TickData.ltp;
                    symRow.Cells["Change"].Value = _TickData.percentChange;
                    symRow.Cells["OIChange"].Value = _TickData.OIPChange;
                    symRow.Cells["LTP"].Style.ForeColor = newLTPColor;
                    symRow.Cells["Change"].Style.ForeColor = newPerChgColor;
                    symRow.Cells["OIChange"].Style.ForeColor = newoiPerChgColor;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles mini quote ticks, whose fields are strings. A field equal to "--" is skipped, so
        /// that cell keeps its previous value and colour. Rises show in Chartreuse here, not the
        /// Green of the full path.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                // Same thread switch as the full tick handler: marshal onto the UI thread and
                // return from the streamer's call.
                if (InvokeRequired == true)    // received by the streamer's thread
                {
                    this.Invoke(new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick), _TickData);
                    return; // because we have to use invoke
                }
                if (m4DataGridViewopeninterest.Rows.Fetch(_TickData.sym, out SymGridViewRow symRow))
                {
                    if (_TickData.ltp != "--")
                    {
                        Color newColor = Convert.ToDouble(_TickData.ltp) > Convert.ToDouble(symRow.Cells["LTP"].Value) ?
                        Color.Chartreuse : Convert.ToDouble(_TickData.ltp) < Convert.ToDouble(symRow.Cells["LTP"].Value) ?
                        Color.Red : symRow.Cells["LTP"].Style.ForeColor;
                        symRow.Cells["LTP"].Value = _TickData.ltp;
                        symRow.Cells["LTP"].Style.ForeColor = newColor;
                    }
                    if (_TickData.chg != "--")
                    {
                        // The percent change cell takes its value and colour from the chgp field.
                        Color newColor1 = Convert.ToDouble(_TickData.chgp) > Convert.ToDouble(symRow.Cells["Change"].Value) ?
                            Color.Chartreuse : Convert.ToDouble(_TickData.chgp) < Convert.ToDouble(symRow.Cells["Change"].Value)
                            ? Color.Red : symRow.Cells["Change"].Style.ForeColor;
                        symRow.Cells["Change"].Value = _TickData.chgp;
                        symRow.Cells["Change"].Style.ForeColor = newColor1;
                    }
                    if (_TickData.oiChg != "--")
                    {
                        // The OI change cell compares and stores oiChg the same way; an equal
                        // value keeps the existing colour.
                        Color newColor2 = Convert.ToDouble(_TickData.oiChg) > Convert.ToDouble(symRow.Cells["OIChange"].Value) ?
                            Color.Chartreuse : Convert.ToDouble(_TickData.oiChg) < Convert.ToDouble(symRow.Cells["OIChange"].Value) ?
                            Color.Red : symRow.Cells["OIChange"].Style.ForeColor;
                        symRow.Cells["OIChange"].Value = _TickData.oiChg;
                        symRow.Cells["OIChange"].Style.ForeColor = newColor2;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Applies the same recolour-and-write logic as the full tick handler, but unpacks a
        /// JObject passed as sender, reading response.streaming_type and response.data. A sender
        /// that is not a JObject makes the cast null, and the indexing throws into the catch.
        /// </summary>
        private void UpdateStreamingData(object sender, object e)
        {
            try
            {
                StreamingType data_type = (sender as JObject)["response"]["streaming_type"].ToObject<StreamingType>();
                QuoteStreamingDataPOCO _TickData = (sender as JObject)["response"]["data"].ToObject<QuoteStreamingDataPOCO>();

                QuoteStreamingDataPOCO data = new QuoteStreamingDataPOCO();


                // Only quote3 messages are applied, and the type is checked before the row lookup,
                // so other streaming types never touch the grid.
                if (data_type.Equals(StreamingType.quote3) && m4DataGridViewopeninterest.Rows.Fetch(_TickData.symbol, out SymGridViewRow symRow))
                {
                    // The previous cell values are captured before anything is written, as in the
                    // tick handler.
                    data.ltp = Convert.ToDouble(symRow.Cells["LTP"].Value);
                    data.percentChange = Convert.ToDouble(symRow.Cells["Change"].Value);
                    data.OIPChange = Convert.ToDouble(symRow.Cells["OIChange"].Value);


                    Color newLTPColor = _TickData.ltp > data.ltp ? Color.Green : _TickData.ltp < data.ltp ? Color.Red : symRow.Cells["LTP"].Style.ForeColor;
                    Color newPerChgColor = _TickData.percentChange > data.percentChange ? Color.Green : _TickData.percentChange < data.percentChange ? Color.Red : symRow.Cells["Change"].Style.ForeColor;
                    
                    // The OI comparison runs only when both values parse; otherwise the colour is
                    // left as it was.
                    bool bret = double.TryParse(_TickData.OIPChange.ToString(), out double val1);
                    bool bret1 = double.TryParse(data.OIPChange.ToString(), out double val2);
                    Color newoiPerChgColor;
                    if (bret && bret1)
                    {
                        newoiPerChgColor = val1 > val2 ? Color.Green : val1 < val2 ? Color.Red : symRow.Cells["OIChange"].Style.ForeColor;
                    }
                    else
                    {
                        newoiPerChgColor = symRow.Cells["OIChange"].Style.ForeColor;
                    }

                    symRow.Cells["LTP"].Value = _TickData.ltp;
                    symRow.Cells["Change"].Value = _TickData.percentChange;
                    symRow.Cells["OIChange"].Value = _TickData.OIPChange;
                    symRow.Cells["LTP"].Style.ForeColor = newLTPColor;
                    symRow.Cells["Change"].Style.ForeColor = newPerChgColor;
                    symRow.Cells["OIChange"].Style.ForeColor = newoiPerChgColor;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Requests the analysis once, keeps the raw text in resp for the radio handlers, and fills
        /// the grid with the long build up list.
        /// </summary>
        private void GetOpenInterestAnalysis()
        {
            try
            {
                
                // Clearing the grid and resetting sortorderCollected together makes the next
                // ascending sort capture the freshly loaded order.
                m4DataGridViewopeninterest.Rows.Clear();
                sortorderCollected = false;
                // A synchronous POST on the calling thread, which is the UI thread when called
                // from the constructor. The request body comes from get_OpenInterestAnalysis_RS.
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-content/content/future/oianalysis", frmMain.GInstance.StaticDataInstance.get_OpenInterestAnalysis_RS(), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);

                OpenInterestAnalysisRootObject openRespData = JsonConvert.DeserializeObject<OpenInterestAnalysisRootObject>(resp);
                // An infoID of "0" is treated as success. Any other code shows a message only if
                // Utils.ErrorList has text for it; otherwise the grid simply stays empty.
                if (openRespData.response.infoID == "0")
                {
                    foreach (OpenInterestAnalysisLBUp row in openRespData.response.data.lBUp)
                    {
                        row.dExpDt.Replace("'", " 20");
                        // Each row is keyed by symbol, and the next line reaches the same row
                        // through the symbol indexer.
                        m4DataGridViewopeninterest.Rows.Add(row.sym);
                        // Values go in column order Symbol, LTP, % Change, OI Change %, OI. The
                        // Symbol column shows cName, not the key, and OI is set to 0 because this
                        // response supplies no value for it.
                        m4DataGridViewopeninterest.Rows[row.sym].SetValues(row.cName, row.ltp, row.chgP, row.chgOIP, 0d);
                    }
                }
                else
                {
                    if (Utils.ErrorList.Keys.Contains(openRespData.response.infoID))
                    {
                        MyMessagebox.Show(Utils.ErrorList[openRespData.response.infoID]);
                    }
                }
                Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape with no modifier keys closes the form hosting this control. Every other key goes
        /// to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                var parent = FindForm();
                parent.Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Keeps streaming subscriptions in step with the rows on screen. It adds each newly shown
        /// symbol and removes each newly hidden one, under this control's type name, for whichever
        /// quote type IsMiniQuote selects.
        /// </summary>
        private void m4DataGridViewopeninterest_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // The streamer is set in the constructor, so this guard covers events raised
                // before it is assigned.
                if(streamer == null)
                {
                    return;
                }
                // The call comes first in each || so it runs for every symbol even after a flag is
                // already true. One touchline request then covers the whole batch, and none is
                // sent if no add or remove reported a change.
                bool swithcasebool = false;
                bool switchcaseboolFalse = false;
                if (frmMain.GInstance.IsMiniQuote)
                {


                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        swithcasebool = streamer.AddStreamingSymbol(sym, StreamingType.miniQuote, this.GetType().Name) || swithcasebool;
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        switchcaseboolFalse = streamer.RemoveStreamingSymbol(sym, StreamingType.miniQuote, this.GetType().Name) || switchcaseboolFalse;
                    }
                    if (swithcasebool || switchcaseboolFalse)
                    {
                        // Sent once after all adds and removes, only when at least one of them
                        // returned true.
                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    foreach (string sym in e.newlyDisplayedSyms)
                    {
                        swithcasebool = streamer.AddStreamingSymbol(sym, StreamingType.quote3, this.GetType().Name) || swithcasebool;
                    }
                    foreach (string sym in e.newlyUndisplayedSyms)
                    {
                        switchcaseboolFalse = streamer.RemoveStreamingSymbol(sym, StreamingType.quote3, this.GetType().Name) || switchcaseboolFalse;
                    }
                    if (swithcasebool || switchcaseboolFalse )
                    {
                        // Same single request for the full quote path, sent only when the
                        // subscription set changed.
                        streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Dispatches context-menu commands by their display text, so each case string must match
        /// the Properties.Text given to the commands in the designer.
        /// </summary>
        private void m4DataGridViewopeninterest_SymOperation(object sender, SymOperationStateArgs e)
        {
            string str = e.symOperation.Properties.Text;
            switch (str)
            {
                case "Buy":
                    // The row's LTP is passed as both price arguments.
                    SymOperations.Instance.SymBuy(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol, Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["LTP"].Value),
                        Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["LTP"].Value));
                    break;
                case "Sell":
                    SymOperations.Instance.SymSell(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol, Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["LTP"].Value),
                        Convert.ToString(m4DataGridViewopeninterest.Rows[e.rowIndex].Cells["LTP"].Value));
                    break;
                case "Snap Quote":
                    SymOperations.Instance.SymSnapQuote(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, m4DataGridViewopeninterest.Rows[e.rowIndex].Symbol);
                    break;
                // Uses the grid that raised the event, which here is m4DataGridViewopeninterest.
                case "Show / Hide Gridlines":
                    (sender as SymGridView).ToggleGridLines();
                    break;
                case "Normal Basket Order":
                    // Count below 11 allows up to 10 selected rows, matching the message in the
                    // else branch. The loop walks the selection from last to first and adds each
                    // symbol, and the selection is cleared afterwards.
                    if (m4DataGridViewopeninterest.SelectedRows.Count < 11)
                    {
                        for (int i = m4DataGridViewopeninterest.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymNormalBasketOrder_bulk(this, m4DataGridViewopeninterest.Rows[m4DataGridViewopeninterest.SelectedRows[i].Index].Symbol);
                        }
                        m4DataGridViewopeninterest.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3");
                    }
                    break;
                case "After Market Basket Order":
                    // When checkAMOFlag returns false, nothing is done in this case.
                    if (SymOperations.Instance.checkAMOFlag())
                    {
                        // The same 10-row limit and the same reverse walk over the selection as
                        // the normal basket order.
                        if (m4DataGridViewopeninterest.SelectedRows.Count < 11)
                        {
                            for (int i = m4DataGridViewopeninterest.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                SymOperations.Instance.SymAfterMarketBaksetOrder(this, m4DataGridViewopeninterest.Rows[m4DataGridViewopeninterest.SelectedRows[i].Index].Symbol);
                            }
                            m4DataGridViewopeninterest.ClearSelection();
                        }
                        else
                        {
                            MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3");
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records the short build up button's back colour and takes keyboard focus once the
        /// control loads.
        /// </summary>
        private void OpenInterestanalysis_Load(object sender, EventArgs e)
        {
           
            btnOrginalColor = nbtnshortbiuldup.BackColor;
            Focus();
        }
        /// <summary>
        /// The button wired here is labelled "Short Unwinding" and fills from the sCvrg list. Like
        /// the other three handlers, it does not check whether its button became checked or
        /// unchecked, so switching buttons can run more than one handler, and the grid shows
        /// whichever ran last.
        /// </summary>
        private void nBtnShortCovering_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m4DataGridViewopeninterest.Rows.Clear();
                sortorderCollected = false;
                // Rebuilt from the cached resp, not a new request, so prices are the load-time
                // values until ticks arrive for visible rows.
                OpenInterestAnalysisRootObject openRespData = JsonConvert.DeserializeObject<OpenInterestAnalysisRootObject>(resp);
                if (openRespData.response.infoID == "0")
                {
                    m4DataGridViewopeninterest.Rows.Clear();
                    sortorderCollected = false;
                    foreach (OpenInterestAnalysisSCvrg row in openRespData.response.data.sCvrg)
                    {
                        // Rows are added exactly as in GetOpenInterestAnalysis: keyed by sym,
                        // showing cName, with OI set to 0.
                        row.dExpDt.Replace("'", " 20");
                        m4DataGridViewopeninterest.Rows.Add(row.sym);
                        m4DataGridViewopeninterest.Rows[row.sym].SetValues(row.cName, row.ltp, row.chgP, row.chgOIP, 0d);
                    }
                }
                else
                {
                    if (Utils.ErrorList.Keys.Contains(openRespData.response.infoID))
                    {
                        MyMessagebox.Show(Utils.ErrorList[openRespData.response.infoID]);
                    }
                }
                Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the grid from the lUwdg list behind the "Long Unwinding" button, using the same
        /// clear, deserialize and fill steps.
        /// </summary>
        private void nBtnLongunwing_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m4DataGridViewopeninterest.Rows.Clear();
                sortorderCollected = false;
                OpenInterestAnalysisRootObject openRespData = JsonConvert.DeserializeObject<OpenInterestAnalysisRootObject>(resp);
                if (openRespData.response.infoID == "0")
                {
                    foreach (OpenInterestAnalysisLUwdg row in openRespData.response.data.lUwdg)
                    {
                        row.dExpDt.Replace("'", " 20");
                        m4DataGridViewopeninterest.Rows.Add(row.sym);
                        m4DataGridViewopeninterest.Rows[row.sym].SetValues(row.cName, row.ltp, row.chgP, row.chgOIP, 0d);
                    }
                }
                else
                {
                    if (Utils.ErrorList.Keys.Contains(openRespData.response.infoID))
                    {
                        MyMessagebox.Show(Utils.ErrorList[openRespData.response.infoID]);
                    }
                }
                Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the grid from the sBUp list behind the "Short Build up" button.
        /// </summary>
        private void nbtnshortbiuldup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m4DataGridViewopeninterest.Rows.Clear();
                sortorderCollected = false;
                OpenInterestAnalysisRootObject openRespData = JsonConvert.DeserializeObject<OpenInterestAnalysisRootObject>(resp);
                if (openRespData.response.infoID == "0")
                {
                    m4DataGridViewopeninterest.Rows.Clear();
                    sortorderCollected = false;
                    foreach (OpenInterestAnalysisSBUp row in openRespData.response.data.sBUp)
                    {
                        row.dExpDt.Replace("'", " 20");
                        m4DataGridViewopeninterest.Rows.Add(row.sym);
                        m4DataGridViewopeninterest.Rows[row.sym].SetValues(row.cName, row.ltp, row.chgP, row.chgOIP, 0d);
                    }
                }
                else
                {
                    if (Utils.ErrorList.Keys.Contains(openRespData.response.infoID))
                    {
                        MyMessagebox.Show(Utils.ErrorList[openRespData.response.infoID]);
                    }
                }
                Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the grid from the lBUp list, the same list GetOpenInterestAnalysis shows. Of the
        /// four handlers, only this one calls UpdateStyle afterwards.
        /// </summary>
        private void nBtnlongbuildup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m4DataGridViewopeninterest.Rows.Clear();
                sortorderCollected = false;
                OpenInterestAnalysisRootObject openRespData = JsonConvert.DeserializeObject<OpenInterestAnalysisRootObject>(resp);
                if (openRespData.response.infoID == "0")
                {
                    m4DataGridViewopeninterest.Rows.Clear();
                    sortorderCollected = false;
                    foreach (OpenInterestAnalysisLBUp row in openRespData.response.data.lBUp)
                    {
                        row.dExpDt.Replace("'", " 20");
                        m4DataGridViewopeninterest.Rows.Add(row.sym);
                        m4DataGridViewopeninterest.Rows[row.sym].SetValues(row.cName, row.ltp, row.chgP, row.chgOIP, 0d);
                    }
                }
                else
                {
                    if (Utils.ErrorList.Keys.Contains(openRespData.response.infoID))
                    {
                        MyMessagebox.Show(Utils.ErrorList[openRespData.response.infoID]);
                    }
                }
                m4DataGridViewopeninterest.UpdateStyle();
                Focus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Draws a 1-pixel black border around the label and selector cells in columns 0 and 1 of
        /// the first two rows, and around each cell of row 2, where the grid spans all three
        /// columns. Column 2 of the first two rows gets no border.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.Black, 1))
            {
                p.Alignment = PenAlignment.Center;
                p.DashStyle = DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        if (e.Column == 1)
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        break;

                    case 1:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        if (e.Column == 1)
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                        break;
                    case 2:
                        e.Graphics.DrawRectangle(p, r);
                        break;

                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Each left click on the same column moves it through ascending, descending, then back to
        /// the order the rows were loaded in. A click on another column starts again at ascending.
        /// </summary>
        private void m4DataGridViewopeninterest_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortOrder currentSortOrder = SortOrder.None;
            // Only a repeat click on the same column continues from the grid's current sort order.
            if (sorterColIndex == e.ColumnIndex)
            {
                currentSortOrder = m4DataGridViewopeninterest.SortOrder;
            }
            sorterColIndex = e.ColumnIndex;
            // Clears the glyph on every column first, so only the column just clicked can show
            // one.
            foreach (DataGridViewColumn col in m4DataGridViewopeninterest.Columns)
            {
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            if (e.Button == MouseButtons.Left)
            {
                switch (currentSortOrder)
                {
                    case SortOrder.None:
                        // The first ascending sort after a load records every row's symbol before
                        // sorting. The recording runs on a worker task, and the continuation sorts
                        // on the UI thread through the captured synchronization context, so the
                        // order is recorded before the rows move.
                        Task.Run(() =>
                        {
                            if (!sortorderCollected)
                            {
                                sortOrder.Clear();
                                foreach (SymGridViewRow row in m4DataGridViewopeninterest.Rows)
                                {
                                    sortOrder.Add(row.Symbol);
                                }
                                sortorderCollected = true;
                            }
                        }).ContinueWith((t) =>
                        {
                            m4DataGridViewopeninterest.Sort(m4DataGridViewopeninterest.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                        // The glyph is set at once, before the continuation has sorted the rows.
                        this.m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        break;
                    case SortOrder.Ascending:
                        m4DataGridViewopeninterest.Sort(m4DataGridViewopeninterest.Columns[e.ColumnIndex], ListSortDirection.Descending);
                        this.m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        break;
                    case SortOrder.Descending:
                        // Moves each symbol's row to its recorded index in turn. For example,
                        // recorded [A,B,C] with the grid at [C,B,A]: i=0 moves A to give [A,C,B],
                        // i=1 moves B to give [A,B,C], and i=2 leaves C in place.
                        foreach (int i in Enumerable.Range(0, sortOrder.Count()))
                        {
                            var symbol = sortOrder[i];
                            var row = m4DataGridViewopeninterest.Rows[symbol];
                            m4DataGridViewopeninterest.Rows.Remove(symbol);
                            m4DataGridViewopeninterest.Rows.Insert(i, row);
                        }
                        // The grid's SortOrder stays Descending after the restore, so the
                        // column is forgotten and its next click starts again at ascending.
                        sorterColIndex = -1;
                        this.m4DataGridViewopeninterest.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Detaches from the tick event that the constructor chose, using the same IsMiniQuote
        /// branch. Otherwise the shared streamer would keep a reference to this control and keep
        /// calling its handlers after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (frmMain.GInstance.IsMiniQuote)
                {
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
