/*
 * Shows a quote page for one stock. On load, a background task fetches the equity quote JSON into
 * rd, fills the NSE, BSE and futures summary panels, and subscribes the NSE, BSE and
 * selected-expiry futures symbols on the streamer. Live ticks then arrive through either the mini
 * or the full touchline event, chosen by frmMain's IsMiniQuote flag, and each handler routes a
 * tick by its symbol and marshals label updates onto the UI thread. The tab buttons restyle
 * themselves, retitle the parent form and replace mainpnl's content with a control built from the
 * same rd. Choosing another expiry in cbnfo swaps the futures subscription, and leaving the
 * control calls StopStreaming, which unhooks the handler and removes the symbols this page added.
 * IsMiniQuote must read the same at subscribe and unsubscribe time, because both the handler and
 * the stream type are picked from it at each point.
 */
using GeneralGridWPF;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace GALNOTIA
{
    public partial class StockQuotePage : UserControl
    {
        String CompanyCode;
        /// <summary>
        /// Company name, used in every log line and, through OriginalTitle, in the parent form's
        /// title.
        /// </summary>
        String Company_Name;
        String CompanySName;

        /// <summary>
        /// One logger shared by every instance of this page; each handler catches its own
        /// exceptions and writes them here instead of letting them reach the caller.
        /// </summary>
        static readonly ILog Logger = LogManager.GetLogger(typeof(StockQuotePage));

        /// <summary>
        /// Title prefix set at the end of LoadAPIData; tab handlers append a suffix such as "- Key
        /// Ratios". Until then it is null, and C# concatenation treats null as empty, so a tab
        /// clicked early produces a title of only the suffix.
        /// </summary>
        String OriginalTitle;

        /// <summary>
        /// Deserialized equity quote from LoadAPIData, read by GetPrice, the tick handlers and
        /// every tab control. It stays null if the request returned nothing or threw; the tick
        /// handlers then return at once and tab controls are built with null.
        /// </summary>
        RootObject rd;
        /// <summary>
        /// Streamer obtained in the constructor and used for every subscribe and unsubscribe call;
        /// StopStreaming sets it to null once this page's symbols are removed.
        /// </summary>
        SSLStreamer streamer;
        /// <summary>
        /// Streaming symbol placed in the equity quote URL; it starts as bsi.StreamingSymbol and is
        /// replaced by the cached NSE EQ contract's symbol when one matches bsi.Symbol.
        /// </summary>
        String companysym;
        /// <summary>
        /// Maps an expiry, formatted as two-digit day, three-letter month and four-digit year, to
        /// that contract's streaming symbol. It is cleared and refilled on each expiry choice, so
        /// it holds only the current future, and StopStreaming walks its values to unsubscribe.
        /// </summary>
        Dictionary<string, string> fnodict = new Dictionary<string, string>();
        /// <summary>
        /// Text of the selected expiry item, refreshed in LoadAPIData and on every expiry change.
        /// </summary>
        string nfoselection = string.Empty;
        /// <summary>
        /// Kept for the EQ contract lookup and the SWOT request, which both use its Symbol.
        /// </summary>
        BasicStockInformation bsi;
        /// <summary>
        /// True until LoadAPIData finishes. While it is true, cbnfo_SelectedIndexChanged leaves
        /// subscriptions alone, because GetPrice's SelectedIndex = 0 fires that handler during
        /// loading and LoadAPIData subscribes the first future itself inside its single batched
        /// request.
        /// </summary>
        bool isFirstTime = true;
        /// <summary>
        /// Streaming symbol of the future currently subscribed; an expiry change removes this
        /// symbol before adding the new one, then stores the new one here.
        /// </summary>
        string futurestream = string.Empty;

        /// <summary>
        /// Builds the controls, stores the stock identity and hooks the tick event before any data
        /// exists, so ticks that arrive before the load completes reach a handler that returns
        /// while rd is null.
        /// </summary>
        public StockQuotePage(BasicStockInformation bsi)
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.GaScreenViewTrack("quote_page", "quote_page", "popup");
                // Applies the predefined document-tab frame through a static UI manager call,
                // which is not tied to this control instance.
                UpdateStyle();
                this.bsi = bsi;
                CompanyCode = bsi.Code;
                Company_Name = bsi.CompanyName;
                CompanySName = bsi.Symbol;
                companysym = bsi.StreamingSymbol;
                // The streamer obtained here is the object LoadAPIData subscribes on,
                // cbnfo_SelectedIndexChanged swaps futures on, and StopStreaming unsubscribes
                // from.
                streamer = SSLStreamer.GetStreamer();
                // Mini ticks carry string fields and full ticks numeric ones, which is why each
                // has its own handler; only one of them is attached.
                if (frmMain.GInstance.IsMiniQuote)
                    streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                else
                    streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
            }
            catch (System.Exception ex)
            {
                // Any failure, including a null bsi, is only logged; the control is still created,
                // possibly without its streamer or tick handler.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the Load task's worker thread. It resolves the streaming symbol, fetches and
        /// deserializes the quote, fills the panels, fetches news, subscribes every symbol, and
        /// then sends one touchline request that covers all of the additions.
        /// </summary>
        public void LoadAPIData()
        {
            try
            {

                Logger.Info(Company_Name + " Quote Page Loading.");

                // The EQ entry's third tuple item is searched by exact, case-sensitive symbol. A
                // missing "EQ" key throws KeyNotFoundException, which the catch below logs, and
                // the whole load is abandoned with rd still null.
                if(ContractFileCaching.NSEdick["EQ"].Item3.Exists(n => n.Symbol.Equals(bsi.Symbol)))
                {
                    // First repeats the same predicate, so it cannot fail once Exists has returned
                    // true.
                    companysym = ContractFileCaching.NSEdick["EQ"].Item3.First(n => n.Symbol.Equals(bsi.Symbol)).StreamingSymbol;
                }

                string url = "https://mw.example/api/quotes/equity/" + companysym;
                // A null result returns early: rd stays null, nothing is subscribed, isFirstTime
                // stays true and OriginalTitle is never set.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                if (result == null)
                    return;

                // If the body deserializes to null, GetPrice skips its work and the symbol check
                // below throws, which ends the load in the catch.
                rd = JsonConvert.DeserializeObject<RootObject>(result);

                // GetPrice fills the expiry combo and sets SelectedIndex to 0, which runs
                // cbnfo_SelectedIndexChanged on the UI thread before returning, so the combo
                // already has a selection when the futures block below reads it.
                GetPrice();
                // News is fetched synchronously on this thread and stored on rd for the news tab.
                LoadNews();
                // Records whether any subscription call reported a change, so that a single
                // touchline request can be sent at the end.
                bool IsAdded = false;
                if (rd.equityDetails.NSEStreamingSymbol != null)
                {
                    // The Add call sits on the left of || so it always runs. With the operands
                    // swapped, short-circuiting would skip every subscription after the first one
                    // that returned true. The owner tag is this type's name, the same tag
                    // StopStreaming passes when removing.
                    if (frmMain.GInstance.IsMiniQuote)
                        IsAdded = (streamer.AddStreamingSymbol(rd.equityDetails.NSEStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name)) || IsAdded;
                    else
                    
                        IsAdded = (streamer.AddStreamingSymbol(rd.equityDetails.NSEStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name)) || IsAdded;

                }

                // BSE is subscribed independently of NSE; a stock without a BSE streaming symbol
                // simply skips this side.
                if (rd.equityDetails.BSEStreamingSymbol != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                        IsAdded = (streamer.AddStreamingSymbol(rd.equityDetails.BSEStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name)) || IsAdded;
                    else
                   
                        IsAdded = (streamer.AddStreamingSymbol(rd.equityDetails.BSEStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name)) || IsAdded;

                }

                // The futures subscription sits inside this branch, so it runs when LoadAPIData is
                // on a worker thread, as it is from the Load task. Invoke is synchronous, so
                // IsAdded is updated before the request below is sent.
                if(this.cbnfo.InvokeRequired)
                {
                    cbnfo.Invoke(new MethodInvoker(() =>
                    {
                        if (rd.fnoLatest != null && rd.fnoLatest.Count > 0)
                        {
                            // GetPrice set SelectedIndex to 0, so this is the first expiry's
                            // symbol; it becomes the future that a later expiry change removes.
                            futurestream = rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol;
                            // Rebuilt to hold only this expiry, which gives StopStreaming the one
                            // future symbol to remove.
                            fnodict.Clear();
                            fnodict.Add(DateTime.Parse(rd.fnoLatest[cbnfo.SelectedIndex].ExpiryDate).ToString("dd-MMM-yyyy"), futurestream);
                            nfoselection = cbnfo.Items[cbnfo.SelectedIndex].ToString();
                            if (frmMain.GInstance.IsMiniQuote)
                                IsAdded = (streamer.AddStreamingSymbol(futurestream, SSLStreamer.StreamingType.miniQuote, this.GetType().Name)) || IsAdded;
                            else
                               
                                IsAdded = (streamer.AddStreamingSymbol(futurestream, SSLStreamer.StreamingType.quote3, this.GetType().Name)) || IsAdded;
                        }
                    }));
                }

                // One request is sent after all additions, and only when at least one Add returned
                // true; if nothing was added, no request is sent.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    if (IsAdded)
                        streamer.SendMiniTouchlineRequest();
                }
                else
                {
                    if (IsAdded)
                        streamer.SendTouchlineRequest();
                }

                // From here on, an expiry change in cbnfo swaps the futures subscription itself.
                isFirstTime = false;
                // Built only after a successful load, so tabs opened before this point get no
                // title prefix.
                OriginalTitle = Company_Name + " - " + Company_Name + " - " + Company_Name;
                Logger.Info(Company_Name + " Quote Page Loaded.");
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the REST snapshot into the three panels: companyMarketPrice[0] feeds NSE, [1]
        /// feeds BSE, and fnoLatest feeds the futures panel and the expiry combo. Every UI write
        /// goes through Invoke because this runs on the Load task's thread, and each block has its
        /// own catch, so a bad field for one exchange does not stop the others.
        /// </summary>
        public void GetPrice()
        {
            try
            {
                if (rd != null)
                {
                    // A null companyMarketPrice throws here and skips all three panels via the
                    // outer catch; an empty list skips only NSE and BSE.
                    if (rd.companyMarketPrice.Count > 0 && rd.companyMarketPrice[0] != null)
                    {
                        // Invoke needs a window handle on this label or on one of its parents, so
                        // CreateControl is called when the label has none.
                        if (!StreamNSE.IsHandleCreated)
                        {
                            StreamNSE.CreateControl();
                        }
                        // The whole NSE block runs inside one Invoke, so all seven labels change
                        // together on the UI thread.
                        StreamNSE.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // NSE prices are reformatted to two decimals, so an LTP of
                                // "1234.5" shows as "1234.50". double.Parse uses the current
                                // culture, and a value it cannot read throws into the catch below,
                                // which leaves the later NSE labels at their old text.
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].LTP))
                                {
                                    StreamNSE.Text = double.Parse(rd.companyMarketPrice[0].LTP).ToString("0.00");
                                }
                                else
                                {
                                    StreamNSE.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].ChangeInLTPAbsolute))
                                {
                                    // Example: a change of "12.3" and a percentage of "1.05" give
                                    // "12.30 (1.05%)". Only the absolute change is tested for
                                    // empty; the percentage is parsed regardless.
                                    streamNsel.Text = double.Parse(rd.companyMarketPrice[0].ChangeInLTPAbsolute).ToString("0.00") + " (" + double.Parse(rd.companyMarketPrice[0].ChangeInLTPPercentage).ToString("0.00") + "%)";
                                }
                                else
                                {
                                    streamNsel.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].HighDay))
                                {
                                    // Day high, low, volume, open and previous close are shown as
                                    // received, with "0.00" when empty; only LTP and change are
                                    // reformatted.
                                    highnse.Text = rd.companyMarketPrice[0].HighDay;
                                }
                                else
                                {
                                    highnse.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].LowDay))
                                {
                                    lownse.Text = rd.companyMarketPrice[0].LowDay;
                                }
                                else
                                {
                                    lownse.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].Volume))
                                {
                                    volnse.Text = rd.companyMarketPrice[0].Volume;
                                }
                                else
                                {
                                    volnse.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].OpenDay))
                                {
                                    opense.Text = rd.companyMarketPrice[0].OpenDay;
                                }
                                else
                                {
                                    opense.Text = "0.00";
                                }
                                if (!string.IsNullOrEmpty(rd.companyMarketPrice[0].ClosePreviousDay))
                                {
                                    closnse.Text = rd.companyMarketPrice[0].ClosePreviousDay;
                                }
                                else
                                {
                                    closnse.Text = "0.00";
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("StreamNSE - Invoke - " + ex.ToString());
                            }
                        }));
                    }

                    if (rd.companyMarketPrice.Count > 1 && rd.companyMarketPrice[1] != null)
                    {
                        // BSE text is copied raw with no empty check, so missing fields leave
                        // empty labels rather than "0.00".
                        streamBSe.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {

                                streamBSe.Text = rd.companyMarketPrice[1].LTP;
                                streamBseg.Text = rd.companyMarketPrice[1].ChangeInLTPAbsolute + " (" + rd.companyMarketPrice[1].ChangeInLTPPercentage + "%)";
                                lb_bse_high.Text = rd.companyMarketPrice[1].HighDay;
                                lb_bse_low.Text = rd.companyMarketPrice[1].LowDay;
                                lb_bse_open.Text = rd.companyMarketPrice[1].OpenDay;
                                lb_bseprevclose.Text = rd.companyMarketPrice[1].ClosePreviousDay;
                                lb_bse_volume.Text = rd.companyMarketPrice[1].Volume;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("StreamBSE - Invoke - " + ex.ToString());
                            }

                        }));
                    }

                    if (rd.fnoLatest != null && rd.fnoLatest.Count > 0)
                    {
                        cbnfo.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // The futures panel and its heading start hidden in the designer
                                // and are shown only when the quote lists at least one future
                                // contract.
                                this.pnlfuture.Visible = true;
                                this.lbfuture.Visible = true;
                                // Items are added one per contract in fnoLatest order, so an
                                // item's index matches its contract's index; every read of
                                // rd.fnoLatest[cbnfo.SelectedIndex] depends on that match.
                                for (int i = 0; i < rd.fnoLatest.Count; i++)
                                {
                                    cbnfo.Items.Add(DateTime.Parse(rd.fnoLatest[i].ExpiryDate).ToString("dd-MMM-yyyy"));
                                }
                                // Setting the index raises SelectedIndexChanged synchronously,
                                // which runs cbnfo_SelectedIndexChanged here on the UI thread and
                                // fills mainpnl with the first expiry's market data and
                                // statistics.
                                cbnfo.SelectedIndex = 0;

                                lb_future_stream.Text = rd.fnoLatest[cbnfo.SelectedIndex].LTP;
                                // The change text here includes both the absolute change and the
                                // percentage, for example "5.2 (0.45%)", while the expiry-change
                                // handler shows the percentage alone.
                                lb_future_change.Text = rd.fnoLatest[cbnfo.SelectedIndex].ChangeInLTP +
                                    " (" + rd.fnoLatest[cbnfo.SelectedIndex].ChangeInLTPPer + "%)";
                                lb_future_high.Text = rd.fnoLatest[cbnfo.SelectedIndex].HighDay;
                                lb_future_low.Text = rd.fnoLatest[cbnfo.SelectedIndex].LowDay;
                                lb_future_open.Text = rd.fnoLatest[cbnfo.SelectedIndex].OpenDay;
                                lb_future_preclose.Text = rd.fnoLatest[cbnfo.SelectedIndex].CloseDay;
                                lb_future_volume.Text = rd.fnoLatest[cbnfo.SelectedIndex].Volume;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("cbnfo - Invoke - " + ex.ToString());
                            }


                        }));
                    }
                    else
                    {
                        // With no futures, the panel and its heading are hidden.
                        pnlfuture.Invoke(new MethodInvoker(() =>
                        {
                            this.pnlfuture.Visible = false;
                            this.lbfuture.Visible = false;

                        }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Undoes what the constructor and LoadAPIData set up. The tick handler is detached first,
        /// before the checks on rd, so the page stops receiving ticks even when loading failed; in
        /// that case the method returns without removing symbols and leaves streamer set.
        /// </summary>
        public void StopStreaming()
        {
            try
            {
                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    else
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;

                    bool isRemoved = false;
                    if (rd == null) return;
                    if (rd.equityDetails == null) return;

                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        if (rd.equityDetails.NSEStreamingSymbol != null)
                            isRemoved = streamer.RemoveStreamingSymbol(rd.equityDetails.NSEStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || isRemoved;

                        if (rd.equityDetails.BSEStreamingSymbol != null)
                            isRemoved = streamer.RemoveStreamingSymbol(rd.equityDetails.BSEStreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || isRemoved;
                    }
                    else
                    {
                        if (rd.equityDetails.NSEStreamingSymbol != null)
                            isRemoved = streamer.RemoveStreamingSymbol(rd.equityDetails.NSEStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || isRemoved;


                        if (rd.equityDetails.BSEStreamingSymbol != null)
                            isRemoved = streamer.RemoveStreamingSymbol(rd.equityDetails.BSEStreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || isRemoved;

                    }

                    // fnodict holds only the currently chosen expiry, so this removes that one
                    // future symbol.
                    if (fnodict.Count > 0)
                    {
                        foreach (var item in fnodict.Values)
                        {
                            if (frmMain.GInstance.IsMiniQuote)
                                isRemoved = streamer.RemoveStreamingSymbol(item, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || isRemoved;
                            else
                                
                                isRemoved = streamer.RemoveStreamingSymbol(item, SSLStreamer.StreamingType.quote3, this.GetType().Name) || isRemoved;

                            
                        }
                    }

                    // As with adding, one touchline request covers all removals and is sent only
                    // if at least one of them reported a change.
                    if (isRemoved)
                    {
                        if (frmMain.GInstance.IsMiniQuote)
                            streamer.SendMiniTouchlineRequest();
                        else
                        {
                            streamer.SendTouchlineRequest();
                        }
                    }

                    // A second call finds streamer null and skips everything.
                    streamer = null;

                }
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a full touchline tick. The symbol picks the panel, and each field overwrites its
        /// label only when it is non-zero, so a zero field keeps the last shown value. LTP is the
        /// exception and is always written, including zero.
        /// </summary>
        void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (rd == null) return;
                if (rd.equityDetails == null) return;
                // NSE is tested first and BSE only when NSE did not match; the futures test
                // further down runs regardless of these two.
                if (_TickData.symbol.Equals(rd.equityDetails.NSEStreamingSymbol))
                {
                    // this.Invoke blocks the calling thread until the UI thread has applied the
                    // update; if the page is already disposed, Invoke throws and the outer catch
                    // logs it.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        var _current = new List<string>() { StreamNSE.Text };

                        StreamNSE.Text = _TickData.ltp.ToString();

                        // The change label is rebuilt only for a non-zero absolute change, but
                        // percentChange still drives the arrow below even when the label was not
                        // updated.
                        if (_TickData.LTPChange != 0)
                        {
                            streamNsel.Text = _TickData.LTPChange.ToString() + " (" + _TickData.percentChange.ToString() + "%)";
                        }
                        if (_TickData.dayHigh != 0)
                        {
                            highnse.Text = _TickData.dayHigh.ToString();
                        }
                        if (_TickData.dayLow != 0)
                        {
                            lownse.Text = _TickData.dayLow.ToString();
                        }
                        if (_TickData.Volume != 0)
                        {
                            volnse.Text = _TickData.Volume.ToString();
                        }
                        if (_TickData.Open != 0)
                        {
                            opense.Text = _TickData.Open.ToString();
                        }
                        if (_TickData.Close != 0)
                        {
                            closnse.Text = _TickData.Close.ToString();
                        }

                        _current.Add(_TickData.ltp.ToString());
                        _current.Add("NSE");
                        // A percentChange of 0 counts as up and shows NSEGrn. The two buttons sit
                        // almost on top of each other, so setting both Visible flags leaves
                        // exactly one arrow showing.
                        if (_TickData.percentChange >= 0)
                        {
                            NSERed.Visible = false;
                            NSEGrn.Visible = true;
                        }
                        else
                        {
                            NSERed.Visible = true;
                            NSEGrn.Visible = false;
                        }

                    }));
                }
                else if (_TickData.symbol.Equals(rd.equityDetails.BSEStreamingSymbol))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        var _current = new List<string>() { streamBSe.Text };
                        streamBSe.Text = _TickData.ltp.ToString();
                        if (_TickData.LTPChange != 0)
                        {
                            streamBseg.Text = _TickData.LTPChange.ToString() + " (" + _TickData.percentChange.ToString() + "%)";
                        }
                        if (_TickData.dayHigh != 0)
                        {
                            lb_bse_high.Text = _TickData.dayHigh.ToString();
                        }
                        if (_TickData.dayLow != 0)
                        {
                            lb_bse_low.Text = _TickData.dayLow.ToString();
                        }
                        if (_TickData.Open != 0)
                        {
                            lb_bse_open.Text = _TickData.Open.ToString();
                        }
                        if (_TickData.Close != 0)
                        {
                            lb_bseprevclose.Text = _TickData.Close.ToString();
                        }
                        if (_TickData.Volume != 0)
                        {
                            lb_bse_volume.Text = _TickData.Volume.ToString();
                        }

                        _current.Add(_TickData.ltp.ToString());
                        _current.Add("BSE");
                        // Same rule as for NSE: zero or positive change shows BSEGrn, negative
                        // shows BSERed.
                        if (_TickData.percentChange >= 0)
                        {
                            BSERed.Visible = false;
                            BSEGrn.Visible = true;
                        }
                        else
                        {
                            BSERed.Visible = true;
                            BSEGrn.Visible = false;
                        }

                    }));
                }
                // The futures test is made inside cbnfo's Invoke so that SelectedIndex is read on
                // the UI thread; this block runs only when the tick arrives off the UI thread.
                if (cbnfo.InvokeRequired)
                {
                    cbnfo.Invoke(new MethodInvoker(() =>
                    {
                        // With no expiry selected there is no contract to compare against, so the
                        // tick is ignored.
                        if (cbnfo.SelectedIndex < 0) return;
                        if (rd.fnoLatest == null && rd.fnoLatest.Count < 0) return;
                        // Only the selected expiry's contract updates the futures panel; ticks for
                        // other contracts are dropped here.
                        if (_TickData.symbol.Equals(rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol))
                        {
                            // This inner Invoke is already on the UI thread, so it runs
                            // synchronously in place.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                try
                                {
                                    var _current = new List<string>() { lb_future_stream.Text };
                                    lb_future_stream.Text = _TickData.ltp.ToString();
                                    if (_TickData.LTPChange != 0)
                                    {
                                        lb_future_change.Text = _TickData.LTPChange.ToString() + " (" + _TickData.percentChange.ToString() + "%)";
                                    }
                                    if (_TickData.dayHigh != 0)
                                    {
                                        lb_future_high.Text = _TickData.dayHigh.ToString();
                                    }
                                    if (_TickData.dayLow != 0)
                                    {
                                        lb_future_low.Text = _TickData.dayLow.ToString();
                                    }
                                    if (_TickData.Open != 0)
                                    {
                                        lb_future_open.Text = _TickData.Open.ToString();
                                    }
                                    if (_TickData.Close != 0)
                                    {
                                        lb_future_preclose.Text = _TickData.Close.ToString();
                                    }
                                    if (_TickData.Volume != 0)
                                    {
                                        lb_future_volume.Text = _TickData.Volume.ToString();
                                    }
                                    _current.Add(_TickData.ltp.ToString());
                                    _current.Add("NFO");
                                    // Same up/down rule as for the exchanges: a percentChange of
                                    // zero or more shows fnogrrn.
                                    if (_TickData.percentChange >= 0)
                                    {
                                        fnored.Visible = false;
                                        fnogrrn.Visible = true;
                                    }
                                    else
                                    {
                                        fnored.Visible = true;
                                        fnogrrn.Visible = false;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("Invoke - " + ex.ToString());
                                }


                            }));
                        }
                    }));
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                if (rd == null) return;
                // Routing matches the full tick: NSE, else BSE, and then the futures test
                // independently.
                if (_TickData.sym.Equals(rd.equityDetails.NSEStreamingSymbol))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        var _current = new List<string>() { StreamNSE.Text };

                        StreamNSE.Text = _TickData.ltp.ToString();

                        // chg decides whether the change label is rebuilt, and chgp is appended as
                        // received; for example, chg "-3.1" and chgp "-0.25" give "-3.1 (-0.25%)".
                        if (!string.IsNullOrEmpty(_TickData.chg))
                        {
                            streamNsel.Text = _TickData.chg + " (" + _TickData.chgp + "%)";
                        }
                        if (!string.IsNullOrEmpty(_TickData.h))
                        {
                            highnse.Text = _TickData.h;
                        }
                        if (!string.IsNullOrEmpty(_TickData.l))
                        {
                            lownse.Text = _TickData.l;
                        }
                        if (!string.IsNullOrEmpty(_TickData.vol))
                        {
                            volnse.Text = _TickData.vol;
                        }
                        if (!string.IsNullOrEmpty(_TickData.o))
                        {
                            opense.Text = _TickData.o;
                        }
                        if (!string.IsNullOrEmpty(_TickData.c))
                        {
                            closnse.Text = _TickData.c;
                        }

                        _current.Add(_TickData.ltp.ToString());
                        _current.Add("NSE");
                        if (Convert.ToDouble(_TickData.chgp) >= 0)
                        {
                            NSERed.Visible = false;
                            NSEGrn.Visible = true;
                        }
                        else
                        {
                            NSERed.Visible = true;
                            NSEGrn.Visible = false;
                        }

                    }));
                }
                else if (_TickData.sym.Equals(rd.equityDetails.BSEStreamingSymbol))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        var _current = new List<string>() { streamBSe.Text };
                        streamBSe.Text = _TickData.ltp;
                        if (!string.IsNullOrEmpty(_TickData.chg))
                        {
                            streamBseg.Text = _TickData.chg + " (" + _TickData.chgp + "%)";
                        }
                        if (!string.IsNullOrEmpty(_TickData.h))
                        {
                            lb_bse_high.Text = _TickData.h;
                        }
                        if (!string.IsNullOrEmpty(_TickData.l))
                        {
                            lb_bse_low.Text = _TickData.l;
                        }
                        if (!string.IsNullOrEmpty(_TickData.o))
                        {
                            lb_bse_open.Text = _TickData.o;
                        }
                        if (!string.IsNullOrEmpty(_TickData.c))
                        {
                            lb_bseprevclose.Text = _TickData.c;
                        }
                        if (!string.IsNullOrEmpty(_TickData.vol))
                        {
                            lb_bse_volume.Text = _TickData.vol;
                        }

                        _current.Add(_TickData.ltp.ToString());
                        _current.Add("BSE");
                        if (Convert.ToDouble(_TickData.chgp) >= 0)
                        {
                            BSERed.Visible = false;
                            BSEGrn.Visible = true;
                        }
                        else
                        {
                            BSERed.Visible = true;
                            BSEGrn.Visible = false;
                        }

                    }));
                }

                // Unlike the full tick handler, this futures test always goes through
                // cbnfo.Invoke, whichever thread the tick arrives on.
                cbnfo.Invoke(new MethodInvoker(() =>
                {
                    if (cbnfo.SelectedIndex < 0) return;
                    if (_TickData.sym.Equals(rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol))
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            var _current = new List<string>() { lb_future_stream.Text };
                            lb_future_stream.Text = _TickData.ltp.ToString();
                            if (!string.IsNullOrEmpty(_TickData.chg))
                            {
                                lb_future_change.Text = _TickData.chg + " (" + _TickData.chgp + "%)";
                            }
                            if (!string.IsNullOrEmpty(_TickData.h))
                            {
                                lb_future_high.Text = _TickData.h;
                            }
                            if (!string.IsNullOrEmpty(_TickData.l))
                            {
                                lb_future_low.Text = _TickData.l;
                            }
                            if (!string.IsNullOrEmpty(_TickData.o))
                            {
                                lb_future_open.Text = _TickData.o;
                            }
                            if (!string.IsNullOrEmpty(_TickData.c))
                            {
                                lb_future_preclose.Text = _TickData.c;
                            }
                            if (!string.IsNullOrEmpty(_TickData.vol))
                            {
                                lb_future_volume.Text = _TickData.vol ;
                            }
                            _current.Add(_TickData.ltp.ToString());
                            _current.Add("NFO");
                            // Zero or positive chgp shows fnogrrn; negative shows fnored.
                            if (Convert.ToDouble(_TickData.chgp) >= 0)
                            {
                                fnored.Visible = false;
                                fnogrrn.Visible = true;
                            }
                            else
                            {
                                fnored.Visible = true;
                                fnogrrn.Visible = false;
                            }

                        }));
                    }
                }));

            }
            catch (System.Exception ex)
            {
                Logger.Error("StockQuotePage - Streamer_eve_TouchlineMiniTick - " + ex.ToString());
            }
        }
        void streamer_GetValue(object sender, object e)
        {
        }
        /// <summary>
        /// Fetches the stock's news by ISIN and stores the list on rd.NewsObject, where the news
        /// tab reads it. A null response leaves NewsObject unchanged, and a missing equityDetails
        /// throws and is only logged here, so LoadAPIData continues without news.
        /// </summary>
        private void LoadNews()
        {
            try
            {
                
                string newsurl = "https://mw.example/api/news/stock/" + rd.equityDetails.ISINCode;
                
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(newsurl, null, GetStaticData.Methods.GET);
                if (result != null)
                    rd.NewsObject = JsonConvert.DeserializeObject<List<NewsObject>>(result);
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        public void UpdateStyle()
        {
            Nevron.UI.WinForm.Controls.NUIManager.SetPredefinedFrame(Nevron.UI.WinForm.Controls.PredefinedFrame.Document_Tab);
        }
        private void CellValueChanges(object sender, DataChangeEventArgs e)
        {

        }

        /// <summary>
        /// This is the pattern shared by the tab buttons: the clicked button gets white text on the
        /// darker (33,33,33) background, every other tab button gets grey text on (43,42,42), the
        /// parent form title gets the tab suffix, and mainpnl's content is replaced by a new
        /// control built from rd.
        /// </summary>
        private void btnnews_Click(object sender, EventArgs e)
        {
            try
            {

                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "news_and_event", "quote_page");
                btnnews.ForeColor = System.Drawing.Color.White;
                btnnews.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                // ParentForm is null while the page is not on a form; the resulting exception is
                // caught after the buttons are restyled, and the tab content is not switched.
                this.ParentForm.Text = OriginalTitle + "- News and Events";
                this.ParentForm.Refresh();
                this.mainpnl.Refresh();
                // Clear detaches the previous tab's control without disposing it.
                this.mainpnl.Controls.Clear();
                // Built from rd as it stands, so a click before loading finishes passes null or a
                // quote whose news has not been fetched yet.
                Newsand_CorporateAction NCA = new Newsand_CorporateAction(rd);
                NCA.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(NCA);
                Logger.Info(Company_Name + " Quote Page News and Events Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        /// <summary>
        /// Key ratios tab, with the same restyle, retitle and replace steps as the news tab.
        /// </summary>
        private void btnkeyration_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "keys_ratios", "quote_page");
                this.btnkeyration.ForeColor = System.Drawing.Color.White;
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.ParentForm.Text = OriginalTitle + "- Key Ratios";
                this.ParentForm.Refresh();
                this.mainpnl.Controls.Clear();
                KeyRatioscontrol kr = new KeyRatioscontrol(rd);
                kr.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(kr);
                Logger.Info(Company_Name + " Quote Page Key Ratios Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }




        /// <summary>
        /// Peer performance tab, with the same steps; BringToFront is called after adding, although
        /// Clear has left it as mainpnl's only child.
        /// </summary>
        private void btnpeer_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "peer_performance", "quote_page");
                this.btnpeer.ForeColor = System.Drawing.Color.White;
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);

                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.ParentForm.Text = OriginalTitle + "- Peer Performance";
                this.ParentForm.Refresh();
                this.mainpnl.Controls.Clear();
                PeerPerformanceControl ppc = new PeerPerformanceControl(rd);
                ppc.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(ppc);
                ppc.BringToFront();
                Logger.Info(Company_Name + " Quote Page Peer Performance Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        /// <summary>
        /// Technical analysis tab, following the same restyle, retitle and replace steps.
        /// </summary>
        private void btntechnical_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "technical_analysis", "quote_page");
                this.btntech.ForeColor = System.Drawing.Color.White;
                this.btntech.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.ParentForm.Text = OriginalTitle + "- Technical Analysis";
                this.ParentForm.Refresh();
                this.mainpnl.Controls.Clear();
                TechnicalAnalysisControl tc = new TechnicalAnalysisControl(rd);
                tc.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(tc);
                Logger.Info(Company_Name + " Quote Page Technical Analysis Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        /// <summary>
        /// About tab; here Dock is set after the control is added, which gives the same fill
        /// layout.
        /// </summary>
        private void btnabt_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "about", "quote_page");
                this.btnabout.ForeColor = System.Drawing.Color.White;
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.ParentForm.Text = OriginalTitle + "- About";
                this.ParentForm.Refresh();
                this.mainpnl.Controls.Clear();
                AboutControl ac = new AboutControl(rd);
                this.mainpnl.Controls.Add(ac);
                ac.Dock = DockStyle.Fill;
                Logger.Info(Company_Name + " Quote Page About Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        private void StockQuotePage_Load(object sender, EventArgs e)
        {
            // Mono runs Invoke on the calling thread for a control that has no window handle yet (.NET marshals
            // through its parent): the expiry combo sits in the hidden futures panel, so it gets its handle here.
            IntPtr handle = this.cbnfo.Handle;
            // The fetch runs on a thread pool thread, so every control access it makes must go
            // through Invoke; exceptions that escape LoadAPIData are logged here instead of being
            // lost in the task.
            Task.Run(() =>
            {
                try
                {
                    LoadAPIData();
                    // Items.Count is zero when the quote had no futures or the load failed, and
                    // then the market data tab is opened through btnvolume_Click, which marshals
                    // to the UI thread. Otherwise the initial expiry selection has already filled
                    // mainpnl.
                    if (cbnfo.Items.Count == 0)

                        btnvolume_Click(sender, e);
                }
                catch (System.Exception ex)
                {
                    Logger.Error("Task - " + ex.ToString());
                }
            });
        }

        /// <summary>
        /// Financial health tab. Unlike the other tabs, it swaps mainpnl's content before touching
        /// ParentForm, so a failure on the title still leaves the new content in place.
        /// </summary>
        private void mtfinancialhealth_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "financial_health", "quote_page");
                this.btnfinhealth.ForeColor = System.Drawing.Color.White;
                this.btnfinhealth.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);

                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);


                this.mainpnl.Controls.Clear();
                FinancialHealthControl fin = new FinancialHealthControl(rd);
                fin.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(fin);
                fin.BringToFront();
                if (this.ParentForm.Text != null)
                {
                    this.ParentForm.Text = OriginalTitle + "- Financial Health";
                    this.ParentForm.Refresh();
                }
                Logger.Info(Company_Name + " Quote Page Financial Health Loaded");
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        private void nbtnder_Click(object sender, EventArgs e)
        {
        }

        
        #region New Tabs      


        /// <summary>
        /// Uses Form.ActiveForm rather than ParentForm, so the title changes on whichever form is
        /// active when this runs; a null ActiveForm throws and is logged before mainpnl changes.
        /// </summary>
        private void btnPerformance_Click(object sender, EventArgs e)
        {
            try
            {
                Form.ActiveForm.Text = OriginalTitle + "- Performance";
                Form.ActiveForm.Refresh();
                this.mainpnl.Controls.Clear();
                Performance ppc = new Performance(rd);
                ppc.Dock = DockStyle.Fill;
                this.mainpnl.Controls.Add(ppc);
                ppc.Dock = DockStyle.Fill;
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message + Ex.StackTrace);
            }
        }

        /// <summary>
        /// Entry point for the market data tab from both the button and the Load task;
        /// InvokeRequired is true on the task's thread, and GetMarketData then runs on the UI
        /// thread through Invoke.
        /// </summary>
        private void btnvolume_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "market_data", "quote_page");
                if (this.btnmarketdata.InvokeRequired)
                {
                    this.btnmarketdata.Invoke(new MethodInvoker(() =>
                    {
                        GetMarketData();
                    }));
                }
                else
                {
                    GetMarketData();
                }

                Logger.Info(Company_Name + " Quote Page Market Data Loaded");

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs for the initial SelectedIndex = 0 in GetPrice and for each user choice. It fills
        /// the futures labels for the chosen expiry, swaps the futures subscription once loading is
        /// complete, and replaces mainpnl with that expiry's market data plus derivatives
        /// statistics.
        /// </summary>
        private void cbnfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // The tracking call comes first, so an exception in it skips the label,
                // subscription and panel updates below.
                frmMain.GInstance.GaEventTrack("quote_page", "quote_page", "quote_page", "dropdown|" + Utils.removespace(cbnfo.SelectedItem.ToString()), "quote_page");
                nfoselection = cbnfo.Items[cbnfo.SelectedIndex].ToString();


                lb_future_stream.Text = rd.fnoLatest[cbnfo.SelectedIndex].LTP;
                // The change shows only the percentage here, for example "0.45%", whereas GetPrice
                // and the tick handlers also show the absolute change; the next tick with a
                // non-zero change brings back the longer form.
                lb_future_change.Text = rd.fnoLatest[cbnfo.SelectedIndex].ChangeInLTPPer + "%";
                lb_future_high.Text = rd.fnoLatest[cbnfo.SelectedIndex].HighDay;
                lb_future_low.Text = rd.fnoLatest[cbnfo.SelectedIndex].LowDay;
                lb_future_open.Text = rd.fnoLatest[cbnfo.SelectedIndex].OpenDay;
                lb_future_preclose.Text = rd.fnoLatest[cbnfo.SelectedIndex].CloseDay;
                lb_future_volume.Text = rd.fnoLatest[cbnfo.SelectedIndex].Volume;

                // Created before mainpnl is cleared, and added beside the market data at the end.
                var derivativesStats = new DerivativesStats(rd, this.cbnfo.SelectedIndex);

                // fnodict is emptied so that it ends up holding only the newly chosen expiry;
                // after this clear, the ContainsKey check below always finds it empty.
                if(fnodict.Count > 0)
                {
                    fnodict.Clear();
                }
                if (!fnodict.ContainsKey(cbnfo.Text))
                {
                    fnodict.Add(DateTime.Parse(rd.fnoLatest[cbnfo.SelectedIndex].ExpiryDate).ToString("dd-MMM-yyyy"),rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol);

                    // During loading isFirstTime is true, and the subscription is left to
                    // LoadAPIData, which subscribes the first expiry in its own batch.
                    if(!isFirstTime)
                    {
                        bool IsAdded = false;
                        bool IsRemoved = false;
                        if (frmMain.GInstance.IsMiniQuote)
                        {
                            // Choosing the same expiry again skips the removal; Add is still
                            // called, and its result alone decides whether a request is sent.
                            if (futurestream != rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol)
                                IsRemoved = streamer.RemoveStreamingSymbol(futurestream, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || IsRemoved;
                            IsAdded = streamer.AddStreamingSymbol(rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || IsAdded;
                            // One request covers both the removal and the addition.
                            if(IsAdded || IsRemoved)
                            streamer.SendMiniTouchlineRequest();
                        }
                        else
                        {
                            if (futurestream != rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol)
                                IsRemoved = streamer.RemoveStreamingSymbol(futurestream, SSLStreamer.StreamingType.quote3, this.GetType().Name) || IsRemoved;
                            IsAdded = streamer.AddStreamingSymbol(rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || IsAdded;
                            if (IsAdded || IsRemoved)
                                streamer.SendTouchlineRequest();
                        }
                        // Recorded so that the next expiry change knows which symbol to remove;
                        // StopStreaming reaches it through fnodict.
                        futurestream = rd.fnoLatest[cbnfo.SelectedIndex].StreamingSymbol;
                    }
                }

                // Marketstat gets the chosen index, so the market data follows the selected
                // expiry.
                this.mainpnl.Controls.Clear();
                Marketstat ts = new Marketstat(rd, cbnfo.SelectedIndex);
                this.mainpnl.Controls.Add(ts);
                ts.Dock = DockStyle.Fill;
                // The expiry's derivatives statistics sit beside its market data.
                this.mainpnl.Controls.Add(derivativesStats);
                // Width is a third of mainpnl's current width: a 1574-pixel panel gives 524
                // pixels. Docking Right keeps that width, and the Fill-docked Marketstat takes the
                // rest; the width is not recomputed when mainpnl resizes.
                derivativesStats.Width = this.mainpnl.Width / 3;
                derivativesStats.Dock = DockStyle.Right;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Draws black one-pixel grid lines: top edges on the heading and summary rows, a left edge
        /// on column 0 of each row, and right edges after columns 6 and 13. These divide the 21
        /// columns into the NSE, BSE and futures blocks of seven columns each. The pen is disposed
        /// by the using block.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            Rectangle rectangle = e.CellBounds;
            using (Pen pen = new Pen(System.Drawing.Color.Black, 1f))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Right, rectangle.Top));
                        e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Bottom), new Point(rectangle.Left, rectangle.Bottom));
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Left, rectangle.Bottom));
                        }
                        if (e.Column == 6)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Right, rectangle.Top), new Point(rectangle.Right, rectangle.Bottom));
                        }
                        if (e.Column == 13)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Right, rectangle.Top), new Point(rectangle.Right, rectangle.Bottom));
                        }
                        break;
                    case 1:
                        e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Right, rectangle.Top));
                        e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Bottom), new Point(rectangle.Left, rectangle.Bottom));
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Left, rectangle.Bottom));
                        }
                        if (e.Column == 6)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Right, rectangle.Top), new Point(rectangle.Right, rectangle.Bottom));
                        }
                        if (e.Column == 13)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Right, rectangle.Top), new Point(rectangle.Right, rectangle.Bottom));
                        }

                        break;
                    // The tab button row and the content row get only the left edge of the first
                    // column.
                    case 2:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Left, rectangle.Bottom));
                        }
                        break;
                    case 3:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawLine(pen, new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Left, rectangle.Bottom));
                        }
                        break;
                }
            }
        }
        #endregion


        /// <summary>
        /// Opens an option chain for the stock symbol and the selected expiry text in a 1280 by 700
        /// dock panel. Any exception is swallowed without logging.
        /// </summary>
        private void btnoptionchain_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("quote_page", "quote_page", "quote_page", Utils.removespace(cbnfo.SelectedItem.ToString()) + "|" + Utils.removespace(this.btnoptionchain.Text.ToString()), "quote_page");
                // Empty expiry text prompts the user and stops before anything is opened.
                if (string.IsNullOrEmpty(cbnfo.Text))
                {
                    MyMessagebox.Show("Please select expiry date");
                    return;
                }
                OptionChain r = new OptionChain(rd.equityDetails.Symbol, cbnfo.Text);
                frmMain.GInstance.OpeninDockPanel("Option Chain", r, 1280, 700, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requests the SWOT lists for bsi.Symbol synchronously on the UI thread, then hosts a WPF
        /// view in an ElementHost inside mainpnl.
        /// </summary>
        private void btnswot_Click(object sender, EventArgs e)
        {
           try
            {

                frmMain.GInstance.GaEventTrack("tab_click", "quote_page", "quote_page", "swot", "quote_page");
                this.btnswot.ForeColor = System.Drawing.Color.White;
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                this.btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);

                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);

                var obj = JsonConvert.SerializeObject(new ch<string>(bsi.Symbol));
                var result = frmMain.GInstance.StaticDataInstance.GetResponse("https://content.example/spr-content/news/trendlyne/swot", obj, method: GetStaticData.Methods.POST);
                // A null response returns after the buttons are restyled but before mainpnl is
                // cleared, so the previous tab's content stays visible under the SWOT highlight.
                if (result == null)
                    return;

                var root = JsonConvert.DeserializeObject<swotRoot>(result);

                this.mainpnl.Controls.Clear();
                ElementHost eh = new ElementHost();
                eh.Dock = DockStyle.Fill;

                // Only a head status that converts to 0 shows SWOT data; any other status, or a
                // missing data or head, shows the no-data view. A status that cannot be converted
                // throws and is logged, which leaves mainpnl empty.
                if (root != null && root.data != null && root.data.head != null && Convert.ToInt32(root.data.head.status) == 0)
                {
                    UCswot swot = new GeneralGridWPF.UCswot();
                    eh.Child = swot;
                    eh.Dock = DockStyle.Fill;
                    mainpnl.Controls.Add(eh);
                    // mainpnl was just cleared, so Controls[0] is the ElementHost added above.
                    this.mainpnl.Controls[0].Dock = DockStyle.Fill;
                    // Each of the four lists keeps only the item titles; a null list under
                    // tableData throws into the catch with the host already added.
                    swot.strength = root.data.body.tableData.strengths.Select(n => n.title).ToList();
                    swot.weakness = root.data.body.tableData.weaknesses.Select(n => n.title).ToList();
                    swot.oppo = root.data.body.tableData.opportunities.Select(n => n.title).ToList();
                    swot.threat = root.data.body.tableData.threats.Select(n => n.title).ToList();
                    swot.selectstrength();
                }
                else
                {
                    UCNoData NoData = new GeneralGridWPF.UCNoData();
                    eh.Child = NoData;
                    eh.Dock = DockStyle.Fill;
                    mainpnl.Controls.Add(eh);
                    this.mainpnl.Controls[0].Dock = DockStyle.Fill;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message,ex);
            }
        }

        /// <summary>
        /// Shows the market data tab without the derivatives statistics that an expiry change adds.
        /// cbnfo.SelectedIndex is -1 when the quote has no futures, and Marketstat receives it as
        /// is.
        /// </summary>
        private void GetMarketData()
        {
            try
            {
                this.btnmarketdata.ForeColor = System.Drawing.Color.White;
                this.btnmarketdata.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
                this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnkeyration.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnpeer.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnabout.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btntech.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnfinhealth.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnnews.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
                this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
                this.btnswot.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);


                this.mainpnl.Controls.Clear();
                Marketstat ts = new Marketstat(rd, cbnfo.SelectedIndex);
                this.mainpnl.Controls.Add(ts);
                ts.Dock = DockStyle.Fill;
                // The title is set after the content swap, so a null ParentForm still leaves the
                // market data shown.
                this.ParentForm.Text = OriginalTitle + "- Market Data";
                this.ParentForm.Refresh();
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// StopStreaming runs whenever focus leaves this control; returning focus does not
        /// resubscribe, because subscription happens only in LoadAPIData during Load.
        /// </summary>
        private void StockQuotePage_Leave(object sender, EventArgs e)
        {
            StopStreaming();
        }

       
    }
}
