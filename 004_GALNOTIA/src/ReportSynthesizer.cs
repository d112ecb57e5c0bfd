/*
 * Keeps in-memory order, trade and net-position books for the logged-in account and republishes
 * each change through events for the screens. The Load methods fill the books from the web
 * service, and the two stream handlers then amend them: order messages move orders between the
 * open and completed books and attach bracket-order legs to their parent, while trade messages add
 * fills and fold them into the net position. Quote ticks recompute each symbol's unrealised P&L
 * and MTM into dict_MTMList and the MTM window. Two position stores exist side by side, and
 * frmMain.GInstance.interop_switch picks which one is loaded, cleared, priced and subscribed to
 * quotes, except that mini-quote handling always uses the interop store. Books are plain
 * dictionaries returned by reference and written from stream callbacks and pool tasks, with locks
 * only around position writes and reloads.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Several handlers read the books through frmMain.GInstance.ReportSynth rather than through
    /// this object, so those reads see whichever instance that property holds. All public state is
    /// reached through the Get methods, the events and dict_MTMList.
    /// </summary>
    public class ReportSynthesizer : IDisposable
    {

        /// <summary>
        /// Each event starts with a no-op handler, so the code can call Invoke without a null check
        /// even when no screen has subscribed. Removing every real subscriber still leaves the
        /// no-op in place.
        /// </summary>
        public event EventHandler<RS_OrderBook_EventArgs> OpenOrder_Event = (a, b) => { };
        /// <summary>
        /// Raised on the same pool task as OpenOrder_Event and right after it, with only the
        /// completed entries of one order message.
        /// </summary>
        public event EventHandler<RS_OrderBook_EventArgs> CompletedOrder_Event = (a, b) => { };
        /// <summary>
        /// Carries only the trades added or edited by one stream message, not the whole trade book;
        /// subscribers merge them into their own view.
        /// </summary>
        public event EventHandler<RS_TradeBook_EventArgs> TradedOrder_Event = (a, b) => { };
        /// <summary>
        /// Raised with three null arguments after a trade forces a full position reload, so
        /// subscribers rebuild from the Get methods rather than from the arguments.
        /// </summary>
        public event EventHandler<RS_NetPosition_EventArgs> Netposition_Event = (a, b) => { };
        /// <summary>
        /// Raised with the trade itself after a fill has been folded into a position that already
        /// existed, as opposed to Netposition_Event, which follows a reload.
        /// </summary>
        public event Action<TradeBookTrade> Netposition_TradeUpdate_Event = (a) => { };
        /// <summary>
        /// Carries per-symbol totals as strings: net quantity, average buy price, average sell
        /// price, an unrealised figure and MTM. The tick handlers raise it before they update
        /// dict_MTMList.
        /// </summary>
        public event EventHandler<SnapQuote_EventArgs> SnapQuote_Event = (a, b) => { };


        /// <summary>
        /// One logger for the class. Every handler catches its own exceptions and logs them here
        /// instead of letting them reach the streamer or timer thread.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ReportSynthesizer));

        /// <summary>
        /// Keyed by order ID. Each list holds every update seen for that order: the first entry
        /// owns brkOrd, where bracket legs are attached, and the last entry is the latest state
        /// that GetAllOpenOrders returns.
        /// </summary>
        private Dictionary<string, List<Ord>> dict_OpenOrders; //storing only open order
        /// <summary>
        /// Keyed by order ID. For a completed bracket order the stored Ord gets brkOrd taken over
        /// from the open list, so its legs stay available for later leg updates.
        /// </summary>
        private Dictionary<string, Ord> dict_CompletedOrders;  //storing only completed order
        /// <summary>
        /// Keyed by fill ID followed by order ID, joined with no separator, the same way by the
        /// stream handler and by LoadTradeBook.
        /// </summary>
        private Dictionary<string, TradeBookTrade> dict_OpenTrades;
        /// <summary>
        /// Interop positions keyed as symbol + "#" + product code. The tick handlers compare the
        /// part before '#' with the contract cache's symbol, so one symbol can own several keys,
        /// one per product.
        /// </summary>
        private Dictionary<string, InteropPos> dict_NetPositionOrder;
        /// <summary>
        /// Flat positions keyed as sym + "#" + prdCode. The old tick handler matches these keys by
        /// substring rather than by splitting.
        /// </summary>
        private Dictionary<string, PositionPos> dict_NetPositionOrderold;

        /// <summary>
        /// MTM figures per exchange symbol, written from stream callbacks and worker tasks at
        /// once, hence a concurrent dictionary.
        /// </summary>
        public volatile ConcurrentDictionary<string, mtmvalues> dict_MTMList = new ConcurrentDictionary<string, mtmvalues>();

        /// <summary>
        /// Started by RSTimer_Elapsed. Each worker is skipped while it is still busy, so two
        /// refreshes of the same book never overlap; Dispose cancels and disposes all three.
        /// </summary>
        public BackgroundWorker OrderBook_bw;
        public BackgroundWorker TradeBook_bw;
        public BackgroundWorker NetPosition_bw;

        System.Timers.Timer ordertimer = new System.Timers.Timer();
        private System.Timers.Timer RSTimer;

        /// <summary>
        /// Cleared together by ClearReportsCache when the books are emptied.
        /// </summary>
        bool OB_iterator, TB_iterator, NP_iterator;
        static object lockGuard = new object();

        /// <summary>
        /// Delivers live order and trade responses. The constructor switches on its order filter
        /// and attaches the two response handlers.
        /// </summary>
        public SSLStreamer streamer;
        /// <summary>
        /// Delivers touchline ticks and takes the symbol subscriptions made in
        /// ProcessNetPosition_SnapQuote.
        /// </summary>
        public SSLStreamer SnapQuote_streamer;

        /// <summary>
        /// Creates the five books, then wires the stream handlers. Any exception is logged, so the
        /// constructor itself never throws; handlers attached before a failure stay attached.
        /// </summary>
        public ReportSynthesizer()
        {
            try
            {
                dict_OpenOrders = new Dictionary<string, List<Ord>>();
                dict_CompletedOrders = new Dictionary<string, Ord>();
                dict_OpenTrades = new Dictionary<string, TradeBookTrade>();
                dict_NetPositionOrder = new Dictionary<string, InteropPos>();
                dict_NetPositionOrderold = new Dictionary<string, PositionPos>();

                // The books must exist before this point because handlers attached below can fire
                // on the streamer's thread as soon as they are added.
                streamer = SSLStreamer.GetStreamer();
                streamer.IsOrderFilerEnabled = true;

                // Removing before adding keeps a single subscription when this handler of this
                // instance is already attached, so an order message is never processed twice into
                // the same books.
                streamer.eve_OrderResponse -= Streamer_eve_OrderResponse;
                streamer.eve_OrderResponse += Streamer_eve_OrderResponse;

                streamer.eve_TradeResponse -= Streamer_eve_TradeResponse;
                streamer.eve_TradeResponse += Streamer_eve_TradeResponse;

                SnapQuote_streamer = SSLStreamer.GetStreamer();

                // Only one tick kind is subscribed: the mini touchline when IsMiniQuote is set,
                // otherwise the full touchline. ProcessNetPosition_SnapQuote checks the same flag
                // when it registers symbols and sends the matching request.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    SnapQuote_streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    SnapQuote_streamer.eve_TouchlineMiniTick += Streamer_eve_TouchlineMiniTick;
                }
                else
                {
                    SnapQuote_streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
                    SnapQuote_streamer.eve_TouchlineTick += Streamer_eve_TouchlineTick;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }


        /// <summary>
        /// Handles one live fill. A MODIFIED status replaces a trade already in the book; any other
        /// status is a new fill, whose flQty is cut to the part not yet recorded by the order's
        /// other fills before it is stored. The book event and the position update then run on a
        /// pool task, so the stream callback returns without waiting for them.
        /// </summary>
        private void Streamer_eve_TradeResponse(LiveTradeRootObject _TradeData)
        {
            try
            {
                // Messages arriving while not logged in are dropped before any book is touched.
                if (!frmMain.GInstance.IsLoggedIn) return;

                // These per-message dictionaries hold only this message's changes, which is what
                // TradedOrder_Event subscribers receive. Their keys match dict_OpenTrades keys, so
                // subscribers can find the rows to add or replace.
                Dictionary<string, TradeBookTrade> dict_TempTradeAdd = new Dictionary<string, TradeBookTrade>();
                Dictionary<string, TradeBookTrade> dict_TempTradeEdit = new Dictionary<string, TradeBookTrade>();

                // Example: fID "F1" and oID "O9" give the key "F1O9". The same pair always gives
                // the same key, which is how a MODIFIED message finds the trade it replaces.
                string fid_oid = _TradeData.response.data.fID + _TradeData.response.data.oID;

                // The trade-book record is mapped before flQty is recomputed below. New trades
                // then take the recomputed incremental flQty.
                TradeBookTrade _TradeBookTradeData = live_to_trade_Converter(_TradeData.response.data);

                // A modified trade only replaces a trade already in the book. An unknown key
                // changes nothing, and the event below still fires with both sets empty.
                if (_TradeData.response.data.sts.ToUpper().Equals("MODIFIED"))//Status=Modified
                {
                    if (dict_OpenTrades.ContainsKey(fid_oid))
                    {
                        dict_TempTradeEdit.Add(fid_oid, _TradeBookTradeData);
                        dict_OpenTrades[fid_oid] = _TradeBookTradeData;
                    }
                }
                else
                {
                    // A bracket-order entry fill (product BO, no parent, fill ID present) is also
                    // recorded as a new leg group on its order. The open book is tried first and
                    // the completed book second; an order in neither gets no leg.
                    if (_TradeData.response.data.pCode.Equals("BO")
                        && _TradeData.response.data.syomId.Equals("NA") && !string.IsNullOrEmpty(_TradeData.response.data.fID))
                    {
                        if (dict_OpenOrders.ContainsKey(_TradeData.response.data.oID))
                        {
                            // Legs always go on the first list entry, the one statusChecker,
                            // oid_is_TargetOID and GetAllOpenOrders read. Empty TgtLg objects fill
                            // the stop-loss and target slots so that the order handler can read
                            // their fields at once; later leg messages replace these objects.
                            dict_OpenOrders[_TradeData.response.data.oID].First().brkOrd.Add(new BrkOrd
                            {
                                flLg = tradeorder_to_flLg_Converter(_TradeData.response.data, "open"),
                                slLg = new TgtLg(),
                                tgtLg = new TgtLg()
                            });
                        }
                        else if (dict_CompletedOrders.ContainsKey(_TradeData.response.data.oID))
                        {
                            dict_CompletedOrders[_TradeData.response.data.oID].brkOrd.Add(new BrkOrd
                            {
                                flLg = tradeorder_to_flLg_Converter(_TradeData.response.data, "complete"),
                                slLg = new TgtLg(),
                                tgtLg = new TgtLg()
                            });
                        }
                    }

                    // fQty on the message is the order's cumulative filled quantity. Summing the
                    // flQty of every stored fill of the same order, except one with this fill ID,
                    // and subtracting it leaves this fill's own size. Example: stored fills of 30
                    // and 20 with fQty 80 give flQty 30.
                    int totqty = 0;
                    // Enumerates the live trade dictionary through frmMain.GInstance.ReportSynth.
                    // A stored flQty that is not an integer throws here; the outer catch logs it,
                    // and the fill is neither stored nor announced.
                    foreach (var item in frmMain.GInstance.ReportSynth.GetAllTradeBookOrders())
                    {
                        if (_TradeData.response.data.oID.Equals(item.Value.ordID) 
                            && !_TradeData.response.data.fID.Equals(item.Value.trdID))
                        {
                            totqty += Convert.ToInt32(item.Value.flQty);
                        }
                    }
                    _TradeData.response.data.flQty = (Convert.ToInt32(_TradeData.response.data.fQty) - totqty).ToString();
                    // The recomputed value is copied onto the record already built, so the stored
                    // trade and the event both carry the increment, not the cumulative quantity.
                    _TradeBookTradeData.flQty = _TradeData.response.data.flQty;

                    // Add throws when the key is already present, for example when the same fill
                    // arrives twice without a MODIFIED status; the outer catch logs it, and
                    // neither dictionary nor event changes.
                    dict_TempTradeAdd.Add(fid_oid, _TradeBookTradeData);
                    dict_OpenTrades.Add(fid_oid, _TradeBookTradeData);
                }

                // Each message gets its own task, so the tasks of two close messages may run in
                // either order. The task captures this call's temporary dictionaries and trade
                // record, not shared copies of them.
                Task.Run(() =>
                {
                    try
                    {
                        frmMain.GInstance.trdBookUpdate++;
                        TradedOrder_Event.Invoke("TradeBook", new RS_TradeBook_EventArgs(dict_TempTradeAdd, dict_TempTradeEdit));
                        // Registers any newly held symbol for quotes before the position itself is
                        // updated, so ticks for a symbol opened by this fill can start to arrive.
                        ProcessNetPosition_SnapQuote();

                        // The trade is folded into whichever position store interop_switch
                        // selects, the same store the tick handlers then price.
                        if (frmMain.GInstance.interop_switch)
                        {
                            new_netposition_snapquate_withinterop(_TradeBookTradeData);
                        }
                        else
                        {
                            old_netposition_snapquate(_TradeBookTradeData);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                });

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Classifies one live order update by status and product. Terminal statuses (COMPLETE,
        /// REJECTED, CANCELLED) move plain orders to the completed book, while bracket entries stay
        /// open as "In progress" as long as their legs run. Bracket child legs, whose syomID names
        /// the parent, are stored inside the parent's brkOrd instead of as orders of their own.
        /// What changed is collected in three temporary dictionaries and raised as the OpenOrder
        /// and CompletedOrder events on a pool task.
        /// </summary>
        private void Streamer_eve_OrderResponse(LiveOrderBookRootObject _OrderData)
        {
            try
            {
                // Updates arriving while not logged in are dropped, and no event fires.
                if (!frmMain.GInstance.IsLoggedIn) return;

                Dictionary<string, Ord> dict_TempOpenOrders = new Dictionary<string, Ord>();
                Dictionary<string, Ord> dict_TempEditOrders = new Dictionary<string, Ord>();
                Dictionary<string, Ord> dict_TempCompletedOrders = new Dictionary<string, Ord>();
                // Set when the stored state before this update (for child legs, the parent's first
                // entry) had status MODIFIED; it is handed to OpenOrder_Event subscribers.
                bool islaststatusModified = false;

                // Converted once, and the same object is both stored and reported, so changes made
                // to it below (such as sts) show in the book and in the event alike.
                Ord ordData = Data_to_ord_Converter(_OrderData.response.data);
                string ResponseStatus = _OrderData.response.data.sts.ToUpper();

                // Status is upper-cased first, so "Complete" and "COMPLETE" take the same branch.
                // CANCELLED is matched exactly here but by Contains in the nested branches and in
                // LoadOrderBook.
                if (ResponseStatus.Equals("COMPLETE") || ResponseStatus.Equals("REJECTED") || ResponseStatus.Equals("CANCELLED"))
                {
                    //Status=Complete/Rejected/Cancelled
                    if (ordData.prdCode.Equals("BO"))//For 'BO'
                    {
                        // "NA" in syomID marks a parent (entry) order; any other value is the
                        // parent's order ID, under which the parent is looked up in both books.
                        if (ordData.syomID == "NA")//ENTRY LEG ORDER
                        {
                            // Only order messages without a fill ID, for a parent already in the
                            // open book, are handled. A terminal entry message for an order never
                            // seen as open changes no book.
                            if (string.IsNullOrEmpty(ordData.fID) && dict_OpenOrders.TryGetValue(ordData.ordID, out List<Ord> ordlist))
                            {
                                bool ExistingLegModify = false;
                                // A COMPLETE entry leg keeps the order open, shown as "In
                                // progress", because its stop-loss and target legs are still to
                                // run; the update is appended to the list and reported as an edit.
                                if (ResponseStatus.Equals("COMPLETE"))
                                {
                                    ordData.sts = "In progress";
                                    dict_TempEditOrders.Add(ordData.ordID, ordData);

                                    ordlist.Add(ordData);
                                    ordlist = ordlist.OrderBy(x => long.Parse(x.epochTim)).ToList();

                                }
                                else if (ResponseStatus.Contains("CANCELLED"))
                                {
                                    // A cancellation keeps the order in progress only when the
                                    // list's latest entry already has leg groups. With no legs, a
                                    // cancellation closes the order, and so does a rejection.
                                    if (ordlist.Last().brkOrd.Any())
                                    {
                                        ordData.sts = "In progress";
                                        dict_TempEditOrders.Add(ordData.ordID, ordData);

                                        ordlist.Add(ordData);
                                        ordlist = ordlist.OrderBy(x => long.Parse(x.epochTim)).ToList();
                                    }
                                    else
                                    {
                                        ExistingLegModify = true;
                                    }
                                }
                                else
                                {
                                    ExistingLegModify = true;
                                }

                                // Closing moves the order to the completed book. The legs come
                                // from the list's first entry, where the trade handler and the
                                // child-leg updates attached them, and they replace the brkOrd of
                                // the terminal message being stored.
                                if (ExistingLegModify)
                                {
                                    dict_TempCompletedOrders.Add(ordData.ordID, ordData);

                                    List<BrkOrd> list = ordlist[0].brkOrd;
                                    dict_OpenOrders.Remove(ordData.ordID);

                                    // Add throws when this ID is already in the completed book;
                                    // the outer catch logs it, and no event is raised for the
                                    // message.
                                    dict_CompletedOrders.Add(ordData.ordID, ordData);
                                    dict_CompletedOrders[ordData.ordID].brkOrd = list; //brk store existing leg
                                }
                            }
                        }
                        else//CHILD LEG ORDER
                        {
                            // Child legs without a boSeqId change nothing.
                            if (!string.IsNullOrEmpty(ordData.boSeqId))
                            {
                                // A terminal child leg updates the parent's stored legs in
                                // whichever book holds the parent. Only a parent still open can be
                                // completed by it.
                                if (dict_OpenOrders.TryGetValue(ordData.syomID, out List<Ord> ordslist))//Parent Order Check
                                {
                                    List<BrkOrd> lis = ordslist[0].brkOrd;

                                    // Finds the stop-loss slot holding this order ID and replaces
                                    // it with the terminal message. A slot takes part only once
                                    // its boSeqId is set, that is once a leg message has filled
                                    // it.
                                    foreach (BrkOrd item in lis)
                                    {
                                        if (item.slLg.boSeqId != null) //Sl Leg
                                        {
                                            if (item.slLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                break;
                                            }
                                        }
                                    }

                                    // The same search over target slots. A leg ID sits in only one
                                    // kind of slot, so at most one of the two loops replaces
                                    // anything.
                                    foreach (BrkOrd item in lis)
                                    {
                                        if (item.tgtLg.boSeqId != null) //Target Leg
                                        {
                                            if (item.tgtLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                                break;
                                            }
                                        }
                                    }

                                    // The parent completes only when every leg group has fill,
                                    // stop-loss and target statuses that are all terminal;
                                    // sendstatus starts false, so a parent with no leg groups
                                    // stays open.
                                    bool sendstatus = false;
                                    statusChecker(ordData.syomID, ref sendstatus);

                                    if (sendstatus)
                                    {
                                        // The completed entry, and the one reported, is this child
                                        // message stored under the parent's ID, with the parent's
                                        // legs attached. The ID list given to OpenOrder_Event
                                        // therefore names the parent.
                                        dict_TempCompletedOrders.Add(ordData.syomID, ordData);

                                        //Removing Parent Order
                                        dict_OpenOrders.Remove(ordData.syomID);

                                        //Storing Completed orders in a dict
                                        dict_CompletedOrders.Add(ordData.syomID, ordData);
                                        dict_CompletedOrders[ordData.syomID].brkOrd = lis;
                                    }
                                }
                                else if (dict_CompletedOrders.TryGetValue(ordData.syomID, out Ord ordlist)) //To edit Sl/Tgt leg after compleion of both legs
                                {
                                    // A leg update after the parent has completed still replaces
                                    // the stored leg, but it adds nothing to the temporary
                                    // dictionaries, so both events fire empty.
                                    foreach (BrkOrd item in ordlist.brkOrd)
                                    {
                                        if (item.slLg.boSeqId != null) //Sl Leg
                                        {
                                            if (item.slLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                break;
                                            }
                                        }
                                    }

                                    foreach (BrkOrd item in ordlist.brkOrd)
                                    {
                                        if (item.tgtLg.boSeqId != null) //Target Leg
                                        {
                                            if (item.tgtLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else//For NORMAL
                    {
                        // A plain order is reported as completed before the books are checked. The
                        // two early returns also skip both events, so a terminal update for an
                        // order never seen as open, or already completed, reports nothing.
                        dict_TempCompletedOrders.Add(ordData.ordID, ordData);
                        //Removing Orders
                        if (!dict_OpenOrders.ContainsKey(ordData.ordID)) return;

                        // Removed from the open book before the completed check, so a terminal
                        // update for an order that is both open and completed leaves it only in
                        // the completed book.
                        dict_OpenOrders.Remove(ordData.ordID);

                        //Storing Completed orders in a dict
                        if (dict_CompletedOrders.ContainsKey(ordData.ordID)) return;

                        dict_CompletedOrders.Add(ordData.ordID, ordData);
                    }
                }
                else if (ordData.prdCode.Equals("BO"))//Open Status for BO
                {
                    if (ordData.syomID == "NA")//ENTRY LEG ORDER
                    {
                        // Entry messages carrying a fill ID change no order here; fills reach the
                        // leg groups through the trade handler.
                        if (string.IsNullOrEmpty(ordData.fID))
                        {
                            // A known order gets the update appended and reported as an edit; an
                            // unknown one starts a new one-entry list and is reported as open.
                            if (dict_OpenOrders.TryGetValue(ordData.ordID, out List<Ord> ordlist))
                            {
                                if (ordlist.Last().sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                dict_TempEditOrders.Add(ordData.ordID, ordData);

                                ordlist.Add(ordData);
                                ordlist = ordlist.OrderBy(x => long.Parse(x.epochTim)).ToList();
                            }
                            else
                            {
                                dict_TempOpenOrders.Add(ordData.ordID, ordData);
                                dict_OpenOrders.Add(ordData.ordID, new List<Ord> { ordData });
                            }
                        }
                    }
                    else//CHILD LEG ORDER
                    {
                        // Child legs without a boSeqId are ignored, just as in the terminal
                        // branch.
                        if (!string.IsNullOrEmpty(ordData.boSeqId))
                        {
                            // A limit child is taken as the target leg when oid_is_TargetOID
                            // agrees and as a stop-loss leg otherwise. Child types containing "sl"
                            // are stop-loss legs, and any other child type changes nothing.
                            if (ordData.ordTyp.ToLower().Equals("limit"))//Target Leg
                            {
                                // oid_is_TargetOID reads dict_OpenOrders[syomID] directly, so this
                                // test needs the parent in the open book.
                                if (oid_is_TargetOID(ordData))
                                {
                                    if (dict_OpenOrders.TryGetValue(ordData.syomID, out List<Ord> ordlist))//Parent Order Check
                                    {
                                        // For child legs the MODIFIED flag looks at the parent's
                                        // first entry, not its latest one.
                                        if (ordlist[0].sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                        bool loop_break = true;
                                        // A slot matches only when both sequence ID and order ID
                                        // agree, so a new leg order placed under an existing
                                        // sequence ID is not mistaken for the old one.
                                        foreach (BrkOrd item in ordlist[0].brkOrd)
                                        {
                                            if (item.tgtLg.boSeqId != null) //Target Leg
                                            {
                                                if (item.tgtLg.boSeqId.Equals(ordData.boSeqId) && item.tgtLg.ordID.Equals(ordData.ordID))
                                                {
                                                    item.tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                                    loop_break = false;
                                                    break;
                                                }
                                            }
                                        }

                                        // No target slot matched, so the update goes into the last
                                        // leg group. A new leg's first message lands there: after
                                        // an entry fill has added a group whose empty target slot
                                        // has no boSeqId, the first target message fills that
                                        // slot.
                                        if (loop_break)
                                        {
                                            ordlist[0].brkOrd.Last().tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                        }
                                    }
                                    else if (dict_CompletedOrders.TryGetValue(ordData.syomID, out Ord ord)) //To edit Sl/Tgt leg after compleion of both legs
                                    {
                                        // For a completed parent the flag reads the stored Ord
                                        // itself, which is the message that completed it.
                                        if (ord.sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                        bool loop_break = true;
                                        foreach (BrkOrd item in ord.brkOrd)
                                        {
                                            if (item.tgtLg.boSeqId != null) //Target Leg
                                            {
                                                if (item.tgtLg.boSeqId.Equals(ordData.boSeqId) && item.tgtLg.ordID.Equals(ordData.ordID))
                                                {
                                                    item.tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                                    loop_break = false;
                                                    break;
                                                }
                                            }
                                        }

                                        // The same fallback for a completed parent: an unmatched
                                        // target update is written into its last leg group.
                                        if (loop_break)
                                        {
                                            ord.brkOrd.Last().tgtLg = ord_to_tgtLg_Converter(_OrderData.response.data);
                                        }
                                    }
                                }
                                else
                                {
                                    // A limit child that oid_is_TargetOID rejects is stored as a
                                    // stop-loss leg, with the same match-or-last-group rule used
                                    // for targets.
                                    if (dict_OpenOrders.TryGetValue(ordData.syomID, out List<Ord> ordlist)) //Parent Order Check
                                    {
                                        if (ordlist[0].sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                        bool loop_break = true;
                                        foreach (BrkOrd item in ordlist[0].brkOrd)
                                        {
                                            if (item.slLg.boSeqId != null) //Sl Leg
                                            {
                                                if (item.slLg.boSeqId.Equals(ordData.boSeqId) && item.slLg.ordID.Equals(ordData.ordID))
                                                {
                                                    item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                    loop_break = false;
                                                    break;
                                                }
                                            }
                                        }

                                        // An unmatched stop-loss update fills the stop-loss slot
                                        // of the open parent's last leg group.
                                        if (loop_break)
                                        {
                                            ordlist[0].brkOrd.Last().slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                        }
                                    }
                                    else if (dict_CompletedOrders.TryGetValue(ordData.syomID, out Ord ord)) //To edit Sl/Tgt leg after compleion of both legs
                                    {
                                        if (ord.sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                        bool loop_break = true;
                                        foreach (BrkOrd item in ord.brkOrd)
                                        {
                                            if (item.slLg.boSeqId != null) //Sl Leg
                                            {
                                                if (item.slLg.boSeqId.Equals(ordData.boSeqId) && item.slLg.ordID.Equals(ordData.ordID))
                                                {
                                                    item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                    loop_break = false;
                                                    break;
                                                }
                                            }
                                        }

                                        if (loop_break)
                                        {
                                            ord.brkOrd.Last().slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                        }
                                    }
                                }
                            }
                            else if (ordData.ordTyp.ToLower().Contains("sl"))//SL leg
                            {
                                // Stop-loss legs go through the same steps as above: match on
                                // sequence and order ID in the open parent, else in the completed
                                // parent, and fall back to the last leg group.
                                if (dict_OpenOrders.TryGetValue(ordData.syomID, out List<Ord> ordlist)) //Parent Order Check
                                {
                                    if (ordlist[0].sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                    bool loop_break = true;
                                    foreach (BrkOrd item in ordlist[0].brkOrd)
                                    {
                                        if (item.slLg.boSeqId != null) //Sl Leg
                                        {
                                            if (item.slLg.boSeqId.Equals(ordData.boSeqId) && item.slLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                loop_break = false;
                                                break;
                                            }
                                        }
                                    }

                                    // No stop-loss slot matched, so the update is written into the
                                    // last leg group of the open parent.
                                    if (loop_break)
                                    {
                                        ordlist[0].brkOrd.Last().slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                    }
                                }
                                else if (dict_CompletedOrders.TryGetValue(ordData.syomID, out Ord ord)) //To edit Sl/Tgt leg after compleion of both legs
                                {
                                    if (ord.sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                                    bool loop_break = true;
                                    foreach (BrkOrd item in ord.brkOrd)
                                    {
                                        if (item.slLg.boSeqId != null) //Sl Leg
                                        {
                                            if (item.slLg.boSeqId.Equals(ordData.boSeqId) && item.slLg.ordID.Equals(ordData.ordID))
                                            {
                                                item.slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                                loop_break = false;
                                                break;
                                            }
                                        }
                                    }

                                    if (loop_break)
                                    {
                                        ord.brkOrd.Last().slLg = ord_to_slLg_Converter(_OrderData.response.data);
                                    }
                                }
                            }
                        }
                    }
                }
                else//NORMAL order
                {
                    // A plain non-terminal update for an order already open is appended as an
                    // edit; the inner try keeps a failure here from skipping the events.
                    if (dict_OpenOrders.TryGetValue(ordData.ordID, out List<Ord> ordlist))
                    {
                        try
                        {
                            // The MODIFIED flag reads the list's latest entry before this update
                            // is appended.
                            if (ordlist.Last().sts.ToUpper().Equals("MODIFIED")) islaststatusModified = true;

                            dict_TempEditOrders.Add(ordData.ordID, ordData);
                            ordlist.Add(ordData);

                            ordlist = ordlist.OrderBy(x => long.Parse(x.epochTim)).ToList();

                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Report synth: " + ex.ToString());
                        }

                    }
                    else
                    {
                        // A non-terminal update for an order already in the completed book is
                        // ignored rather than reopening it; the events then fire with nothing in
                        // them.
                        if (!dict_CompletedOrders.ContainsKey(ordData.ordID))
                        {
                            try
                            {
                                dict_TempOpenOrders.Add(ordData.ordID, ordData);
                                dict_OpenOrders.Add(ordData.ordID, new List<Ord> { ordData });
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Report synth: " + ex.ToString());
                            }
                        }
                    }
                }

                // Runs off the stream thread. OpenOrder_Event gets the added and edited orders
                // plus the IDs that left the open book; CompletedOrder_Event gets the same
                // completed entries with no edits. The BO flag comes from the raw message's pCode,
                // so child-leg messages count as BO too.
                Task.Run(() =>
                {
                    try
                    {
                        OpenOrder_Event.Invoke("OpenOrder", new RS_OrderBook_EventArgs(
                            dict_TempOpenOrders, dict_TempEditOrders, dict_TempCompletedOrders.Keys.ToList(), islaststatusModified,
                            _OrderData.response.data.pCode.Equals("BO")));

                        CompletedOrder_Event.Invoke("CompletedOrder", new RS_OrderBook_EventArgs(
                            dict_TempCompletedOrders, null, null, false, _OrderData.response.data.pCode.Equals("BO")));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Task - OpenOrder & Completed Order - " + ex.ToString());
                    }
                });

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Routes a full quote tick to the pricing method for whichever position store
        /// interop_switch selects.
        /// </summary>
        private void Streamer_eve_TouchlineTick(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                if (frmMain.GInstance.interop_switch)
                {
                    new_netposition_snapquate_withinterop(_TickData);
                }
                else
                {
                    old_netposition_snapquate(_TickData);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reprices one symbol from a full tick over every interop position whose key begins with
        /// that symbol's cached contract symbol, that is one position per product code. It sums
        /// unrealised P&amp;L, MTM (unrealised plus realised), net quantity and weighted buy and
        /// sell averages, raises SnapQuote_Event, then writes dict_MTMList and, when open, the MTM
        /// window.
        /// </summary>
        private void new_netposition_snapquate_withinterop(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Reads the interop positions through frmMain.GInstance.ReportSynth without taking
                // the lock used by the trade update and the reload.
                Dictionary<string, InteropPos> Netposition = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();
                // With no positions at all the tick is dropped before the contract cache is
                // consulted.
                if (!Netposition.Any())
                    return;

                string _BSISymbol = string.Empty;
                try
                {
                    // A tick for a symbol absent from the contract cache leaves _BSISymbol empty;
                    // Skeys then stays null and the method returns without raising anything.
                    if (ContractFileCaching.sym2BSI.ContainsKey(_TickData.symbol))
                    {
                        // Cash-market symbols (containing NSE or BSE) use the cache's Symbol,
                        // others its tSym. Whichever is taken must equal the text before '#' in
                        // the position keys, or no position is priced.
                        if (_TickData.symbol.Contains("NSE") || _TickData.symbol.Contains("BSE"))
                        {
                            _BSISymbol = ContractFileCaching.sym2BSI[_TickData.symbol].Symbol;
                        }
                        else
                        {
                            _BSISymbol = ContractFileCaching.sym2BSI[_TickData.symbol].tSym;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("MTM Symbol NetIssue - " + ex.ToString());
                }

                List<string> Skeys = null;

                try
                {
                    if (!string.IsNullOrEmpty(_BSISymbol))
                    {
                        // Example: keys "ABC#X" and "ABC#Y" both split to "ABC", so both positions
                        // add into one total for symbol ABC.
                        Skeys = Netposition.Keys.ToList<string>()
                           .FindAll(n => n.Split(new char[] { '#' })[0].Equals(_BSISymbol));
                    }

                    if (Skeys == null) return;

                    if (!Skeys.Any())
                        return;
                }
                catch (Exception ex)
                {
                    Logger.Error("Symbol Issue Netposition - " + ex.ToString());
                }

                string pass_sym = _TickData.symbol;
                double pass_netqty = 0, pass_namt = 0, pass_buyprc = 0, pass_mtmprc = 0, pass_buyval = 0, pass_sellval = 0;
                int pass_buyqty = 0, pass_sellqty = 0;

                foreach (var item in Skeys)
                {
                    InteropPos ptn = Netposition[item];

                    int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                    int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                    double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                    int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                    double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);
                    // Currency positions (CDS or BCD in any leg) scale net quantity by the first
                    // leg's multiplier. Example: ntQty 2 with mul 1000 gives 2000 units; other
                    // segments use ntQty as it is.
                    int gqty = (ptn.pstns.Any(x => x.exc.Equals("CDS")) || ptn.pstns.Any(x => x.exc.Equals("BCD"))) ? (Convert.ToInt32(ptn.ntQty) * Convert.ToInt32(ptn.pstns[0].mul)) : Convert.ToInt32(ptn.ntQty);

                    int sqty = Math.Abs(gqty);
                    // Value factor (GN/GD)*(PN/PD) from the first leg. With all four equal to 1
                    // the factor is 1, and P&L is the plain price difference times the quantity.
                    double gn_gd = Convert.ToDouble(ptn.pstns[0].GN) / Convert.ToDouble(ptn.pstns[0].GD) * (Convert.ToDouble(ptn.pstns[0].PN) / Convert.ToDouble(ptn.pstns[0].PD));
                    double pass_urpl = 0; //UnRealised PL

                    // The sign of the scaled quantity picks the side. Long: ltp 105, average buy
                    // 100, factor 1, 10 units give +50. Short: average sell 100, ltp 105, 10 units
                    // give -50. A flat position adds 0.
                    if (gqty > 0)
                    {
                        double ltp_into_qty = _TickData.ltp * gn_gd * sqty;
                        double avg_price_into_qty = (double)pass_buy_price * gn_gd * sqty;
                        pass_urpl = ltp_into_qty - avg_price_into_qty;
                    }
                    else if (gqty < 0)
                    {
                        double slavg_price_into_qty = (double)pass_sell_price * gn_gd * sqty;
                        double slltp_into_qty = _TickData.ltp * gn_gd * sqty;
                        pass_urpl = slavg_price_into_qty - slltp_into_qty;
                    }
                    else if (gqty == 0 && pass_net_qty == 0)
                    {
                        pass_urpl = 0;
                    }

                    pass_namt += pass_urpl;
                    // MTM adds the position's realised P&L to the tick's unrealised P&L, so a
                    // closed position still shows its booked result.
                    pass_mtmprc += pass_urpl + Convert.ToDouble(ptn.rlzPL);
                    // Quantities are summed unscaled here, so the reported net quantity is in lots
                    // or shares, not in multiplied units.
                    pass_netqty += pass_net_qty;
                    pass_buyval += pass_buy_qty * (double)pass_buy_price;
                    pass_sellval += pass_sell_qty * (double)pass_sell_price;
                    pass_buyqty += pass_buy_qty;
                    pass_sellqty += pass_sell_qty;
                }

                string fpass_netq = Convert.ToString(pass_netqty);
                string fpass_mtm = Convert.ToString(Math.Round(pass_mtmprc, 2));
                string fpass_naam = Convert.ToString(Math.Round(pass_namt, 2));
                // Dividing by 1 when there were no buys keeps the average at 0.00 rather than NaN.
                // Example: 10 at 100 and 30 at 104 give 4120/40 = 103.00.
                string fpass_bt = ((double)pass_buyval / (pass_buyqty == 0 ? 1 : pass_buyqty)).ToString("0.00");
                string fpass_sltp = ((double)pass_sellval / (pass_sellqty == 0 ? 1 : pass_sellqty)).ToString("0.00");

                // Raised synchronously on the tick thread, before dict_MTMList changes.
                SnapQuote_Event.Invoke(null, new SnapQuote_EventArgs(pass_sym, fpass_netq, fpass_bt, fpass_sltp, Convert.ToString(pass_buyprc), fpass_mtm));

                // An existing entry is changed in place, so any reader holding that mtmvalues
                // object sees the new strings without a new lookup.
                if (dict_MTMList.ContainsKey(pass_sym))
                {
                    dict_MTMList[pass_sym].qty = fpass_netq;
                    dict_MTMList[pass_sym].batp = fpass_bt;
                    dict_MTMList[pass_sym].satp = fpass_sltp;
                    dict_MTMList[pass_sym].bqty = Convert.ToInt32(pass_buyqty).ToString("0");
                    dict_MTMList[pass_sym].sqty = Convert.ToInt32(pass_sellqty).ToString("0");
                    dict_MTMList[pass_sym].mtm = fpass_mtm;
                    dict_MTMList[pass_sym].urpl = fpass_naam;
                }
                else
                {
                    mtmvalues mtm = new mtmvalues
                    {
                        qty = fpass_netq,
                        batp = fpass_bt,
                        satp = fpass_sltp,
                        bqty = Convert.ToInt32(pass_buyqty).ToString("0"),
                        sqty = Convert.ToInt32(pass_sellqty).ToString("0"),
                        mtm = fpass_mtm,
                        urpl = fpass_naam
                    };

                    // dict_MTMList is written from several stream and task threads; TryAdd keeps
                    // an entry another thread added first.
                    if (dict_MTMList != null && !dict_MTMList.ContainsKey(pass_sym))
                    {
                        dict_MTMList.TryAdd(pass_sym, mtm);
                    }
                }

                // The window is touched only once it exists, and UpdateMtmWindow further limits
                // the update to the symbol on display.
                if (frmMain.GInstance.mtmwindowCreated)
                {
                    UpdateMtmWindow(pass_sym, fpass_netq, fpass_bt, fpass_sltp, pass_buyqty, pass_sellqty, fpass_mtm);
                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same pricing over the flat positions, with two differences: keys are matched by
        /// substring on the tick's own symbol instead of the cached contract symbol, and the side
        /// comes from trsTyp "B" or "S" instead of the quantity's sign.
        /// </summary>
        private void old_netposition_snapquate(QuoteStreamingDataPOCO _TickData)
        {
            try
            {
                // Reads the flat positions through frmMain.GInstance.ReportSynth, without the lock
                // that the trade update and reload take.
                Dictionary<string, PositionPos> Netposition = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold();
                if (!Netposition.Any())
                    return;

                // Any key containing the tick's symbol counts, so every product-code entry of that
                // symbol is included.
                List<string> Skeys = Netposition.Keys.ToList<string>()
                    .FindAll(n => n.Contains(_TickData.symbol));

                if (!Skeys.Any())
                    return;

                string pass_sym = _TickData.symbol;
                double pass_netqty = 0, pass_namt = 0, pass_buyprc = 0, pass_mtmprc = 0, pass_buyval = 0, pass_sellval = 0;
                int pass_buyqty = 0, pass_sellqty = 0;

                foreach (var item in Skeys)
                {
                    PositionPos ptn = Netposition[item];

                    int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                    int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                    double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                    int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                    double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);
                    // The multiplier and the exchange sit on the flat position itself rather than
                    // in a leg list.
                    int gqty = (ptn.exc.Equals("CDS") || ptn.exc.Equals("BCD")) ? (Convert.ToInt32(ptn.ntQty) * Convert.ToInt32(ptn.mul)) : Convert.ToInt32(ptn.ntQty);
                    int sqty = Math.Abs(gqty);
                    double gn_gd = Convert.ToDouble(ptn.GN) / Convert.ToDouble(ptn.GD) * (Convert.ToDouble(ptn.PN) / Convert.ToDouble(ptn.PD));
                    double pass_urpl = 0; //UnRealised PL

                    // A position whose trsTyp is neither B nor S adds no unrealised P&L, but its
                    // realised P&L still adds to MTM.
                    if (ptn.trsTyp.Equals("B"))
                    {
                        double ltp_into_qty = _TickData.ltp * gn_gd * sqty;
                        double avg_price_into_qty = pass_buy_price * gn_gd * sqty;
                        pass_urpl = ltp_into_qty - avg_price_into_qty;
                    }
                    else if (ptn.trsTyp.Equals("S"))
                    {
                        double slavg_price_into_qty = pass_sell_price * gn_gd * sqty;
                        double slltp_into_qty = _TickData.ltp * gn_gd * sqty;
                        pass_urpl = slavg_price_into_qty - slltp_into_qty;
                    }

                    pass_namt += pass_urpl;
                    pass_mtmprc += pass_urpl + Convert.ToDouble(ptn.rlzPL);
                    pass_netqty += pass_net_qty;
                    pass_buyval += pass_buy_qty * pass_buy_price;
                    pass_sellval += pass_sell_qty * pass_sell_price;
                    pass_buyqty += pass_buy_qty;
                    pass_sellqty += pass_sell_qty;
                }

                string fpass_netq = Convert.ToString(pass_netqty);
                string fpass_mtm = Convert.ToString(Math.Round(pass_mtmprc, 2));
                string fpass_naam = Convert.ToString(Math.Round(pass_namt, 2));
                string fpass_bt = (pass_buyval / (pass_buyqty == 0 ? 1 : pass_buyqty)).ToString("0.00");
                string fpass_sltp = (pass_sellval / (pass_sellqty == 0 ? 1 : pass_sellqty)).ToString("0.00");

                SnapQuote_Event.Invoke(null, new SnapQuote_EventArgs(pass_sym, fpass_netq, fpass_bt, fpass_sltp, Convert.ToString(pass_buyprc), fpass_mtm));

                if (dict_MTMList.ContainsKey(pass_sym))
                {
                    dict_MTMList[pass_sym].qty = fpass_netq;
                    dict_MTMList[pass_sym].batp = fpass_bt;
                    dict_MTMList[pass_sym].satp = fpass_sltp;
                    dict_MTMList[pass_sym].bqty = Convert.ToInt32(pass_buyqty).ToString("0");
                    dict_MTMList[pass_sym].sqty = Convert.ToInt32(pass_sellqty).ToString("0");
                    dict_MTMList[pass_sym].mtm = fpass_mtm;
                    dict_MTMList[pass_sym].urpl = fpass_naam;
                }
                else
                {
                    mtmvalues mtm = new mtmvalues
                    {
                        qty = fpass_netq,
                        batp = fpass_bt,
                        satp = fpass_sltp,
                        bqty = Convert.ToInt32(pass_buyqty).ToString("0"),
                        sqty = Convert.ToInt32(pass_sellqty).ToString("0"),
                        mtm = fpass_mtm,
                        urpl = fpass_naam
                    };

                    if (dict_MTMList != null && !dict_MTMList.ContainsKey(pass_sym))
                    {
                        dict_MTMList.TryAdd(pass_sym, mtm);
                    }
                }

                if (frmMain.GInstance.mtmwindowCreated)
                {
                    UpdateMtmWindow(pass_sym, fpass_netq, fpass_bt, fpass_sltp, pass_buyqty, pass_sellqty, fpass_mtm);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Folds one fill into the interop positions and republishes the traded symbol's quantities
        /// and averages, but not its MTM. When no position exists for the symbol yet, the whole
        /// store is reloaded from the service instead of being updated in place.
        /// </summary>
        private void new_netposition_snapquate_withinterop(TradeBookTrade _TickData)
        {
            try
            {
                // Read from this instance directly, unlike the tick handlers.
                Dictionary<string, InteropPos> Netposition = GetAllNetPositionOrders();

                string _BSISymbol = string.Empty;
                // live_to_trade_Converter returns null when its copy fails, and such a trade
                // changes nothing.
                if (_TickData == null)
                    return;

                try
                {
                    // sym2BSI is indexed without a key check here. An uncached symbol is logged
                    // and leaves _BSISymbol empty, which matches no key with a non-empty symbol
                    // part and leads to the reload branch.
                    if (_TickData.sym.Contains("NSE") || _TickData.sym.Contains("BSE"))
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                    }
                    else
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("MTM Symbol TradeIssue - " + ex.ToString());
                }


                List<string> Skeys = Netposition.Keys.ToList<string>()
                      .FindAll(n => n.Split(new char[] { '#' })[0].Equals(_BSISymbol));

                // A trade in a symbol with no position triggers a full reload. Keys are matched
                // again on the reloaded positions for the totals below, and screens rebuild from
                // the Netposition_Event.
                if (!Skeys.Any())
                {
                    // Blocking call on this pool task; it clears and refills dict_NetPositionOrder
                    // under its lock before the keys are matched again.
                    LoadNePosition_new();
                    Netposition = GetAllNetPositionOrders();
                    Skeys = Netposition.Keys.ToList<string>()
                          .FindAll(n => n.Split(new char[] { '#' })[0].Equals(_BSISymbol));

                    double pass_total_buyqty = 0;
                    double pass_total_buyprc = 0;
                    double pass_total_sellprc = 0;
                    int tot_buyqty = 0;
                    int tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        InteropPos ptn = Netposition[item];

                        int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                        int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                        double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                        int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                        double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);

                        // pass_total_buyqty sums net quantities and becomes the qty field. Buy and
                        // sell values are weighted by their own quantities for the averages.
                        pass_total_buyqty += pass_net_qty;
                        pass_total_buyprc += pass_buy_qty * pass_buy_price;
                        pass_total_sellprc += pass_sell_qty * pass_sell_price;
                        tot_buyqty += pass_buy_qty;
                        tot_sellqty += pass_sell_qty;
                    }

                    string fpass_netq = Convert.ToString(pass_total_buyqty);
                    string fpass_bt = ((double)pass_total_buyprc / (tot_buyqty == 0 ? 1 : tot_buyqty)).ToString("0.00");
                    string fpass_sltp = ((double)pass_total_sellprc / (tot_sellqty == 0 ? 1 : tot_sellqty)).ToString("0.00");

                    if (dict_MTMList.ContainsKey(_TickData.sym))
                    {
                        dict_MTMList[_TickData.sym].qty = fpass_netq;
                        dict_MTMList[_TickData.sym].batp = fpass_bt;
                        dict_MTMList[_TickData.sym].satp = fpass_sltp;
                        dict_MTMList[_TickData.sym].bqty = Convert.ToInt32(tot_buyqty).ToString("0");
                        dict_MTMList[_TickData.sym].sqty = Convert.ToInt32(tot_sellqty).ToString("0");
                    }
                    else
                    {
                        // A new entry starts with mtm and urpl at "0.00" because no tick has
                        // priced it yet; an existing entry keeps its last MTM and only has
                        // quantities and averages replaced.
                        mtmvalues mtm = new mtmvalues
                        {
                            qty = fpass_netq,
                            batp = fpass_bt,
                            satp = fpass_sltp,
                            bqty = Convert.ToInt32(tot_buyqty).ToString("0"),
                            sqty = Convert.ToInt32(tot_sellqty).ToString("0"),
                            mtm = "0.00",
                            urpl = "0.00"
                        };

                        if (dict_MTMList != null && !dict_MTMList.ContainsKey(_TickData.sym))
                        {
                            dict_MTMList.TryAdd(_TickData.sym, mtm);
                        }
                    }

                    if (frmMain.GInstance.mtmwindowCreated)
                    {
                        UpdateMtmWindow(_TickData, fpass_netq, fpass_bt, fpass_sltp, tot_buyqty, tot_sellqty);
                    }

                    // Raised with null arguments only on this reload path; the update path raises
                    // Netposition_TradeUpdate_Event instead.
                    Netposition_Event.Invoke("NetPosition", new RS_NetPosition_EventArgs(null, null, null));
                }
                else
                {
                    // Any BUY or SELL counts in trdUpdate, whatever its status.
                    if (_TickData.trsTyp.ToUpper() == "BUY" || _TickData.trsTyp.ToUpper() == "SELL")
                    {
                        frmMain.GInstance.trdUpdate++;
                    }

                    // Only a COMPLETE fill changes the position: buy quantity and the weighted buy
                    // average grow and net quantity rises. Example: 10 held at 100 and a fill of 5
                    // at 106 give (1000 + 530) / 15 = 102.00, byQty 15 and ntQty up by 5.
                    if (_TickData.trsTyp.ToUpper() == "BUY" && _TickData.sts.ToUpper() == "COMPLETE")
                    {
                        // The key is built from the trade's dpName and prdCode. If no position is
                        // stored under exactly that text the indexer throws, and the catch logs
                        // the trade as JSON without applying it.
                        int _nqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].ntQty) + Convert.ToInt32(_TickData.fldQty);
                        int _tot_buyqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].byQty);
                        double _buyavg = Convert.ToDouble(Netposition[_TickData.dpName + "#" + _TickData.prdCode].avgByPrc);
                        double running_prc = _tot_buyqty * _buyavg;
                        double this_update_prc = (Convert.ToInt32(_TickData.fldQty)) * Convert.ToDouble(_TickData.flPrc);
                        double final_prc = running_prc + this_update_prc;
                        int bqty = _tot_buyqty + Convert.ToInt32(_TickData.fldQty);
                        string nbuyavg = (final_prc / (bqty == 0 ? 1 : bqty)).ToString("0.00");


                        // Writes happen under a lock on the dictionary, the same object
                        // LoadNePosition_new locks while refilling it, so a reload cannot
                        // interleave with these three assignments.
                        lock (dict_NetPositionOrder)
                        {
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].byQty = bqty.ToString("0"); ;
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].avgByPrc = nbuyavg;
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].ntQty = _nqty.ToString("0");
                        }
                    }
                    else if (_TickData.trsTyp.ToUpper() == "SELL" && _TickData.sts.ToUpper() == "COMPLETE")
                    {
                        // A sell lowers net quantity and grows sell quantity and the weighted sell
                        // average. Example: 6 sold at 100 and a fill of 4 at 110 give (600 + 440)
                        // / 10 = 104.00, slQty 10 and ntQty down by 4.
                        int _nqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].ntQty) - Convert.ToInt32(_TickData.fldQty);
                        int _tot_sellqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].slQty);
                        double _sellavg = Convert.ToDouble(Netposition[_TickData.dpName + "#" + _TickData.prdCode].avgSlPrc);
                        double running_prc = _tot_sellqty * _sellavg;
                        double this_update_prc = (Convert.ToInt32(_TickData.fldQty)) * Convert.ToDouble(_TickData.flPrc);
                        double final_prc = running_prc + this_update_prc;
                        int sqty = _tot_sellqty + Convert.ToInt32(_TickData.fldQty);
                        string nsellavg = (final_prc / (sqty == 0 ? 1 : sqty)).ToString("0.00");


                        // The same lock as the buy branch, for the same reason.
                        lock (dict_NetPositionOrder)
                        {
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].slQty = sqty.ToString("0");
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].avgSlPrc = nsellavg;
                            dict_NetPositionOrder[_TickData.dpName + "#" + _TickData.prdCode].ntQty = _nqty.ToString("0");

                        }
                    }

                    // Totals are recomputed over the keys matched before the update, from the
                    // positions as they now stand.
                    Netposition = GetAllNetPositionOrders();
                    double pass_total_buyqty = 0;
                    double pass_total_buyprc = 0;
                    double pass_total_sellprc = 0;
                    int tot_buyqty = 0;
                    int tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        InteropPos ptn = Netposition[item];

                        int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                        int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                        double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                        int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                        double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);

                        pass_total_buyqty += pass_net_qty;
                        pass_total_buyprc += pass_buy_qty * pass_buy_price;
                        pass_total_sellprc += pass_sell_qty * pass_sell_price;
                        tot_buyqty += pass_buy_qty;
                        tot_sellqty += pass_sell_qty;
                    }

                    string fpass_netq = Convert.ToString(pass_total_buyqty);
                    string fpass_bt = ((double)pass_total_buyprc / (tot_buyqty == 0 ? 1 : tot_buyqty)).ToString("0.00");
                    string fpass_sltp = ((double)pass_total_sellprc / (tot_sellqty == 0 ? 1 : tot_sellqty)).ToString("0.00");

                    if (dict_MTMList.ContainsKey(_TickData.sym))
                    {
                        dict_MTMList[_TickData.sym].qty = fpass_netq;
                        dict_MTMList[_TickData.sym].batp = fpass_bt;
                        dict_MTMList[_TickData.sym].satp = fpass_sltp;
                        dict_MTMList[_TickData.sym].bqty = Convert.ToInt32(tot_buyqty).ToString("0");
                        dict_MTMList[_TickData.sym].sqty = Convert.ToInt32(tot_sellqty).ToString("0");
                    }
                    else
                    {
                        mtmvalues mtm = new mtmvalues
                        {
                            qty = fpass_netq,
                            batp = fpass_bt,
                            satp = fpass_sltp,
                            bqty = Convert.ToInt32(tot_buyqty).ToString("0"),
                            sqty = Convert.ToInt32(tot_sellqty).ToString("0"),
                        };

                        if (dict_MTMList != null && !dict_MTMList.ContainsKey(_TickData.sym))
                        {
                            dict_MTMList.TryAdd(_TickData.sym, mtm);
                        }
                    }

                    if (frmMain.GInstance.mtmwindowCreated)
                    {
                        UpdateMtmWindow(_TickData, fpass_netq, fpass_bt, fpass_sltp, tot_buyqty, tot_sellqty);
                    }

                    // Tells subscribers which trade changed so they can update just that position.
                    Netposition_TradeUpdate_Event.Invoke(_TickData);
                }
            }
            catch (Exception ex)
            {
                // The trade is serialised into the log line, so a failed update can be traced to
                // its message.
                Logger.Error(ex.ToString() + "_TickData" + JsonConvert.SerializeObject(_TickData));
            }
        }

        /// <summary>
        /// Same trade folding over the flat positions, except that every BUY or SELL fill is
        /// applied whatever its status and the trdUpdate counter is left alone.
        /// </summary>
        private void old_netposition_snapquate(TradeBookTrade _TickData)
        {
            try
            {
                // Reads through frmMain.GInstance.ReportSynth, while the reload below calls this
                // instance's methods directly.
                Dictionary<string, PositionPos> Netposition = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold();

                string _BSISymbol = string.Empty;

                try
                {
                    // The flat keys start with sym, and the cached symbol chosen here must equal
                    // that first part for a position to match.
                    if (_TickData.sym.Contains("NSE") || _TickData.sym.Contains("BSE"))
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                    }
                    else
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("MTM Symbol TradeIssue - " + ex.ToString());
                }


                List<string> Skeys = Netposition.Keys.ToList<string>()
                      .FindAll(n => n.Split(new char[] { '#' })[0].Equals(_BSISymbol));

                // No flat position for the symbol: the store is reloaded, dict_MTMList is written,
                // and Netposition_Event is raised with null arguments.
                if (!Skeys.Any())
                {
                    LoadNetPosition_old();
                    Netposition = GetAllNetPositionOrdersold();

                    double pass_total_buyqty = 0;
                    double pass_total_buyprc = 0;
                    double pass_total_sellprc = 0;
                    int tot_buyqty = 0;
                    int tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        PositionPos ptn = Netposition[item];

                        int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                        int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                        double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                        int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                        double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);

                        pass_total_buyqty += pass_net_qty;
                        pass_total_buyprc += pass_buy_qty * pass_buy_price;
                        pass_total_sellprc += pass_sell_qty * pass_sell_price;
                        tot_buyqty += pass_buy_qty;
                        tot_sellqty += pass_sell_qty;
                    }

                    string fpass_netq = Convert.ToString(pass_total_buyqty);
                    string fpass_bt = ((double)pass_total_buyprc / (tot_buyqty == 0 ? 1 : tot_buyqty)).ToString("0.00");
                    string fpass_sltp = ((double)pass_total_sellprc / (tot_sellqty == 0 ? 1 : tot_sellqty)).ToString("0.00");

                    if (dict_MTMList.ContainsKey(_TickData.sym))
                    {
                        dict_MTMList[_TickData.sym].qty = fpass_netq;
                        dict_MTMList[_TickData.sym].batp = fpass_bt;
                        dict_MTMList[_TickData.sym].satp = fpass_sltp;
                        dict_MTMList[_TickData.sym].bqty = Convert.ToInt32(tot_buyqty).ToString("0");
                        dict_MTMList[_TickData.sym].sqty = Convert.ToInt32(tot_sellqty).ToString("0");
                    }
                    else
                    {
                        mtmvalues mtm = new mtmvalues
                        {
                            qty = fpass_netq,
                            batp = fpass_bt,
                            satp = fpass_sltp,
                            bqty = Convert.ToInt32(tot_buyqty).ToString("0"),
                            sqty = Convert.ToInt32(tot_sellqty).ToString("0"),
                            mtm = "0.00",
                            urpl = "0.00"
                        };

                        if (dict_MTMList != null && !dict_MTMList.ContainsKey(_TickData.sym))
                        {
                            dict_MTMList.TryAdd(_TickData.sym, mtm);
                        }
                    }

                    if (frmMain.GInstance.mtmwindowCreated)
                    {
                        UpdateMtmWindow(_TickData, fpass_netq, fpass_bt, fpass_sltp, tot_buyqty, tot_sellqty);
                    }

                    Netposition_Event.Invoke("NetPosition", new RS_NetPosition_EventArgs(null, null, null));
                }
                else
                {
                    // No status check here: a BUY fill of any status is folded in.
                    if (_TickData.trsTyp.ToUpper() == "BUY")
                    {
                        int _nqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].ntQty) + Convert.ToInt32(_TickData.fldQty);
                        int _tot_buyqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].byQty);
                        double _buyavg = Convert.ToDouble(Netposition[_TickData.dpName + "#" + _TickData.prdCode].avgByPrc);
                        double running_prc = _tot_buyqty * _buyavg;
                        double this_update_prc = (Convert.ToInt32(_TickData.fldQty)) * Convert.ToDouble(_TickData.flPrc);
                        double final_prc = running_prc + this_update_prc;
                        int bqty = _tot_buyqty + Convert.ToInt32(_TickData.fldQty);
                        string nbuyavg = (final_prc / (bqty == 0 ? 1 : bqty)).ToString("0.00");


                        // Locked on the flat store, the object LoadNetPosition_old locks while
                        // refilling.
                        lock (dict_NetPositionOrderold)
                        {
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].byQty = bqty.ToString("0"); ;
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].avgByPrc = nbuyavg;
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].ntQty = _nqty.ToString("0");
                        }
                    }
                    else if (_TickData.trsTyp.ToUpper() == "SELL")
                    {
                        int _nqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].ntQty) - Convert.ToInt32(_TickData.fldQty);
                        int _tot_sellqty = Convert.ToInt32(Netposition[_TickData.dpName + "#" + _TickData.prdCode].slQty);
                        double _sellavg = Convert.ToDouble(Netposition[_TickData.dpName + "#" + _TickData.prdCode].avgSlPrc);
                        double running_prc = _tot_sellqty * _sellavg;
                        double this_update_prc = (Convert.ToInt32(_TickData.fldQty)) * Convert.ToDouble(_TickData.flPrc);
                        double final_prc = running_prc + this_update_prc;
                        int sqty = _tot_sellqty + Convert.ToInt32(_TickData.fldQty);
                        string nsellavg = (final_prc / (sqty == 0 ? 1 : sqty)).ToString("0.00");


                        lock (dict_NetPositionOrderold)
                        {
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].slQty = sqty.ToString("0");
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].avgSlPrc = nsellavg;
                            dict_NetPositionOrderold[_TickData.dpName + "#" + _TickData.prdCode].ntQty = _nqty.ToString("0");

                        }
                    }

                    // Re-read after the update so the totals below include this fill.
                    Netposition = GetAllNetPositionOrdersold();

                    double pass_total_buyqty = 0;
                    double pass_total_buyprc = 0;
                    double pass_total_sellprc = 0;
                    int tot_buyqty = 0;
                    int tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        PositionPos ptn = Netposition[item];

                        int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                        int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                        double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                        int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                        double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);

                        pass_total_buyqty += pass_net_qty;
                        pass_total_buyprc += pass_buy_qty * pass_buy_price;
                        pass_total_sellprc += pass_sell_qty * pass_sell_price;
                        tot_buyqty += pass_buy_qty;
                        tot_sellqty += pass_sell_qty;
                    }

                    string fpass_netq = Convert.ToString(pass_total_buyqty);
                    string fpass_bt = ((double)pass_total_buyprc / (tot_buyqty == 0 ? 1 : tot_buyqty)).ToString("0.00");
                    string fpass_sltp = ((double)pass_total_sellprc / (tot_sellqty == 0 ? 1 : tot_sellqty)).ToString("0.00");

                    if (dict_MTMList.ContainsKey(_TickData.sym))
                    {
                        dict_MTMList[_TickData.sym].qty = fpass_netq;
                        dict_MTMList[_TickData.sym].batp = fpass_bt;
                        dict_MTMList[_TickData.sym].satp = fpass_sltp;
                        dict_MTMList[_TickData.sym].bqty = Convert.ToInt32(tot_buyqty).ToString("0");
                        dict_MTMList[_TickData.sym].sqty = Convert.ToInt32(tot_sellqty).ToString("0");
                    }
                    else
                    {
                        mtmvalues mtm = new mtmvalues
                        {
                            qty = fpass_netq,
                            batp = fpass_bt,
                            satp = fpass_sltp,
                            bqty = Convert.ToInt32(tot_buyqty).ToString("0"),
                            sqty = Convert.ToInt32(tot_sellqty).ToString("0"),
                        };

                        if (dict_MTMList != null && !dict_MTMList.ContainsKey(_TickData.sym))
                        {
                            dict_MTMList.TryAdd(_TickData.sym, mtm);
                        }
                    }

                    if (frmMain.GInstance.mtmwindowCreated)
                    {
                        UpdateMtmWindow(_TickData, fpass_netq, fpass_bt, fpass_sltp, tot_buyqty, tot_sellqty);
                    }

                    // Raised after the flat position has been updated in place.
                    Netposition_TradeUpdate_Event.Invoke(_TickData);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Mini-quote ticks always go to the interop pricing, whatever interop_switch says,
        /// matching ProcessNetPosition_SnapQuote, which subscribes interop symbols in mini mode.
        /// </summary>
        private void Streamer_eve_TouchlineMiniTick(MiniQuoteData _TickData)
        {
            try
            {
                NetPositionSnapQuoteInterop(_TickData);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Mini-quote version of the interop tick handler. CDS and BCD positions apply the
        /// multiplier, and the tick's ltp is converted from its stored type.
        /// </summary>
        private void NetPositionSnapQuoteInterop(MiniQuoteData _TickData)
        {
            try
            {
                // With no interop positions the tick is dropped.
                Dictionary<string, InteropPos> Netposition = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders();
                if (!Netposition.Any()) return;

                string _BSISymbol = string.Empty;
                try
                {
                    // An uncached symbol throws here and is logged, leaving _BSISymbol empty, so
                    // the key search that follows finds nothing and the method returns.
                    if (_TickData.sym.Contains("NSE") || _TickData.sym.Contains("BSE"))
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].Symbol;
                    }
                    else
                    {
                        _BSISymbol = ContractFileCaching.sym2BSI[_TickData.sym].tSym;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("MTM Symbol NetIssue - " + ex.ToString());
                }

                List<string> Skeys = null;

                try
                {
                    // Keys match on the text before '#', as in the full-tick handler.
                    Skeys = Netposition.Keys.ToList<string>()
                        .FindAll(n => n.Split(new char[] { '#' })[0].Equals(_BSISymbol));

                    if (!Skeys.Any())
                        return;
                }
                catch (Exception ex)
                {
                    Logger.Error("MTM Symbol NetIssue2 - " + ex.ToString());
                }

                string pass_sym = _TickData.sym;
                double pass_netqty = 0, pass_namt = 0, pass_buyprc = 0, pass_mtmprc = 0, pass_buyval = 0, pass_sellval = 0;
                int pass_buyqty = 0, pass_sellqty = 0;

                foreach (var item in Skeys)
                {
                    // Each matched key is read from the snapshot taken at the top; later changes
                    // to the dictionary need not show here.
                    InteropPos ptn = Netposition[item];

                    int pass_net_qty = Convert.ToInt32(ptn.ntQty);
                    int pass_buy_qty = Convert.ToInt32(ptn.byQty);
                    double pass_buy_price = Convert.ToDouble(ptn.avgByPrc);
                    int pass_sell_qty = Convert.ToInt32(ptn.slQty);
                    double pass_sell_price = Convert.ToDouble(ptn.avgSlPrc);
                    // CDS and BCD use the multiplier in this path.
                    int gqty = (ptn.pstns.Any(x => x.exc.Equals("CDS")) || ptn.pstns.Any(x => x.exc.Equals("BCD"))) ? (Convert.ToInt32(ptn.ntQty) * Convert.ToInt32(ptn.pstns[0].mul)) : Convert.ToInt32(ptn.ntQty);
                    int sqty = Math.Abs(gqty);
                    // The same (GN/GD)*(PN/PD) value factor from the first leg as in the full-tick
                    // path.
                    double gn_gd = Convert.ToDouble(ptn.pstns[0].GN) / Convert.ToDouble(ptn.pstns[0].GD) * (Convert.ToDouble(ptn.pstns[0].PN) / Convert.ToDouble(ptn.pstns[0].PD));
                    double pass_urpl = 0; //UnRealised PL

                    if (gqty > 0)
                    {
                        double ltp_into_qty = Convert.ToDouble(_TickData.ltp) * gn_gd * sqty;
                        double avg_price_into_qty = pass_buy_price * gn_gd * sqty;
                        pass_urpl = ltp_into_qty - avg_price_into_qty;
                    }
                    else if (gqty < 0)
                    {
                        double slavg_price_into_qty = pass_sell_price * gn_gd * sqty;
                        double slltp_into_qty = Convert.ToDouble(_TickData.ltp) * gn_gd * sqty;
                        pass_urpl = slavg_price_into_qty - slltp_into_qty;
                    }
                    else if (gqty == 0 && pass_net_qty == 0)
                    {
                        pass_urpl = 0;
                    }

                    pass_namt += pass_urpl;
                    pass_mtmprc += pass_urpl + Convert.ToDouble(ptn.rlzPL);
                    pass_netqty += pass_net_qty;
                    pass_buyval += pass_buy_qty * pass_buy_price;
                    pass_sellval += pass_sell_qty * pass_sell_price;
                    pass_buyqty += pass_buy_qty;
                    pass_sellqty += pass_sell_qty;
                }

                // Formatting matches the full-tick path, so both tick kinds fill dict_MTMList and
                // the window with the same strings.
                string fpass_netq = Convert.ToString(pass_netqty);
                string fpass_mtm = Convert.ToString(Math.Round(pass_mtmprc, 2));
                string fpass_naam = Convert.ToString(Math.Round(pass_namt, 2));
                string fpass_bt = (pass_buyval / (pass_buyqty == 0 ? 1 : pass_buyqty)).ToString("0.00");
                string fpass_sltp = (pass_sellval / (pass_sellqty == 0 ? 1 : pass_sellqty)).ToString("0.00");

                // Raised on the tick thread before dict_MTMList is updated.
                SnapQuote_Event.Invoke(null, new SnapQuote_EventArgs(pass_sym, fpass_netq, fpass_bt, fpass_sltp, Convert.ToString(pass_buyprc), fpass_mtm));

                if (dict_MTMList.ContainsKey(pass_sym))
                {
                    dict_MTMList[pass_sym].qty = fpass_netq;
                    dict_MTMList[pass_sym].batp = fpass_bt;
                    dict_MTMList[pass_sym].satp = fpass_sltp;
                    dict_MTMList[pass_sym].bqty = Convert.ToInt32(pass_buyqty).ToString("0");
                    dict_MTMList[pass_sym].sqty = Convert.ToInt32(pass_sellqty).ToString("0");
                    dict_MTMList[pass_sym].mtm = fpass_mtm;
                    dict_MTMList[pass_sym].urpl = fpass_naam;
                }
                else
                {
                    mtmvalues mtm = new mtmvalues
                    {
                        qty = fpass_netq,
                        batp = fpass_bt,
                        satp = fpass_sltp,
                        bqty = Convert.ToInt32(pass_buyqty).ToString("0"),
                        sqty = Convert.ToInt32(pass_sellqty).ToString("0"),
                        mtm = fpass_mtm,
                        urpl = fpass_naam
                    };

                    if (dict_MTMList != null && !dict_MTMList.ContainsKey(pass_sym))
                    {
                        dict_MTMList.TryAdd(pass_sym, mtm);
                    }
                }

                if (frmMain.GInstance.mtmwindowCreated)
                {
                    UpdateMtmWindow(pass_sym, fpass_netq, fpass_bt, fpass_sltp, pass_buyqty, pass_sellqty, fpass_mtm);
                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Asks the order streamer to send its request again; the ?. skips the call when streamer
        /// is null.
        /// </summary>
        void Ordertimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                //Send Streamer Request
                streamer?.SendStreamerRequest();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Routes a raw quote payload, given as the sender object, to the pricing method for the
        /// position store that interop_switch selects.
        /// </summary>
        private void SnapQuote_streamer_GetValue(object sender, object e)
        {
            try
            {
                if (frmMain.GInstance.interop_switch)
                {
                    new_netposition_snapquate_withinterop(sender, e);
                }
                else
                {
                    old_netposition_snapquate(sender, e);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        //Net Position SnapQuote pass
        private void new_netposition_snapquate_withinterop(object sender, object e)
        {
            try
            {
                // Only payloads whose response.streaming_type equals quote3 are priced. The
                // dynamic access binds at run time, so a sender without that member throws, and
                // the catch logs it.
                if (((string)((dynamic)sender).response.streaming_type).Equals(SSLStreamer.StreamingType.quote3.ToString()))
                {
                    // The sender's ToString text is parsed again as JSON into EqStreamRootObject
                    // to reach the symbol and ltp.
                    EqStreamRootObject eqro = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());

                    // sym2BSI is indexed inside the key filter, so a symbol missing from the cache
                    // throws and nothing is published; only the cache's Symbol is used, whatever
                    // the exchange.
                    List<string> Skeys = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders().Keys.ToList<string>()
                        .FindAll(n => n.Split(new char[] { '#' })[0].Equals(ContractFileCaching.sym2BSI[eqro.response.data.sym].Symbol));

                    string pass_sym = eqro.response.data.sym;
                    double pass_totalnetqty = 0, pass_nurpl = 0;
                    double unrpl_prc = 0, mtmval = 0, pass_total_buyprc = 0, pass_total_sellprc = 0;
                    int tot_buyqty = 0, tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        // Reads dict_NetPositionOrder directly, the dictionary
                        // GetAllNetPositionOrders returns, using keys taken through
                        // frmMain.GInstance.ReportSynth.
                        InteropPos ptn = dict_NetPositionOrder[item];

                        // Currency positions scale net quantity by the first leg's multiplier, as
                        // in the tick handlers; the result is kept as text and converted again at
                        // each use.
                        string qty = (ptn.pstns.Any(x => x.exc.Equals("CDS")) || ptn.pstns.Any(x => x.exc.Equals("BCD"))) ?
                            (Convert.ToInt32(ptn.ntQty) * Convert.ToInt32(ptn.pstns[0].mul)).ToString() : ptn.ntQty;


                        double gn_gd = Convert.ToDouble(ptn.pstns[0].GN) / Convert.ToDouble(ptn.pstns[0].GD) * (Convert.ToDouble(ptn.pstns[0].PN) / Convert.ToDouble(ptn.pstns[0].PD));

                        double urpl_prc = 0; //Total Unrealised Profit & Loss prc 

                        // The sign of the scaled quantity picks long or short. A flat position
                        // adds 0 unrealised P&L, but its realised P&L still reaches mtmval.
                        if (Convert.ToInt32(qty) > 0)
                        {
                            double ltp_into_qty = Convert.ToDouble(eqro.response.data.ltp) * gn_gd * Math.Abs(Convert.ToInt32(qty));
                            double avg_price_into_qty = Convert.ToDouble(ptn.avgByPrc) * gn_gd
                                * Math.Abs(Convert.ToInt32(qty));
                            urpl_prc = ltp_into_qty - avg_price_into_qty;
                        }
                        else if (Convert.ToInt32(qty) < 0)
                        {
                            double slavg_price_into_qty = Convert.ToDouble(ptn.avgSlPrc) * gn_gd
                               * Math.Abs(Convert.ToInt32(qty));
                            double slltp_into_qty = Convert.ToDouble(eqro.response.data.ltp) * gn_gd * Math.Abs(Convert.ToInt32(qty));
                            urpl_prc = slavg_price_into_qty - slltp_into_qty;
                        }

                        double mtm_prc = urpl_prc + Convert.ToDouble(ptn.rlzPL);

                        pass_nurpl += urpl_prc;

                        mtmval += mtm_prc;

                        // Net and traded quantities are summed unscaled, as in the tick handlers.
                        pass_totalnetqty += Convert.ToInt32(ptn.ntQty);
                        pass_total_buyprc += Convert.ToInt32(ptn.byQty) * Convert.ToDouble(ptn.avgByPrc);
                        pass_total_sellprc += Convert.ToInt32(ptn.slQty) * Convert.ToDouble(ptn.avgSlPrc);
                        tot_buyqty += Convert.ToInt32(ptn.byQty);
                        tot_sellqty += Convert.ToInt32(ptn.slQty);
                    }

                    // Publishing moves to a pool task. The averages here divide by the raw buy and
                    // sell counts with no guard, so a side with no trades yields 0/0, which is
                    // NaN; UpdateMtmWindow shows that as "-".
                    Task.Run(() =>
                    {
                        try
                        {
                            SnapQuote_Event.Invoke(null, new SnapQuote_EventArgs(pass_sym, Convert.ToString(pass_totalnetqty),
                           (pass_total_buyprc / tot_buyqty).ToString("0.00"), (pass_total_sellprc / tot_sellqty).ToString("0.00"), Convert.ToString(unrpl_prc), Convert.ToString(mtmval)));

                            // An existing entry has quantities, averages and MTM replaced in
                            // place; urpl is not written on this path.
                            if (dict_MTMList.ContainsKey(pass_sym))
                            {
                                dict_MTMList[pass_sym].qty = Convert.ToString(pass_totalnetqty);
                                dict_MTMList[pass_sym].batp = (pass_total_buyprc / tot_buyqty).ToString("0.00");
                                dict_MTMList[pass_sym].satp = ((pass_total_sellprc) / tot_sellqty).ToString("0.00");
                                dict_MTMList[pass_sym].bqty = tot_buyqty.ToString("0");
                                dict_MTMList[pass_sym].sqty = tot_sellqty.ToString("0");
                                dict_MTMList[pass_sym].mtm = Convert.ToString(Math.Round(mtmval, 2));
                            }
                            else
                            {
                                mtmvalues mtm = new mtmvalues
                                {
                                    qty = Convert.ToString(pass_totalnetqty),
                                    batp = (pass_total_buyprc / tot_buyqty).ToString("0.00"),
                                    satp = ((pass_total_sellprc) / tot_sellqty).ToString("0.00"),
                                    bqty = tot_buyqty.ToString("0"),
                                    sqty = tot_sellqty.ToString("0"),
                                    mtm = Convert.ToString(Math.Round(mtmval, 2))
                                };

                                if (dict_MTMList != null && !dict_MTMList.ContainsKey(pass_sym))
                                {
                                    dict_MTMList.TryAdd(pass_sym, mtm);
                                }
                            }

                            if (frmMain.GInstance.mtmwindowCreated)
                            {
                                UpdateMtmWindow(pass_sym, pass_totalnetqty, pass_total_buyprc, pass_total_sellprc, tot_buyqty, tot_sellqty, mtmval);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Task - " + ex.ToString());
                        }
                    });

                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The flat-store form of the raw payload handler: keys match the payload symbol by
        /// substring, and the side comes from trsTyp instead of the quantity's sign.
        /// </summary>
        private void old_netposition_snapquate(object sender, object e)
        {
            try
            {
                if (((string)((dynamic)sender).response.streaming_type).Equals(SSLStreamer.StreamingType.quote3.ToString()))
                {
                    EqStreamRootObject eqro = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());

                    // Substring match on the payload symbol, with no contract cache lookup.
                    List<string> Skeys = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold().Keys.ToList<string>()
                        .FindAll(n => n.Contains(eqro.response.data.sym));

                    string pass_sym = eqro.response.data.sym;
                    double pass_totalnetqty = 0, pass_nurpl = 0;
                    double unrpl_prc = 0, mtmval = 0, pass_total_buyprc = 0, pass_total_sellprc = 0;
                    int tot_buyqty = 0, tot_sellqty = 0;

                    foreach (var item in Skeys)
                    {
                        PositionPos ptn = dict_NetPositionOrderold[item];
                        // Multiplier and exchange sit on the flat position; the scaled quantity
                        // only sizes the P&L, because the side comes from trsTyp.
                        string qty = (ptn.exc.Equals("CDS") || ptn.exc.Equals("BCD")) ? (Convert.ToInt32(ptn.ntQty) * Convert.ToInt32(ptn.mul)).ToString() : ptn.ntQty;
                        double gn_gd = Convert.ToDouble(ptn.GN) / Convert.ToDouble(ptn.GD) * (Convert.ToDouble(ptn.PN) / Convert.ToDouble(ptn.PD));

                        double urpl_prc = 0; //Total Unrealised Profit & Loss prc 

                        // A trsTyp other than B or S adds no unrealised P&L, but realised P&L
                        // still adds to MTM.
                        if (ptn.trsTyp.Equals("B"))
                        {
                            double ltp_into_qty = Convert.ToDouble(eqro.response.data.ltp) * gn_gd * Math.Abs(Convert.ToInt32(qty));
                            double avg_price_into_qty = Convert.ToDouble(ptn.avgByPrc) * gn_gd
                                * Math.Abs(Convert.ToInt32(qty));
                            urpl_prc = ltp_into_qty - avg_price_into_qty;
                        }
                        else if (ptn.trsTyp.Equals("S"))
                        {
                            double slavg_price_into_qty = Convert.ToDouble(ptn.avgSlPrc) * gn_gd
                               * Math.Abs(Convert.ToInt32(qty));
                            double slltp_into_qty = Convert.ToDouble(eqro.response.data.ltp) * gn_gd * Math.Abs(Convert.ToInt32(qty));
                            urpl_prc = slavg_price_into_qty - slltp_into_qty;
                        }

                        double mtm_prc = urpl_prc + Convert.ToDouble(ptn.rlzPL);

                        pass_nurpl += urpl_prc;

                        mtmval += mtm_prc;

                        pass_totalnetqty += Convert.ToInt32(ptn.ntQty);
                        pass_total_buyprc += Convert.ToInt32(ptn.byQty) * Convert.ToDouble(ptn.avgByPrc);
                        pass_total_sellprc += Convert.ToInt32(ptn.slQty) * Convert.ToDouble(ptn.avgSlPrc);
                        tot_buyqty += Convert.ToInt32(ptn.byQty);
                        tot_sellqty += Convert.ToInt32(ptn.slQty);
                    }

                    Task.Run(() =>
                    {
                        try
                        {
                            SnapQuote_Event.Invoke(null, new SnapQuote_EventArgs(pass_sym, Convert.ToString(pass_totalnetqty),
                           (pass_total_buyprc / tot_buyqty).ToString("0.00"), (pass_total_sellprc / tot_sellqty).ToString("0.00"), Convert.ToString(unrpl_prc), Convert.ToString(mtmval)));

                            if (dict_MTMList.ContainsKey(pass_sym))
                            {
                                dict_MTMList[pass_sym].qty = Convert.ToString(pass_totalnetqty);
                                dict_MTMList[pass_sym].batp = (pass_total_buyprc / tot_buyqty).ToString("0.00");
                                dict_MTMList[pass_sym].satp = ((pass_total_sellprc) / tot_sellqty).ToString("0.00");
                                dict_MTMList[pass_sym].bqty = tot_buyqty.ToString("0");
                                dict_MTMList[pass_sym].sqty = tot_sellqty.ToString("0");
                                dict_MTMList[pass_sym].mtm = Convert.ToString(Math.Round(mtmval, 2));
                            }
                            else
                            {
                                mtmvalues mtm = new mtmvalues
                                {
                                    qty = Convert.ToString(pass_totalnetqty),
                                    batp = (pass_total_buyprc / tot_buyqty).ToString("0.00").Equals("NaN") ? "0.00" : (pass_total_buyprc / tot_buyqty).ToString("0.00"),
                                    satp = ((pass_total_sellprc) / tot_sellqty).ToString("0.00").Equals("NaN") ? "0.00" : ((pass_total_sellprc) / tot_sellqty).ToString("0.00"),
                                    bqty = tot_buyqty.ToString("0"),
                                    sqty = tot_sellqty.ToString("0"),
                                    mtm = Convert.ToString(Math.Round(mtmval, 2))
                                };

                                if (dict_MTMList != null && !dict_MTMList.ContainsKey(pass_sym))
                                {
                                    dict_MTMList.TryAdd(pass_sym, mtm);
                                }
                            }

                            if (frmMain.GInstance.mtmwindowCreated)
                            {
                                UpdateMtmWindow(pass_sym, pass_totalnetqty, pass_total_buyprc, pass_total_sellprc, tot_buyqty, tot_sellqty, mtmval);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    });

                }
            }

            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Sets sendstatus to true only when every leg group of the open order has fill, stop-loss
        /// and target statuses that are each COMPLETE, REJECTED or containing CANCELLED. The first
        /// group with an empty or live status sets false and stops the scan. With no leg groups the
        /// loop never runs, and sendstatus keeps its incoming value.
        /// </summary>
        public void statusChecker(string id, ref bool sendstatus)
        {
            try
            {
                // Reads the legs from the first list entry, where they are stored. An unknown id
                // throws
                // KeyNotFoundException, which is logged, and sendstatus keeps whatever value it
                // had.
                foreach (BrkOrd item in dict_OpenOrders[id].First().brkOrd)
                {
                    // An empty status means that slot has not yet been filled by a leg message, so
                    // the order cannot be complete.
                    if (string.IsNullOrEmpty(item.flLg.sts) || string.IsNullOrEmpty(item.slLg.sts) || string.IsNullOrEmpty(item.tgtLg.sts))
                    {
                        sendstatus = false;
                        break;
                    }

                    // Statuses are upper-cased before comparing, so "complete" on fill legs built
                    // by the converters counts as COMPLETE. Example: fill COMPLETE, stop-loss
                    // CANCELLED, target COMPLETE gives true for that group.
                    if ((item.flLg.sts.ToUpper().Equals("COMPLETE") || item.flLg.sts.ToUpper().Equals("REJECTED") || item.flLg.sts.ToUpper().Contains("CANCELLED"))
                        && (item.slLg.sts.ToUpper().Equals("COMPLETE") || item.slLg.sts.ToUpper().Equals("REJECTED") || item.slLg.sts.ToUpper().Contains("CANCELLED"))
                        && (item.tgtLg.sts.ToUpper().Equals("COMPLETE") || item.tgtLg.sts.ToUpper().Equals("REJECTED") || item.tgtLg.sts.ToUpper().Contains("CANCELLED")))
                    {
                        sendstatus = true;
                    }
                    else
                    {
                        sendstatus = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// True when the scan reaches a target slot with no order ID, or a target slot already
        /// holding this order's ID; false only when every group's target holds another order.
        /// Example: groups with targets T1 and empty: a message for T2 passes the first group and
        /// returns true at the second.
        /// </summary>
        bool oid_is_TargetOID(Ord ord)
        {
            bool istrue = false;

            // Reads the parent's first list entry, where the legs are kept.
            foreach (BrkOrd item in dict_OpenOrders[ord.syomID].First().brkOrd)
            {
                if (item.tgtLg.ordID == null)
                {
                    istrue = true;
                    break;
                }
                else if (item.tgtLg.ordID.Equals(ord.ordID))
                {
                    istrue = true;
                    break;
                }
            }

            return istrue;
        }

        /// <summary>
        /// Copies a live fill into a trade-book record. exp and flDt both take the expiry date,
        /// rcvTim joins the date and time text with no separator, and trdID and flID both take the
        /// fill ID. Any exception is logged and null returned.
        /// </summary>
        TradeBookTrade live_to_trade_Converter(LiveTradeBookData liveTradeBookData)
        {
            try
            {
                return new TradeBookTrade
                {
                    asTyp = liveTradeBookData.aTyp,
                    chg = liveTradeBookData.chg,
                    chgP = liveTradeBookData.chgP,
                    cpName = liveTradeBookData.cName,
                    dpExpDt = liveTradeBookData.dExpDt,
                    dpInsTyp = liveTradeBookData.dInsTyp,
                    dpName = liveTradeBookData.dpName,
                    exONo = liveTradeBookData.exONo,
                    exc = liveTradeBookData.exc,
                    exp = liveTradeBookData.dExpDt,
                    flDt = liveTradeBookData.dExpDt,
                    flID = liveTradeBookData.fID,
                    flLeg = "",
                    flPrc = liveTradeBookData.fPrc,
                    flQty = liveTradeBookData.flQty,
                    flTim = liveTradeBookData.rcvTim,
                    fldQty = liveTradeBookData.fQty,
                    ltSz = liveTradeBookData.lsz,
                    ltp = liveTradeBookData.ltp,
                    nstReqID = liveTradeBookData.oID,
                    ntPrc = liveTradeBookData.tPrc,
                    opTyp = liveTradeBookData.opTyp,
                    ordID = liveTradeBookData.oID,
                    ordType = liveTradeBookData.oTyp,
                    prdCode = liveTradeBookData.pCode,
                    psCnv = "",
                    qty = liveTradeBookData.qty,
                    rcvTim = liveTradeBookData.rcvDt + liveTradeBookData.rcvTim,
                    rmk = "",
                    srs = liveTradeBookData.srs,
                    stkPrc = liveTradeBookData.stkPrc,
                    epochTim = liveTradeBookData.epochTim,
                    sts = liveTradeBookData.sts,
                    sym = liveTradeBookData.sym,
                    tkSz = liveTradeBookData.tsz,
                    trdID = liveTradeBookData.fID,
                    trdSym = liveTradeBookData.tSym,
                    trsTyp = liveTradeBookData.tTyp
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// Builds a fill leg for a bracket entry from a live fill. flQty is the cumulative fQty
        /// minus the flQty of legs already recorded on the order, so each leg holds only its own
        /// increment. Example: legs of 10 and 15 and fQty 40 give 15. orderbookname picks the open
        /// or completed book; any other value leaves flQty unset, and a failure returns null.
        /// </summary>
        TgtLg tradeorder_to_flLg_Converter(LiveTradeBookData liveOrderBookData, string orderbookname)
        {
            try
            {
                TgtLg flLg = new TgtLg
                {
                    asTyp = liveOrderBookData.aTyp,
                    cpName = liveOrderBookData.cName,
                    dpExpDt = liveOrderBookData.dExpDt,
                    dpInsTyp = liveOrderBookData.dInsTyp,
                    dpName = liveOrderBookData.dpName,
                    exONo = liveOrderBookData.exONo,
                    exc = liveOrderBookData.exc,
                    exp = liveOrderBookData.dExpDt
                };


                int fqty = 0;

                switch (orderbookname)
                {
                    case "open":

                        // The order must be in the open book here; the trade handler checks that
                        // before calling with "open".
                        foreach (var item in dict_OpenOrders[liveOrderBookData.oID].First().brkOrd)
                        {
                            // Groups whose fill leg has no order ID contribute nothing to the
                            // quantity already filled.
                            if (item.flLg.ordID != null)
                            {
                                fqty += Convert.ToInt32(item.flLg.flQty);
                            }
                        }

                        flLg.flQty = (Convert.ToInt32(liveOrderBookData.fQty) - fqty).ToString();

                        break;

                    case "complete":

                        foreach (var item in dict_CompletedOrders[liveOrderBookData.oID].brkOrd)
                        {
                            if (item.flLg.ordID != null)
                            {
                                fqty += Convert.ToInt32(item.flLg.flQty);
                            }
                        }

                        flLg.flQty = (Convert.ToInt32(liveOrderBookData.fQty) - fqty).ToString();

                        break;
                }

                flLg.flId = liveOrderBookData.fID;
                flLg.ltSz = liveOrderBookData.lsz;
                flLg.nstReqID = liveOrderBookData.fID;
                flLg.ntQty = liveOrderBookData.qty;
                flLg.opTyp = liveOrderBookData.opTyp;
                flLg.ordID = liveOrderBookData.oID;
                flLg.ordTyp = liveOrderBookData.oTyp;
                flLg.avgPrc = liveOrderBookData.fPrc;
                flLg.prdCode = liveOrderBookData.pCode;
                flLg.qtyUnits = liveOrderBookData.fQty;
                flLg.rcvDt = liveOrderBookData.dExpDt;
                flLg.rcvTim = liveOrderBookData.rcvTim;
                flLg.srs = liveOrderBookData.srs;
                flLg.stkPrc = liveOrderBookData.stkPrc;
                // Fill legs always get status "complete", which statusChecker accepts as terminal
                // once upper-cased.
                flLg.sts = "complete";
                flLg.sym = liveOrderBookData.sym;
                flLg.tkSz = liveOrderBookData.tsz;
                flLg.trdSym = liveOrderBookData.tSym;
                flLg.trsTyp = liveOrderBookData.tTyp;

                return flLg;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// Builds a fill leg from an order message rather than a trade; status is fixed to
        /// "complete", and quantity is the message's fQty as it stands.
        /// </summary>
        TgtLg ord_to_flLg_Converter(LiveOrderBookData liveOrderBookData)
        {
            try
            {
                return new TgtLg
                {
                    asTyp = liveOrderBookData.aTyp,
                    avgPrc = liveOrderBookData.avgPrc,
                    cpName = liveOrderBookData.cName,
                    dpExpDt = liveOrderBookData.dExpDt,
                    dpInsTyp = liveOrderBookData.dInsTyp,
                    dpName = liveOrderBookData.dpName,
                    exONo = liveOrderBookData.exONo,
                    exc = liveOrderBookData.exc,
                    exp = liveOrderBookData.dExpDt,
                    flQty = liveOrderBookData.fQty,
                    flId = liveOrderBookData.fID,
                    ltSz = liveOrderBookData.lsz,
                    nstReqID = liveOrderBookData.nReqID,
                    ntQty = liveOrderBookData.tQty,
                    opTyp = liveOrderBookData.opTyp,
                    ordID = liveOrderBookData.oID,
                    ordTyp = liveOrderBookData.oTyp,
                    prc = liveOrderBookData.prc,
                    prdCode = liveOrderBookData.pCode,
                    qtyUnits = liveOrderBookData.tQty,
                    rcvDt = liveOrderBookData.rcvDt,
                    rcvTim = liveOrderBookData.rcvTim,
                    rjRsn = liveOrderBookData.rRsn,
                    srs = liveOrderBookData.srs,
                    stkPrc = liveOrderBookData.stkPrc,
                    sts = "complete",
                    sym = liveOrderBookData.sym,
                    tkSz = liveOrderBookData.tsz,
                    trdSym = liveOrderBookData.tSym,
                    trsTyp = liveOrderBookData.tTyp
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// Stop-loss legs keep the message's own status, which statusChecker reads to decide
        /// whether the parent has finished. A failed copy returns null and is logged.
        /// </summary>
        TgtLg ord_to_slLg_Converter(LiveOrderBookData liveOrderBookData)
        {
            try
            {
                return new TgtLg
                {
                    asTyp = liveOrderBookData.aTyp,
                    avgPrc = liveOrderBookData.avgPrc,
                    boSeqId = liveOrderBookData.boSeqId,
                    cancel = liveOrderBookData.cancel,
                    cpName = liveOrderBookData.cName,
                    desc = liveOrderBookData.desc,
                    dpExpDt = liveOrderBookData.dExpDt,
                    dpInsTyp = liveOrderBookData.dInsTyp,
                    dpName = liveOrderBookData.dpName,
                    dsQty = liveOrderBookData.dQty,
                    dur = liveOrderBookData.dur,
                    edit = liveOrderBookData.edit,
                    exONo = liveOrderBookData.exONo,
                    exc = liveOrderBookData.exc,
                    exit = liveOrderBookData.exit,
                    flQty = liveOrderBookData.fQty,
                    isCOSecLeg = liveOrderBookData.isCOSecLeg,
                    ltSz = liveOrderBookData.lsz,
                    nstReqID = liveOrderBookData.nReqID,
                    ntQty = liveOrderBookData.tQty,
                    ogt = liveOrderBookData.ogt,
                    opTyp = liveOrderBookData.opTyp,
                    ordID = liveOrderBookData.oID,
                    ordTyp = liveOrderBookData.oTyp,
                    pdQty = liveOrderBookData.rQty,
                    prc = liveOrderBookData.prc,
                    prdCode = liveOrderBookData.pCode,
                    rcvDt = liveOrderBookData.rcvDt,
                    rcvEpTim = liveOrderBookData.extOrdTim,
                    rcvTim = liveOrderBookData.rcvTim,
                    rjRsn = liveOrderBookData.rRsn,
                    sipID = liveOrderBookData.sID,
                    srs = liveOrderBookData.srs,
                    stkPrc = liveOrderBookData.stkPrc,
                    sts = liveOrderBookData.sts,
                    sym = liveOrderBookData.sym,
                    syomID = liveOrderBookData.syomId,
                    tkSz = liveOrderBookData.tsz,
                    trdSym = liveOrderBookData.tSym,
                    trgPrc = liveOrderBookData.trgPrc,
                    trsTyp = liveOrderBookData.tTyp,
                    userCmnt = liveOrderBookData.usrCmnt,
                    vlDt = liveOrderBookData.vlDt
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// The same mapping as the stop-loss converter, without its own try, so a failure reaches
        /// the calling handler's catch.
        /// </summary>
        TgtLg ord_to_tgtLg_Converter(LiveOrderBookData liveOrderBookData)
        {
            return new TgtLg
            {
                asTyp = liveOrderBookData.aTyp,
                avgPrc = liveOrderBookData.avgPrc,
                boSeqId = liveOrderBookData.boSeqId,
                cancel = liveOrderBookData.cancel,
                cpName = liveOrderBookData.cName,
                desc = liveOrderBookData.desc,
                dpExpDt = liveOrderBookData.dExpDt,
                dpInsTyp = liveOrderBookData.dInsTyp,
                dpName = liveOrderBookData.dpName,
                dsQty = liveOrderBookData.dQty,
                dur = liveOrderBookData.dur,
                edit = liveOrderBookData.edit,
                exONo = liveOrderBookData.exONo,
                exc = liveOrderBookData.exc,
                exit = liveOrderBookData.exit,
                flQty = liveOrderBookData.fQty,
                isCOSecLeg = liveOrderBookData.isCOSecLeg,
                ltSz = liveOrderBookData.lsz,
                nstReqID = liveOrderBookData.nReqID,
                ntQty = liveOrderBookData.tQty,
                ogt = liveOrderBookData.ogt,
                opTyp = liveOrderBookData.opTyp,
                ordID = liveOrderBookData.oID,
                ordTyp = liveOrderBookData.oTyp,
                pdQty = liveOrderBookData.rQty,
                prc = liveOrderBookData.prc,
                prdCode = liveOrderBookData.pCode,
                rcvDt = liveOrderBookData.rcvDt,
                rcvEpTim = liveOrderBookData.extOrdTim,
                rcvTim = liveOrderBookData.rcvTim,
                rjRsn = liveOrderBookData.rRsn,
                sipID = liveOrderBookData.sID,
                srs = liveOrderBookData.srs,
                stkPrc = liveOrderBookData.stkPrc,
                sts = liveOrderBookData.sts,
                sym = liveOrderBookData.sym,
                syomID = liveOrderBookData.syomId,
                tkSz = liveOrderBookData.tsz,
                trdSym = liveOrderBookData.tSym,
                trgPrc = liveOrderBookData.trgPrc,
                trsTyp = liveOrderBookData.tTyp,
                userCmnt = liveOrderBookData.usrCmnt,
                vlDt = liveOrderBookData.vlDt
            };
        }

        /// <summary>
        /// epochTim takes extOrdTim, which the order handler parses as a long when it sorts an
        /// order's updates; trgId is copied onto orders but not onto legs.
        /// </summary>
        Ord Data_to_ord_Converter(LiveOrderBookData liveOrderBookData)
        {
            return new Ord
            {
                asTyp = liveOrderBookData.aTyp,
                avgPrc = liveOrderBookData.avgPrc,
                boSeqId = liveOrderBookData.boSeqId,
                cancel = liveOrderBookData.cancel,
                cpName = liveOrderBookData.cName,
                desc = liveOrderBookData.desc,
                dpExpDt = liveOrderBookData.dExpDt,
                dpInsTyp = liveOrderBookData.dInsTyp,
                dpName = liveOrderBookData.dpName,
                dsQty = liveOrderBookData.dQty,
                dur = liveOrderBookData.dur,
                edit = liveOrderBookData.edit,
                exONo = liveOrderBookData.exONo,
                exc = liveOrderBookData.exc,
                exit = liveOrderBookData.exit,
                flQty = liveOrderBookData.fQty,
                isCOSecLeg = liveOrderBookData.isCOSecLeg,
                ltSz = liveOrderBookData.lsz,
                nstReqID = liveOrderBookData.nReqID,
                ntQty = liveOrderBookData.tQty,
                ogt = liveOrderBookData.ogt,
                opTyp = liveOrderBookData.opTyp,
                ordID = liveOrderBookData.oID,
                ordTyp = liveOrderBookData.oTyp,
                pdQty = liveOrderBookData.rQty,
                prc = liveOrderBookData.prc,
                prdCode = liveOrderBookData.pCode,
                rcvDt = liveOrderBookData.rcvDt,
                epochTim = liveOrderBookData.extOrdTim,
                rcvTim = liveOrderBookData.rcvTim,
                rjRsn = liveOrderBookData.rRsn,
                sipID = liveOrderBookData.sID,
                srs = liveOrderBookData.srs,
                stkPrc = liveOrderBookData.stkPrc,
                sts = liveOrderBookData.sts,
                sym = liveOrderBookData.sym,
                syomID = liveOrderBookData.syomId,
                tkSz = liveOrderBookData.tsz,
                trdSym = liveOrderBookData.tSym,
                trgPrc = liveOrderBookData.trgPrc,
                trsTyp = liveOrderBookData.tTyp,
                userCmnt = liveOrderBookData.usrCmnt,
                vlDt = liveOrderBookData.vlDt,
                trgId = liveOrderBookData.trgId
            };
        }

        /// <summary>
        /// Registers each held position's symbol with the quote streamer and sends one request only
        /// when at least one registration reported a change. AddStreamingSymbol is written before
        /// `|| dosendRequest`, so it runs for every symbol even once the flag is already true.
        /// </summary>
        public void ProcessNetPosition_SnapQuote()
        {
            try
            {
                // Without a quote streamer no symbol is registered.
                if (SnapQuote_streamer == null) return;

                bool dosendRequest = false;

                // Mini mode registers the interop positions' symbols for mini quotes, matching the
                // mini tick handler, which always prices interop positions.
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (KeyValuePair<string, InteropPos> item in dict_NetPositionOrder)
                    {
                        dosendRequest = SnapQuote_streamer.AddStreamingSymbol(item.Value.symbol, SSLStreamer.StreamingType.miniQuote, GetType().Name) || dosendRequest;
                    }

                    if (dosendRequest) SnapQuote_streamer.SendMiniTouchlineRequest();
                }
                else
                {

                    // In full-quote mode the position store follows interop_switch, and the two
                    // stores name the symbol field differently: symbol on interop positions, sym
                    // on flat ones.
                    if (frmMain.GInstance.interop_switch)
                    {
                        foreach (KeyValuePair<string, InteropPos> item in dict_NetPositionOrder)
                        {
                            dosendRequest = SnapQuote_streamer.AddStreamingSymbol(item.Value.symbol, SSLStreamer.StreamingType.quote3, GetType().Name) || dosendRequest;
                        }
                    }
                    else
                    {
                        foreach (KeyValuePair<string, PositionPos> item in dict_NetPositionOrderold)
                        {
                            dosendRequest = SnapQuote_streamer.AddStreamingSymbol(item.Value.sym, SSLStreamer.StreamingType.quote3, GetType().Name) || dosendRequest;
                        }
                    }

                    if (dosendRequest) SnapQuote_streamer.SendTouchlineRequest();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Starts each book's refresh worker unless it is still running from the previous tick, so
        /// a slow refresh is skipped rather than queued.
        /// </summary>
        private void RSTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (!OrderBook_bw.IsBusy) OrderBook_bw.RunWorkerAsync();
                if (!TradeBook_bw.IsBusy) TradeBook_bw.RunWorkerAsync();
                if (!NetPosition_bw.IsBusy) NetPosition_bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Returns a new dictionary holding the latest entry of each open order. For bracket orders
        /// the latest entry is first given the first entry's leg list (the same list object), so
        /// screens see legs attached by the stream handlers whichever update is newest.
        /// </summary>
        public Dictionary<string, Ord> GetAllOpenOrders()
        {
            Dictionary<string, Ord> mydict = new Dictionary<string, Ord>();
            foreach (KeyValuePair<string, List<Ord>> ord in dict_OpenOrders)
            {
                // The product code is read from the first entry; later updates of one order are
                // taken to share it.
                if (ord.Value[0].prdCode.Equals("BO"))
                {
                    ord.Value.Last().brkOrd = ord.Value.First().brkOrd;
                }

                if (!mydict.ContainsKey(ord.Key)) //To check if ongoing is also an open order
                    mydict.Add(ord.Key, ord.Value.Last());
            }

            return mydict;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers see later changes made by the stream
        /// handler.
        /// </summary>
        public Dictionary<string, Ord> GetAllCompletedOrders()
        {
            return dict_CompletedOrders;
        }

        /// <summary>
        /// Returns the live dictionary; the trade handler enumerates it through this method to
        /// compute fill increments.
        /// </summary>
        public Dictionary<string, TradeBookTrade> GetAllTradeBookOrders()
        {
            return dict_OpenTrades;
        }

        public Dictionary<string, InteropPos> GetAllNetPositionOrders()
        {
            return dict_NetPositionOrder;
        }

        public Dictionary<string, PositionPos> GetAllNetPositionOrdersold()
        {
            return dict_NetPositionOrderold;
        }

        /// <summary>
        /// Empties the order and trade books and only the active position store; the other store
        /// keeps its entries until its own reload clears it.
        /// </summary>
        public void ClearReportsCache()
        {
            try
            {
                if (dict_OpenOrders != null)
                {
                    dict_OpenOrders.Clear();
                }

                if (dict_CompletedOrders != null)
                {
                    dict_CompletedOrders.Clear();
                }

                if (dict_OpenTrades != null)
                {
                    dict_OpenTrades.Clear();
                }

                if (frmMain.GInstance.interop_switch)
                {
                    if (dict_NetPositionOrder != null)
                    {
                        dict_NetPositionOrder.Clear();
                    }
                }
                else
                {
                    if (dict_NetPositionOrderold != null)
                    {
                        dict_NetPositionOrderold.Clear();
                    }
                }

                OB_iterator = false;
                NP_iterator = false;
                TB_iterator = false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Stops the refresh timer, then asks each worker to cancel before disposing it.
        /// CancelAsync only sets CancellationPending, so a DoWork already running finishes on its
        /// own terms.
        /// </summary>
        public void Dispose()
        {
            RSTimer.Stop();
            RSTimer.Dispose();
            OrderBook_bw.CancelAsync();
            TradeBook_bw.CancelAsync();
            NetPosition_bw.CancelAsync();
            OrderBook_bw.Dispose();
            TradeBook_bw.Dispose();
            NetPosition_bw.Dispose();
        }

        /// <summary>
        /// Reloads the open and completed order books from the web service. The call runs off the
        /// calling thread and is awaited, so the caller resumes before the books are rebuilt; the
        /// task returned ends when they are. Any failure is only logged.
        /// </summary>
        async internal Task LoadOrderBook(bool check)
        {
            // Returns at once when not logged in, leaving both books as they are.
            if (!frmMain.GInstance.IsLoggedIn)
                return;

            try
            {
                // GetResponse runs on a pool thread; after the await the rest runs on the caller's
                // captured context, if there is one, which is where the books are refilled.
                string response = await Task.Run(() =>
                {
                    return frmMain.GInstance.StaticDataInstance.GetResponse("https://trading-api.example/mw-eq/eq/order/book/" 
                        + frmMain.GInstance.AccID + "/v1", null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
                });

                // A null response leaves both books untouched.
                if (response == null)
                    return;

                Logger.Debug("OrderBook Response - " + response);
                
                OrderBookResponse liveOrderBookRootObject = JsonConvert.DeserializeObject<OrderBookResponse>(response);

                // Both books are cleared before the payload is checked, so a response with no data
                // leaves them empty.
                if (dict_OpenOrders != null)
                {
                    dict_OpenOrders.Clear();
                }

                if (dict_CompletedOrders != null)
                {
                    dict_CompletedOrders.Clear();
                }

                if (liveOrderBookRootObject == null || liveOrderBookRootObject.data == null || liveOrderBookRootObject.data.ord == null)
                    return;

                // Error details are only logged; any orders present in the same response are still
                // loaded.
                if (liveOrderBookRootObject.error != null)
                {
                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.actCd))
                    {
                        Logger.Info("Account Code - " + liveOrderBookRootObject.error.actCd);
                    }

                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errMsg))
                    {
                        Logger.Info(liveOrderBookRootObject.error.errMsg);
                    }

                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errCd))
                    {
                        Logger.Info(liveOrderBookRootObject.error.errCd);
                    }

                }

                foreach (Ord data in liveOrderBookRootObject.data.ord)
                {
                    // The same terminal test as the stream handler, upper-cased, with CANCELLED
                    // matched by Contains.
                    string str = data.sts.ToUpper();

                    if (str.Equals("COMPLETE") || str.Equals("REJECTED") || str.Contains("CANCELLED"))
                    {
                        // Add throws on a repeated completed ID; the catch logs it and loading
                        // stops there, leaving the rest of the response unread.
                        dict_CompletedOrders.Add(data.ordID, data);
                    }
                    else
                    {
                        // Each open order starts a one-entry list that the stream handler later
                        // appends to; a repeated open ID keeps the first entry.
                        if (!dict_OpenOrders.ContainsKey(data.ordID))
                            dict_OpenOrders.Add(data.ordID, new List<Ord> { data });
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the calling thread and blocks it for the request. The book is cleared once a
        /// response arrives, so a response without trades leaves it empty.
        /// </summary>
        internal void LoadTradeBook()
        {
            if (!frmMain.GInstance.IsLoggedIn)
                return;

            try
            {
                string response = frmMain.GInstance.StaticDataInstance.GetResponse("https://trading-api.example/mw-eq/eq/tradebook/v1/" 
                    + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);

                if (response == null)
                    return;

                Logger.Debug("TradeBook Response - " + response);
               
                TradeBookRootObject liveOrderBookRootObject = JsonConvert.DeserializeObject<TradeBookRootObject>(response);

                if (dict_OpenTrades != null)
                {
                    dict_OpenTrades.Clear();
                }

                if (liveOrderBookRootObject == null || liveOrderBookRootObject.data == null || liveOrderBookRootObject.data.trade == null)
                    return;

                if (liveOrderBookRootObject.error != null)
                {
                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.actCd))
                    {
                        Logger.Info("Account Code - " + liveOrderBookRootObject.error.actCd);
                    }

                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errMsg))
                    {
                        Logger.Info(liveOrderBookRootObject.error.errMsg);
                    }

                    if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errCd))
                    {
                        Logger.Info(liveOrderBookRootObject.error.errCd);
                    }

                }

                foreach (TradeBookTrade data in liveOrderBookRootObject.data.trade)
                {
                    // The same fill-then-order key as the stream handler, so later MODIFIED
                    // messages find these trades.
                    string fid_oid = data.flID + data.ordID;

                    // A later entry with the same key replaces the earlier one, so the book holds
                    // one trade per fill.
                    if (dict_OpenTrades.ContainsKey(fid_oid))
                    {
                        dict_OpenTrades[fid_oid] = data;
                    }
                    else
                    {
                        dict_OpenTrades.Add(fid_oid, data);
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Reloads the flat position store for the day or net view chosen on the position screen.
        /// Without login or without that screen nothing happens.
        /// </summary>
        internal void LoadNetPosition_old()
        {
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                    return;

                if (frmMain.GInstance.m_netpositionold == null)
                    return;

                string uri = string.Empty;
                switch (frmMain.GInstance.m_netpositionold.pstype)

                {
                    case pstype.DAY:
                        uri = "https://trading-api.example/mw-eq/eq/positions/day/" + frmMain.GInstance.AccID;
                        break;
                    case pstype.NET:
                        uri = "https://trading-api.example/mw-eq/eq/positions/net/" + frmMain.GInstance.AccID;
                        break;
                    default:
                        break;
                }

                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(uri, null,
                             GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);

                    if (response == null)
                        return;

                    Logger.Debug("NetPositionOld Response - " + response);
                    PositionRootObject liveOrderBookRootObject = JsonConvert.DeserializeObject<PositionRootObject>(response);

                    // The store is cleared once a response arrives, before the payload is checked,
                    // so an empty or error response leaves it empty.
                    if (dict_NetPositionOrderold != null)
                    {
                        dict_NetPositionOrderold.Clear();
                    }

                    if (liveOrderBookRootObject != null && liveOrderBookRootObject.error != null)
                    {
                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.actCd))
                        {
                            Logger.Info("Account Code - " + liveOrderBookRootObject.error.actCd);
                        }

                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errMsg))
                        {
                            Logger.Info(liveOrderBookRootObject.error.errMsg);
                        }

                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errCd))
                        {
                            Logger.Info(liveOrderBookRootObject.error.errCd);
                        }

                    }

                    if (liveOrderBookRootObject == null || liveOrderBookRootObject.data == null || liveOrderBookRootObject.data.pos == null)
                        return;

                    // Sorted by dpName, then reversed, so positions are added in descending dpName
                    // order. When two positions share a key, the one later in that order wins:
                    // with dpName "B" then "A", "A" is kept.
                    List<PositionPos> listorderedj = liveOrderBookRootObject.data.pos.OrderBy(key => key.dpName).ToList();
                    listorderedj.Reverse();
                    // The refill runs under the same lock the trade update takes, so a fill cannot
                    // be applied halfway through a reload.
                    lock (dict_NetPositionOrderold)
                    {
                        foreach (PositionPos data in listorderedj)
                        {
                            if (dict_NetPositionOrderold.ContainsKey(data.sym + "#" + data.prdCode))
                            {
                                dict_NetPositionOrderold[data.sym + "#" + data.prdCode] = data;
                            }
                            else
                            {
                                dict_NetPositionOrderold.Add(data.sym + "#" + data.prdCode, data);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Logger.Error("API - Issue - " + ex.ToString());

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the interop position store for the day or net view, passing the view as the pTyp
        /// query value. Without login or without the position screen nothing happens.
        /// </summary>
        internal void LoadNePosition_new()
        {
            try
            {
                if (!frmMain.GInstance.IsLoggedIn)
                    return;

                if (frmMain.GInstance.m_netposition == null)
                    return;

                string uri = string.Empty;

                switch (frmMain.GInstance.m_netposition.pstype)
                {
                    case pstype.DAY:
                        uri = $"https://trading-api.example/mw-eq/eq/positions/net/interop/{frmMain.GInstance.AccID}?pTyp={"DAY"}";
                        break;
                    case pstype.NET:
                        uri = $"https://trading-api.example/mw-eq/eq/positions/net/interop/{frmMain.GInstance.AccID}?pTyp={"NET"}";
                        break;
                    default:
                        break;
                }

                try
                {
                    string response = frmMain.GInstance.StaticDataInstance.GetResponse(uri, null,
                             GetStaticData.Methods.GET, true, false, false, false, 2000000, false, true, false, true, false, false);

                    if (response == null)
                        return;

                    Logger.Debug("NetPosition Response - " + response);
                    Interop_Root liveOrderBookRootObject = JsonConvert.DeserializeObject<Interop_Root>(response);

                    // Cleared once a response arrives, before any check, so an empty or error
                    // response empties the store.
                    if (dict_NetPositionOrder != null)
                    {
                        dict_NetPositionOrder.Clear();
                    }

                    if (liveOrderBookRootObject != null && liveOrderBookRootObject.error != null)
                    {
                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.actCd))
                        {
                            Logger.Info("Account Code - " + liveOrderBookRootObject.error.actCd);
                        }

                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errMsg))
                        {
                            Logger.Info(liveOrderBookRootObject.error.errMsg);
                        }

                        if (!string.IsNullOrEmpty(liveOrderBookRootObject.error.errCd))
                        {
                            Logger.Info(liveOrderBookRootObject.error.errCd);
                        }

                    }

                    if (liveOrderBookRootObject == null || liveOrderBookRootObject.data == null || liveOrderBookRootObject.data.pos == null)
                        return;

                    // The same descending dpName order as the flat reload; a repeated key keeps
                    // the position added last.
                    List<InteropPos> listorderedj = liveOrderBookRootObject.data.pos.OrderBy(key => key.dpName).ToList();
                    listorderedj.Reverse();
                    // The refill runs under the lock the interop trade update takes.
                    lock (dict_NetPositionOrder)
                    {
                        foreach (InteropPos data in listorderedj)
                        {
                            if (dict_NetPositionOrder.ContainsKey(data.symbol + "#" + data.prdCode))
                            {
                                dict_NetPositionOrder[data.symbol + "#" + data.prdCode] = data;
                            }
                            else
                            {
                                dict_NetPositionOrder.Add(data.symbol + "#" + data.prdCode, data);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("API - Issue - " + ex.ToString());

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads only the store that interop_switch selects; the other keeps its contents.
        /// </summary>
        internal void LoadNetPositionFromAPI()
        {
            try
            {
                if (frmMain.GInstance.interop_switch)
                {
                    LoadNePosition_new();
                }
                else
                {
                    LoadNetPosition_old();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Pushes a symbol's figures to the MTM window when that symbol is the one open in it. Kept
        /// apart from the stream handlers because the window is WPF: where WPF is absent only this
        /// step fails.
        /// </summary>
        private void UpdateMtmWindow(string pass_sym, string fpass_netq, string fpass_bt, string fpass_sltp, int pass_buyqty, int pass_sellqty, string fpass_mtm)
        {
            // Only the symbol on display in the window is updated; the window's own sym is
            // compared with the tick symbol as plain text.
            if (frmMain.GInstance.mtmwindow.sym != null && frmMain.GInstance.mtmwindow.sym.Equals(pass_sym))
            {
                // The window's symbol text comes from the contract cache, Symbol for NSE or BSE
                // and tSym otherwise, as in the tick handlers; an uncached sym throws here.
                frmMain.GInstance.mtmwindow.symbol = frmMain.GInstance.mtmwindow.sym.Contains("NSE") || frmMain.GInstance.mtmwindow.sym.Contains("BSE") ? ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].Symbol : ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].tSym;
                frmMain.GInstance.mtmwindow.qty = fpass_netq;
                // NaN averages, possible only on the raw payload path, show as "-".
                frmMain.GInstance.mtmwindow.batp = fpass_bt.Equals("NaN") ? "-" : fpass_bt;
                frmMain.GInstance.mtmwindow.satp = fpass_sltp.Equals("NaN") ? "-" : fpass_sltp;
                // A zero quantity shows as "-" rather than 0.
                frmMain.GInstance.mtmwindow.bqty = Convert.ToInt32(pass_buyqty).ToString("0").Equals("0") ? "-" : Convert.ToInt32(pass_buyqty).ToString("0");
                frmMain.GInstance.mtmwindow.sqty = Convert.ToInt32(pass_sellqty).ToString("0").Equals("0") ? "-" : Convert.ToInt32(pass_sellqty).ToString("0");
                frmMain.GInstance.mtmwindow.mtm = fpass_mtm;
            }
        }

        /// <summary>
        /// The trade updates' step of the MTM window: quantities and averages, no MTM.
        /// </summary>
        private void UpdateMtmWindow(TradeBookTrade _TickData, string fpass_netq, string fpass_bt, string fpass_sltp, int tot_buyqty, int tot_sellqty)
        {
            // Matched on the trade's sym against the window's sym.
            if (frmMain.GInstance.mtmwindow.sym != null && frmMain.GInstance.mtmwindow.sym.Equals(_TickData.sym))
            {
                frmMain.GInstance.mtmwindow.symbol = frmMain.GInstance.mtmwindow.sym.Contains("NSE") || frmMain.GInstance.mtmwindow.sym.Contains("BSE") ? ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].Symbol : ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].tSym;
                frmMain.GInstance.mtmwindow.qty = fpass_netq;
                // NaN averages show as "-"; the trade path guards its divisions, so they normally
                // arrive as 0.00.
                frmMain.GInstance.mtmwindow.batp = fpass_bt.Equals("NaN") ? "-" : fpass_bt;
                frmMain.GInstance.mtmwindow.satp = fpass_sltp.Equals("NaN") ? "-" : fpass_sltp;
                frmMain.GInstance.mtmwindow.bqty = Convert.ToInt32(tot_buyqty).ToString("0").Equals("0") ? "-" : Convert.ToInt32(tot_buyqty).ToString("0");
                frmMain.GInstance.mtmwindow.sqty = Convert.ToInt32(tot_sellqty).ToString("0").Equals("0") ? "-" : Convert.ToInt32(tot_sellqty).ToString("0");
            }
        }

        /// <summary>
        /// The raw snap-quote payloads' step of the MTM window, from the summed totals.
        /// </summary>
        private void UpdateMtmWindow(string pass_sym, double pass_totalnetqty, double pass_total_buyprc, double pass_total_sellprc, int tot_buyqty, int tot_sellqty, double mtmval)
        {
            // Matched on the payload symbol against the window's sym.
            if (frmMain.GInstance.mtmwindow.sym != null && frmMain.GInstance.mtmwindow.sym.Equals(pass_sym))
            {
                frmMain.GInstance.mtmwindow.symbol = frmMain.GInstance.mtmwindow.sym.Contains("NSE") || frmMain.GInstance.mtmwindow.sym.Contains("BSE") ? ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].Symbol : ContractFileCaching.sym2BSI[frmMain.GInstance.mtmwindow.sym].tSym;
                frmMain.GInstance.mtmwindow.qty = Convert.ToString(pass_totalnetqty);
                // Averages are computed here from the totals. A side with no trades gives 0/0, and
                // that NaN text shows as "-".
                frmMain.GInstance.mtmwindow.batp = (pass_total_buyprc / tot_buyqty).ToString("0.00").Equals("NaN") ? "-" : (pass_total_buyprc / tot_buyqty).ToString("0.00");
                frmMain.GInstance.mtmwindow.satp = ((pass_total_sellprc) / tot_sellqty).ToString("0.00").Equals("NaN") ? "-" : ((pass_total_sellprc) / tot_sellqty).ToString("0.00");
                frmMain.GInstance.mtmwindow.bqty = tot_buyqty.ToString("0").Equals("0") ? "-" : tot_buyqty.ToString("0");
                frmMain.GInstance.mtmwindow.sqty = tot_sellqty.ToString("0").Equals("0") ? "-" : tot_sellqty.ToString("0");
                // MTM is rounded to two places here; the raw handlers pass mtmval unrounded.
                frmMain.GInstance.mtmwindow.mtm = Convert.ToString(Math.Round(mtmval, 2));
            }
        }
    }
}
