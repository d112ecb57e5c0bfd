/*
 * Opens the trading and market-data windows for an instrument picked elsewhere in the UI. Most
 * methods take a symbol key, look it up in ContractFileCaching.sym2BSI and stop with a message box
 * when it is unknown or has no tSym. They then open a form or reuse one already open. The
 * order-entry, alert, basket and snap-quote paths first ask for a login and do nothing more if the
 * user is still logged out. The quote page, chart, watchlist and IV calculator skip that check.
 * Shared state lives on frmMain.GInstance: the login flag, the two cover-order form fields, the
 * dock manager, m_optioncalc and the user's exchange list.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static GALNOTIA.GetStaticData;

namespace GALNOTIA
{
    /// <summary>
    /// Stateless dispatcher for symbol menu actions. All state it reads or changes lives on
    /// frmMain.GInstance, ContractFileCaching or the forms it opens, so callers reach it only
    /// through Instance.
    /// </summary>
    class SymOperations
    {

        #region Singleton Class

        /// <summary>
        /// Backing field for the singleton; stays null until Instance is first read.
        /// </summary>
        static SymOperations _Instance;

        /// <summary>
        /// Creates the single SymOperations on first access and returns that same object on every
        /// later access.
        /// </summary>
        public static SymOperations Instance { get { if (_Instance == null) { _Instance = new SymOperations(); } return _Instance; } }

        /// <summary>
        /// Private so that Instance is the only way to get an object of this class.
        /// </summary>
        private SymOperations()
        {
           
        } 
        #endregion


        #region Order Entries

        #region New Order
        /// <summary>
        /// Opens a buy order window for a symbol key. When the sender's string form contains
        /// "netposition", the quantity and product code come from the matching net-position record
        /// and the order type is fixed to "LIMIT". Otherwise the caller's prices, quantity and
        /// product code are passed through as they are.
        /// </summary>
        public void SymBuy(object sender, string sym, string buyPrice = null, string sellprice = null, string ProductCode = null, string qty = null)
        {
            // PerformLogin(true) may leave the user logged out. The second IsLoggedIn test below
            // then turns the whole call into a no-op, with no further message.
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                // The match ignores case, because the sender's text is lowered before the test.
                // Any sender whose ToString contains "netposition", in any mix of case, takes the
                // position-closing path.
                if (!sender.ToString().ToLower().Contains("netposition"))
                {
                    // Every branch checks the key this way before indexing sym2BSI, so an unknown
                    // symbol shows a message instead of a lookup failure.
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                    // An entry without tSym is known but not tradable, and no order window opens
                    // for it.
                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    // Arguments go through in the order side, instrument, buy price, sell price,
                    // an unused-here null slot, quantity, product code. SymSell keeps the same
                    // positional order, so a price lands in the same slot whichever side is
                    // chosen.
                    frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI,buyPrice, sellprice, null,qty,ProductCode);

                    // GetInstance can hand back null, and then nothing is shown.
                    if (form != null)
                    {
                        form.Show();
                    }
                }
                else
                {
                    // interop_switch picks which ReportSynth source supplies net positions.
                    // GetAllNetPositionOrders is used when it is true and
                    // GetAllNetPositionOrdersold when it is false. The rest of the branch is the
                    // same for both.
                    if (frmMain.GInstance.interop_switch)
                    {
                        // The record key is the text after the first '@' in the sender's string
                        // form. For example, "NetPosition@K1" gives "K1". The position lookup runs
                        // before the symbol checks below.
                        var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sender.ToString().Split('@')[1]];
                        if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                        {
                            MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                            return;
                        }

                        var singleBSI = ContractFileCaching.sym2BSI[sym];

                        if (singleBSI.tSym == null)
                        {
                            MyMessagebox.Show("Trading not allowed for this Scrip");
                            return;
                        }

                        // Both signs open the same window with the absolute quantity, so a long or
                        // a short position pre-fills the same size. For example, ntQty "-25"
                        // parses to -25, takes the second branch and becomes "25". A net quantity
                        // of exactly zero matches neither test and opens nothing.
                        if (Convert.ToDouble(re.ntQty) > 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                        else if (Convert.ToDouble(re.ntQty) < 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                    }
                    else
                    {
                        // Same checks and quantity handling as the interop branch above; only the
                        // position source differs.
                        var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sender.ToString().Split('@')[1]];

                        if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                        {
                            MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                            return;
                        }

                        var singleBSI = ContractFileCaching.sym2BSI[sym];

                        if (singleBSI.tSym == null)
                        {
                            MyMessagebox.Show("Trading not allowed for this Scrip");
                            return;
                        }

                        if (Convert.ToDouble(re.ntQty) > 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                        else if (Convert.ToDouble(re.ntQty) < 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Variant for callers that already hold the instrument. It skips the sym2BSI lookup and
        /// the net-position path, keeps the login and tSym checks, and opens the window with only
        /// side and instrument, so no prices or quantity are pre-filled.
        /// </summary>
        public void SymBuy(object sender, BasicStockInformation bsi)
        {

            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {

                var singleBSI = bsi;

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI);

                if (form != null)
                {
                    form.Show();
                }

            }
        }

        /// <summary>
        /// Mirror of SymBuy for the sell side, with the same net-position handling and "LIMIT"
        /// pre-fill. Callers name the sell price first here, but it is passed on in the fourth
        /// slot, just as SymBuy does.
        /// </summary>
        public void SymSell(object sender, string sym, string SellPrice = null, string BuyPrice = null, string ProductCode = null, string qty = null)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!sender.ToString().ToLower().Contains("netposition"))
                {
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    // BuyPrice is placed before SellPrice to match frmBuyOrder.GetInstance's slot
                    // order, whatever order this method's own parameters use.
                    frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, qty, ProductCode);

                    if (form != null)
                    {
                        form.Show();
                    }
                }
                else
                {
                    if (frmMain.GInstance.interop_switch)
                    {
                        var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sender.ToString().Split('@')[1]];
                        if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                        {
                            MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                            return;
                        }

                        var singleBSI = ContractFileCaching.sym2BSI[sym];

                        if (singleBSI.tSym == null)
                        {
                            MyMessagebox.Show("Trading not allowed for this Scrip");
                            return;
                        }

                        // As in SymBuy, a zero net quantity opens no window, and either sign
                        // pre-fills its absolute value.
                        if (Convert.ToDouble(re.ntQty) > 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                        else if (Convert.ToDouble(re.ntQty) < 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                    }
                    else
                    {
                        var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sender.ToString().Split('@')[1]];
                        if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                        {
                            MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                            return;
                        }

                        var singleBSI = ContractFileCaching.sym2BSI[sym];

                        if (singleBSI.tSym == null)
                        {
                            MyMessagebox.Show("Trading not allowed for this Scrip");
                            return;
                        }

                        if (Convert.ToDouble(re.ntQty) > 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                        else if (Convert.ToDouble(re.ntQty) < 0)
                        {
                            frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                            if (form != null)
                            {
                                form.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sell-side counterpart of the instrument overload of SymBuy. It opens the window with no
        /// pre-filled prices or quantity.
        /// </summary>
        public void SymSell(object sender, BasicStockInformation bsi)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                var singleBSI = bsi;

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI);
                form.Show();

            }
        }
        #endregion

        #region Cash Cover
        /// <summary>
        /// Opens the buy cover-order entry, reusing the open one when there is one. Buy and sell
        /// cover windows are kept mutually exclusive: opening this one closes any sell cover window
        /// and clears frmMain's field for it.
        /// </summary>
        public void SymCoverOrderBuy(object sender, string sym, string askPrice = "")
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }

            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];
                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }
                // A form that was closed is disposed but can still be referenced, so a disposed
                // one is treated the same as a missing one and rebuilt.
                if (frmMain.GInstance.buyCoverOrderForm == null || frmMain.GInstance.buyCoverOrderForm.IsDisposed)
                {
                    bool toShow;
                    // The constructor reports through toShow whether the window should appear.
                    // When it says no, the field is reset to null so the next call builds a fresh
                    // form instead of reusing a form that was never shown.
                    frmMain.GInstance.buyCoverOrderForm = new frmBuyCoverOrderEntry(singleBSI, askPrice, null, OrderPlacementType.NewOrder, out toShow);
                    if (!toShow)
                    {
                        frmMain.GInstance.buyCoverOrderForm = null;
                        return;
                    }
                    // Making the main window the owner keeps this form above it and lets it
                    // minimise and close along with it.
                    frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                }
                else
                {
                    // An open form is refilled with the new instrument and price rather than
                    // replaced, so only one buy cover window exists at a time.
                    frmMain.GInstance.buyCoverOrderForm.UpdateBuyCoverOrderForm(singleBSI, askPrice, markettypeSelected: OrderPlacementType.NewOrder);
                    frmMain.GInstance.buyCoverOrderForm.Owner = frmMain.GInstance;
                }

                // The field is cleared even when the form was already disposed, so a stale
                // reference never survives this call.
                if (frmMain.GInstance.sellCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.sellCoverOrderForm.IsDisposed)
                    {
                        frmMain.GInstance.sellCoverOrderForm.Close();
                    }
                    frmMain.GInstance.sellCoverOrderForm = null;
                }

                // The field is set on every path that reaches here, but the check still guards the
                // Show call.
                if (frmMain.GInstance.buyCoverOrderForm != null)
                    frmMain.GInstance.buyCoverOrderForm.Show();
            }

        }

        /// <summary>
        /// Sell-side twin of SymCoverOrderBuy. It reuses or builds the sell cover form and then
        /// closes and clears any buy cover form, so the two never stay open together.
        /// </summary>
        public void SymCoverOrderSell(object sender, string sym, string askPrice = "")
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                var singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                if (frmMain.GInstance.sellCoverOrderForm == null || frmMain.GInstance.sellCoverOrderForm.IsDisposed)
                {
                    bool toShow;
                    frmMain.GInstance.sellCoverOrderForm = new frmSellCoverOrderEntry(singleBSI, askPrice, null, OrderPlacementType.NewOrder, out toShow);
                    if (!toShow)
                    {
                        frmMain.GInstance.sellCoverOrderForm = null;
                        return;
                    }
                    frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                }
                else
                {
                    frmMain.GInstance.sellCoverOrderForm.UpdatesellCoverOrderForm(singleBSI, askPrice, markettypeSelected: OrderPlacementType.NewOrder);
                    frmMain.GInstance.sellCoverOrderForm.Owner = frmMain.GInstance;
                }

                // Closing the other side's window comes after this side's form is ready. An early
                // return above therefore leaves the other window untouched.
                if (frmMain.GInstance.buyCoverOrderForm != null)
                {
                    if (!frmMain.GInstance.buyCoverOrderForm.IsDisposed)
                    {
                        frmMain.GInstance.buyCoverOrderForm.Close();
                    }
                    frmMain.GInstance.buyCoverOrderForm = null;
                }

                if (frmMain.GInstance.sellCoverOrderForm != null)
                    frmMain.GInstance.sellCoverOrderForm.Show();


            }
        }
        #endregion

        #region After Market Order
        /// <summary>
        /// Returns whether after-market orders can be placed on at least one of the user's
        /// exchanges. It queries a status service once per exchange and tells the user when none of
        /// them allow it. Any exception during the queries or parsing makes it return false without
        /// a message.
        /// </summary>
        public bool checkAMOFlag()
        {
            try
            {
                // The list of exchanges comes from the logged-in user's info. An empty list leads
                // to the "cannot place" message, because Any over no items is false.
                var list = frmMain.GInstance.UserInfoRootObj.data.excs.ToList<string>();
                List<AMOExchangeStatus> amoStatus = new List<AMOExchangeStatus>();
                // Each exchange code is appended to the service path and fetched through
                // StaticDataInstance.GetResponse. The JSON is read as AmoStatusRoot, and data.sts
                // is turned into a bool. The response is used directly, so each request finishes
                // before the next one starts.
                list.ForEach(n => amoStatus.Add(new AMOExchangeStatus(n, Convert.ToBoolean(Newtonsoft.Json.JsonConvert.DeserializeObject<AmoStatusRoot>(frmMain.GInstance.StaticDataInstance.GetResponse(String.Format("{0}{1}", "https://api.tradegateway.example/eq/trade/amostatus/", n))).data.sts))));

                // One exchange that allows after-market orders is enough. For example, with
                // statuses false, true, false the result is true and no message is shown.
                if (amoStatus.Any(exSts => exSts.Status))
                    return true;
                else
                {
                    MyMessagebox.Show("Cannot Place After Market Order", "TX3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch
            {
                // Network, parse or null failures all end here, so callers just stop, without the
                // message the false branch above shows.
                return false;
            }
        }

        /// <summary>
        /// Opens a buy order window in after-market mode. The status check runs after login and
        /// before the symbol lookup, so a closed after-market session stops the call before any
        /// symbol validation.
        /// </summary>
        public void SymAfterMarketBuy(object sender, string sym, string buyPrice = "")
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                // checkAMOFlag has already told the user why when it returned false, except when
                // it failed with an exception.
                if (!checkAMOFlag())
                {
                    return;
                }

                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }
                // Only the buy price is pre-filled. The named markettypeSelected argument puts the
                // window in after-market mode, and the other optional slots stay null.
                frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, null, null, null, null, null, markettypeSelected: MarketOrderType.AMO);

                if (form != null)
                {
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Sell-side twin of SymAfterMarketBuy, with the same gate order: login, after-market
        /// status, then symbol.
        /// </summary>
        public void SymAfterMarketSell(object sender, string sym, string SellPrice = "")
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!checkAMOFlag())
                {
                    return;
                }

                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }


                // The sell price goes in the fourth slot and the buy price slot stays null, in
                // line with the slot order used by SymSell.
                frmBuyOrder form = frmBuyOrder.GetInstance(BuySell.Sell, singleBSI, null, SellPrice, null, null, null, null, markettypeSelected: MarketOrderType.AMO);
                if (form != null)
                {
                    form.Show();
                }
            }
        }
        #endregion

        #region Bracket Order

        /// <summary>
        /// Bracket-order counterpart of SymBuy. It uses the same login gate, netposition routing,
        /// '@' key and sign handling, but opens BracketOrder instead of frmBuyOrder.
        /// </summary>
        public void SymBuyBracketOrder(object sender, string sym, string buyPrice = null, string sellprice = null)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
            if (!sender.ToString().ToLower().Contains("netposition"))
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                // Outside the net-position path only the two prices are forwarded. Quantity and
                // product code are left to BracketOrder's own defaults.
                BracketOrder form = BracketOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice);

                if (form != null)
                {
                    form.Show();
                }
            }
            else
            {
                // interop_switch chooses the position source just as it does in SymBuy, and zero
                // net quantity again opens nothing.
                if (frmMain.GInstance.interop_switch)
                {
                    var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sender.ToString().Split('@')[1]];
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    var singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    // The absolute net quantity and the record's product code pre-fill the bracket
                    // window, with "LIMIT" as the order type.
                    if (Convert.ToDouble(re.ntQty) > 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                    else if (Convert.ToDouble(re.ntQty) < 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                }
                else
                {
                    var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sender.ToString().Split('@')[1]];

                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    var singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    if (Convert.ToDouble(re.ntQty) > 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                    else if (Convert.ToDouble(re.ntQty) < 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Buy, singleBSI, buyPrice, sellprice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                }
            }
            }
        }

        /// <summary>
        /// Sell-side bracket order with the same routing as SymBuyBracketOrder. BuyPrice is passed
        /// before SellPrice to match BracketOrder.GetInstance's slot order.
        /// </summary>
        public void SymSellBracketOrder(object sender, string sym, string SellPrice = null, string BuyPrice = null)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
            if (!sender.ToString().ToLower().Contains("netposition"))
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                // Only prices are pre-filled when the call does not come from a net-position view.
                BracketOrder form = BracketOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice);

                if (form != null)
                {
                    form.Show();
                }
            }
            else
            {
                if (frmMain.GInstance.interop_switch)
                {
                    var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrders()[sender.ToString().Split('@')[1]];
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    var singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }


                    // Either sign opens the same sell bracket window with the absolute quantity. A
                    // zero quantity shows nothing.
                    if (Convert.ToDouble(re.ntQty) > 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                    else if (Convert.ToDouble(re.ntQty) < 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                }
                else
                {
                    var re = frmMain.GInstance.ReportSynth.GetAllNetPositionOrdersold()[sender.ToString().Split('@')[1]];
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    var singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    if (Convert.ToDouble(re.ntQty) > 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                    else if (Convert.ToDouble(re.ntQty) < 0)
                    {
                        BracketOrder form = BracketOrder.GetInstance(BuySell.Sell, singleBSI, BuyPrice, SellPrice, null, Math.Abs(Convert.ToInt32(re.ntQty)).ToString(), re.prdCode, "LIMIT");
                        if (form != null)
                        {
                            form.Show();
                        }
                    }
                }
            }
            }
        }
        #endregion
        #endregion




        #region Set Alert

        /// <summary>
        /// Shows the single "Set Alert" docking panel. With a symbol, the panel is aimed at that
        /// instrument after the usual lookup and tSym checks. Without one, an existing panel is
        /// brought up unchanged, or a blank alert control is opened.
        /// </summary>
        public void SymSetAlert(object sender, string sym = null)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                // A null sym skips the sym2BSI checks entirely, because there is no instrument to
                // validate.
                if (sym != null)
                {
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null)
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    // The panel is found by its "Set Alert" key, so at most one alert panel is
                    // created through this method. Later calls retarget it instead of stacking new
                    // ones.
                    if (frmMain.GInstance.m_DockManager.Panels.Contains(frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert")))
                    {
                        // The alert control is expected as the first control of the docking panel,
                        // where OpeninDockPanel placed it. SetBSI switches it to the new
                        // instrument before the panel is displayed and focused.
                        var panel = frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert");
                        (((M4DockingPanel)panel).Controls[0] as Controls.SetAlert).SetBSI(singleBSI);

                        panel.Display();
                        panel.Activate();
                        return;
                    }
                    // A new control starts as a fresh alert for this instrument. Passing null as
                    // the third argument means no existing alert is being edited.
                    Controls.SetAlert control = new Controls.SetAlert(singleBSI, AlertType.Fresh, null);
                    frmMain.GInstance.OpeninDockPanel("Set Alert", control, 760, 250, true, 0, 0, false, true);

                }
                else
                {
                    // No instrument was given, so an open panel is just shown again with whatever
                    // it was last set to.
                    if (frmMain.GInstance.m_DockManager.Panels.Contains(frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert")))
                    {
                        var panel = frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert");
                        panel.Display();
                        panel.Activate();
                        return;
                    }
                    // The parameterless control starts with no instrument selected.
                    Controls.SetAlert control = new Controls.SetAlert();
                    frmMain.GInstance.OpeninDockPanel("Set Alert", control, 760, 250, true, 0, 0, false, true);
                }

            }
        }

        #endregion




        #region Basket Order
        /// <summary>
        /// Opens the basket order window for one instrument. Besides the usual tSym check, the
        /// instrument's exchange must be in the user's exchange list. For example, an instrument on
        /// an exchange the user is not enabled for gets the "not allowed" message.
        /// </summary>
        public void SymNormalBasketOrder(object sender, string sym)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                // The exchange test is done against UserInfoRootObj.data.excs, the same list that
                // checkAMOFlag queries.
                if (singleBSI.tSym == null || !frmMain.GInstance.UserInfoRootObj.data.excs.Contains(singleBSI.Exchange))
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                // getInstance returns the basket window to use for this instrument. Owner, Show
                // and BringToFront make it appear above the main window.
                frmBasketOrder basketOrder = frmBasketOrder.getInstance(singleBSI);
                basketOrder.Owner = frmMain.GInstance;
                basketOrder.Show();
                basketOrder.BringToFront();

            }
        }

        /// <summary>
        /// Same checks as SymNormalBasketOrder. Afterwards, one imported basket line is handed to
        /// the window: every field string is forwarded unchanged, and no parsing happens here.
        /// </summary>
        public void SymNormalBasketOrder_bulk(object sender, string sym, string dprice, string dqty, string seg, string instname, string otype, string strikedprice, string isbuysell, string discqty, string validity, string ordtype, string trigprice, string ptype, string remarks, string validitydate)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                var singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null || !frmMain.GInstance.UserInfoRootObj.data.excs.Contains(singleBSI.Exchange))
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                frmBasketOrder basketOrder = frmBasketOrder.getInstance(singleBSI);
                basketOrder.Owner = frmMain.GInstance;
                basketOrder.Show();
                basketOrder.BringToFront();
                // The delegate wraps bulk_basketload of the window returned by a second
                // getInstance call. Invoke runs it at once on the calling thread, so the line is
                // added before this method returns.
                new frmMain.Add_To_Basket_from_import(frmBasketOrder.getInstance(singleBSI).bulk_basketload).Invoke(singleBSI, dprice, dqty, seg, instname, otype, strikedprice, isbuysell, discqty, validity, ordtype, trigprice, ptype, remarks, validitydate);

            }
        }

        /// <summary>
        /// Overload that opens the basket window and then calls bulk_basketload with the instrument
        /// only. A null sym is turned away before any login prompt.
        /// </summary>
        public void SymNormalBasketOrder_bulk(object sender, string sym)
        {
            // The null test comes first because ContainsKey below is never reached for a null
            // symbol here. The user sees the standard message instead.
            if (sym != null)
            {
                if (!frmMain.GInstance.IsLoggedIn)
                {
                    frmMain.GInstance.PerformLogin(true);
                }
                if (frmMain.GInstance.IsLoggedIn)
                {
                    if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                    {
                        MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                        return;
                    }

                    var singleBSI = ContractFileCaching.sym2BSI[sym];

                    if (singleBSI.tSym == null || !frmMain.GInstance.UserInfoRootObj.data.excs.Contains(singleBSI.Exchange))
                    {
                        MyMessagebox.Show("Trading not allowed for this Scrip");
                        return;
                    }

                    frmBasketOrder basketOrder = frmBasketOrder.getInstance(singleBSI);
                    basketOrder.Owner = frmMain.GInstance;
                    basketOrder.Show();
                    basketOrder.BringToFront();
                    // The Add_To_Basket delegate carries only the instrument, unlike the import
                    // variant, which adds every field of a line.
                    new frmMain.Add_To_Basket(frmBasketOrder.getInstance(singleBSI).bulk_basketload).Invoke(singleBSI);

                }
            }
            else
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// After-market basket. It sets frmMain.checkifamo and then follows the bulk basket flow.
        /// Unlike SymAfterMarketBuy, it does not query checkAMOFlag, and it leaves out the
        /// exchange-list test.
        /// </summary>
        public void SymAfterMarketBaksetOrder(object sender, string sym)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.PerformLogin(true);
            }
            if (frmMain.GInstance.IsLoggedIn)
            {
                // The flag is set before the symbol checks, so it is already true when either
                // check returns early.
                frmMain.checkifamo = true;

                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }



                frmBasketOrder basketOrder = frmBasketOrder.getInstance(singleBSI);
                basketOrder.Owner = frmMain.GInstance;
                basketOrder.Show();
                basketOrder.BringToFront();
                new frmMain.Add_To_Basket(frmBasketOrder.getInstance(singleBSI).bulk_basketload).Invoke(singleBSI);

            }
        }
        #endregion




        #region Option Calculator
        /// <summary>
        /// Opens the option calculator, pre-loaded with the instrument when it looks like an option
        /// and blank otherwise. No login is required.
        /// </summary>
        internal void SymOptionCalculator(object sender, string symm)
        {
            // The test is a case-sensitive substring match on InstrumentType: any value that
            // contains a capital "O" counts. A null or unknown symbol falls through to the blank
            // calculator.
            if (symm != null && ContractFileCaching.sym2BSI.ContainsKey(symm) && ContractFileCaching.sym2BSI[symm].InstrumentType.Contains("O"))
            {
                // The instance is kept on frmMain so that the main window can reach it later.
                frmMain.GInstance.m_optioncalc = frmoptioncalc.getInstance(ContractFileCaching.sym2BSI[symm]);
            }
            else
            {
                frmMain.GInstance.m_optioncalc = frmoptioncalc.getInstance();
            }
            frmMain.GInstance.m_optioncalc.BringToFront();
            // Resets the cursor, in case a caller switched to a wait cursor before this call.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion


        #region Quote Page

        /// <summary>
        /// Opens or focuses the per-company quote page. It has no login check, and every exception
        /// is logged rather than shown.
        /// </summary>
        public void SymOuotePage(object sender, string sym)
        {

            // The outer try logs failures in the lookup and series checks. The inner one tags
            // form-handling failures with their own prefix.
            try
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                var singleBSI = ContractFileCaching.sym2BSI[sym];

                // The wait cursor is switched back to the default only on the path that builds a
                // new quote window.
                Cursor.Current = Cursors.WaitCursor;

                // A null or empty series, or one of the listed series codes, has no quote page.
                // The check stops before any window is searched or created.
                if (string.IsNullOrEmpty(singleBSI.Series) || singleBSI.Series.Equals("IF") || singleBSI.Series.Equals("IO") || singleBSI.Series.Equals("FUTIDX") || singleBSI.Series.Equals("FUTIVX") || singleBSI.Series.Equals("FUTIVX") || singleBSI.Series.Equals("OPTIDX") || singleBSI.Series.Equals("FUTCUR") || singleBSI.Series == "OPTCUR" || singleBSI.Series.Equals("INDEX"))
                {
                    MyMessagebox.Show("No quote page available for selected instrument.");
                    return;
                }

                try
                {
                    FormCollection coll = Application.OpenForms;
                    bool ifFormFound = false;
                    NForm frmQuote = null;

                    // Scans every open form for a quote window already showing this company, so
                    // repeated requests focus one window instead of opening duplicates.
                    foreach (var fr in coll)
                    {
                        // A match needs both a Name containing "QuotePage_" and a Text equal to
                        // CompanyName + " - Market Data". The Name is set below; the Text must
                        // come from PageQuote itself for the match to succeed.
                        if (fr is NForm && !string.IsNullOrEmpty((fr as NForm).Name) && !string.IsNullOrEmpty((fr as NForm).Text) && (fr as NForm).Name.Contains("QuotePage_") && (fr as NForm).Text == singleBSI.CompanyName + " - Market Data")
                        {
                            frmQuote = fr as NForm;
                            ifFormFound = true;
                            break;
                        }
                    }
                    if (!ifFormFound)
                    {
                        PageQuote pageQuote = new PageQuote(singleBSI);
                        Cursor.Current = Cursors.Default;
                        pageQuote.Owner = frmMain.GInstance;
                        // The Name prefix set here is what the search above looks for on later
                        // calls.
                        pageQuote.Name = "QuotePage_" + singleBSI.CompanyName.ToString();
                        pageQuote.Show();
                        pageQuote.BringToFront();
                    }
                    else
                    {
                        // Focus, Activate and BringToFront together raise the existing window and
                        // give it input focus.
                        frmQuote.Focus();
                        frmQuote.Activate();
                        frmQuote.BringToFront();
                    }
                }
                catch (Exception ex)
                {
                    // Only logged; the user gets no message when the quote page fails to open.
                    Logger.Error("StreamingRevamp - QuotePage - " + ex);
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        #endregion


        #region Snap Quote

        /// <summary>
        /// Shows the snap quote for a symbol. When the user is logged out, it runs the main
        /// window's login menu handler rather than PerformLogin, and continues only if that leaves
        /// the user logged in.
        /// </summary>
        public void SymSnapQuote(object sender, string sym)
        {
            if (!frmMain.GInstance.IsLoggedIn)
            {
                // The handler is called with a dummy sender and a new command argument, as if the
                // login menu item had been clicked.
                frmMain.GInstance.loginMenuItem_Click(new object(), new CommandEventArgs(new NCommand()));
            }

            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }
                var singleBSI = ContractFileCaching.sym2BSI[sym];

                // Index entries are refused here. They get the same message as an unknown symbol.
                if (singleBSI.Exchange.Equals("INDEX"))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    SnapQuote.GetSnapQuote(singleBSI).Show();
                }
            }
        }

        /// <summary>
        /// Instrument overload with no login, lookup or index check. It shows whatever snap quote
        /// window GetSnapQuote returns for bsi.
        /// </summary>
        public void SymSnapQuote(object sender, BasicStockInformation bsi)
        {

            SnapQuote.GetSnapQuote(bsi).Show();

        }






        #endregion


        #region Dual Market Depth

        /// <summary>
        /// Opens or reloads the dual market depth window, which pairs the NSE and BSE entries that
        /// share the instrument's Symbol. The symbol is validated before the login prompt and again
        /// after it.
        /// </summary>
        public void SymDualDepth(object sender, string sym)
        {
            // This first check stops an unknown symbol before any login prompt appears.
            if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }
            // Uses the login menu handler, like SymSnapQuote.
            if (!frmMain.GInstance.IsLoggedIn)
            {
                frmMain.GInstance.loginMenuItem_Click(new object(), new CommandEventArgs(new NCommand()));
            }

            if (frmMain.GInstance.IsLoggedIn)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                // A key containing "NFO", "CDS", "BFO" or "BCD", or an index entry, is refused.
                // Only instruments outside these segments reach the paired lookup.
                if ((sym.Contains("NFO") || sym.Contains("CDS") || sym.Contains("BFO") || sym.Contains("BCD") || ContractFileCaching.sym2BSI[sym].Exchange.Equals("INDEX")) == true)
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                }
                else
                {
                    // The instrument's Symbol indexes the two per-exchange maps. Either entry
                    // stays null when that exchange has no instrument with this Symbol.
                    string symbol = ContractFileCaching.sym2BSI[sym].Symbol;
                    BasicStockInformation nseBSI = null;
                    BasicStockInformation bseBSI = null;
                    BasicStockInformation selectedBSI = null;
                    if (ContractFileCaching.nsesymbol2BSI.ContainsKey(symbol))
                    {
                        nseBSI = ContractFileCaching.nsesymbol2BSI[symbol];
                    }

                    if (ContractFileCaching.bsesymbol2BSI.ContainsKey(symbol))
                    {
                        bseBSI = ContractFileCaching.bsesymbol2BSI[symbol];
                    }

                    // The side the user came from is taken from the key text. A key containing
                    // "NSE" selects the NSE entry, and one containing "BSE" selects the BSE entry.
                    // If the key contains neither, selectedBSI stays null.
                    if (sym.Contains("NSE"))
                    {
                        selectedBSI = nseBSI;
                    }
                    else if (sym.Contains("BSE"))
                    {
                        selectedBSI = bseBSI;
                    }

                    var forms = Application.OpenForms;

                    // An open window whose title contains "Dual Market Depth" is reloaded with the
                    // new pair and reused. This happens even when one side of the pair is null.
                    foreach (Form form in forms)
                    {
                        if (form.Text.ToString().Contains("Dual Market Depth"))
                        {
                            (form as DualMarketDepth).LoadData(nseBSI, bseBSI, selectedBSI);
                            return;
                        }
                    }
                    // A new window is created only when both exchanges have the symbol; otherwise
                    // the call ends without a message.
                    if (nseBSI==null || bseBSI==null)
                    {
                        return;
                    }
                    DualMarketDepth dMarketDepth = new DualMarketDepth(nseBSI, bseBSI, selectedBSI);
                    dMarketDepth.Show();
                }
            }
        }
        private void CloseAnyDualDepthWindow()
        {

        }
        #endregion
        #region Chart

        /// <summary>
        /// Opens a new chart for a symbol after checking only that the key is known. It neither
        /// requires a login nor tests tSym.
        /// </summary>
        public void SymChart(object sender, string sym)
        {
            if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }

            BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];

            frmMain.GInstance.CreateNewChart(singleBSI);
        }

        /// <summary>
        /// Instrument overload that hands bsi to CreateNewChart without any check.
        /// </summary>
        public void SymChart(object sender, BasicStockInformation bsi)
        {
            frmMain.GInstance.CreateNewChart(bsi);
        }


        #endregion

        #region Watchlist
        /// <summary>
        /// Adds a symbol to the watchlist after confirming the key exists. It does not check login
        /// or tSym.
        /// </summary>
        internal void SymAddtowatchlist(object sender, string sym)
        {
            if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }

            // The key string, not the looked-up instrument, is what AddToWatchlist receives.
            frmMain.GInstance.AddToWatchlist(sym);
        }
        #endregion

        #region IV Calculator
        /// <summary>
        /// Opens one implied volatility window for an option. The instrument must be known,
        /// tradable, and have a CEPE value other than null or "XX".
        /// </summary>
        public void Symimpliedvolitility(SymGridView dgvPrices, string sym)
        {
            if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }
            BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];
            if (singleBSI.tSym == null)
            {
                MyMessagebox.Show("Trading not allowed for this Scrip", "Blocked Scrips");
                return;
            }
            // A CEPE of null or "XX" marks the instrument as something other than a call or put,
            // so the calculator is refused.
            if (singleBSI.CEPE == null || singleBSI.CEPE == "XX")
            {
                MyMessagebox.Show("Please Select atleast a option stock", "PUTorCALL");
                return;
            }
            // Owned by the main window, so the calculator stays above it.
            ImpliedVolitility s = new ImpliedVolitility(singleBSI);
            s.Owner = frmMain.GInstance;
            s.Show();
        }

        /// <summary>
        /// Opens an implied volatility window for sym and, when sym2 is given, a second one to its
        /// right. A call with only two arguments binds to the overload above, because C# prefers
        /// the candidate that needs no default arguments.
        /// </summary>
        public void Symimpliedvolitility(SymGridView dgvPrices, string sym, string sym2 = null)
        {
            if (!ContractFileCaching.sym2BSI.ContainsKey(sym))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }
            BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[sym];
            if (singleBSI.tSym == null)
            {
                MyMessagebox.Show("Trading not allowed for this Scrip", "Blocked Scrips");
                return;
            }
            if (singleBSI.CEPE == null || singleBSI.CEPE == "XX")
            {
                MyMessagebox.Show("Please Select atleast a option stock", "PUTorCALL");
                return;
            }
            ImpliedVolitility s = new ImpliedVolitility(singleBSI);
            s.Owner = frmMain.GInstance;
            s.Show();
            // Location is set after Show, which places the window's top-left corner at half the
            // primary working area's width and height. For example, a 1920 by 1040 working area
            // gives (960, 520).
            s.Location = new System.Drawing.Point(Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * .5), Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * .5));

            // When sym2 fails a check, the first window is already open and stays open. Only the
            // second is skipped, with a message.
            if (sym2 != null)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(sym2))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }
                singleBSI = ContractFileCaching.sym2BSI[sym2];
                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip", "Blocked Scrips");
                    return;
                }
                if (singleBSI.CEPE == null || singleBSI.CEPE == "XX")
                {
                    MyMessagebox.Show("Please Select atleast a option stock", "PUTorCALL");
                    return;
                }
                ImpliedVolitility s1 = new ImpliedVolitility(singleBSI);
                s1.Owner = frmMain.GInstance;
                s1.Show();
                // The second window sits one pixel to the right of the first, at the same height.
                // For example, a first window at (960, 520) with width 400 puts this one at (1361,
                // 520).
                s1.Location = new System.Drawing.Point(s.Location.X + s.Width + 1, s.Location.Y);
            }
        }

        /// <summary>
        /// Same side-by-side layout as the two-symbol overload above, fed by a call symbol and a
        /// put symbol. A null PESymbol opens only the call window.
        /// </summary>
        public void OCimpliedvolitility(string CESymbol, string PESymbol)
        {
            if (!ContractFileCaching.sym2BSI.ContainsKey(CESymbol))
            {
                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                return;
            }
            BasicStockInformation singleBSI = ContractFileCaching.sym2BSI[CESymbol];
            if (singleBSI.tSym == null)
            {
                MyMessagebox.Show("Trading not allowed for this Scrip", "Blocked Scrips");
                return;
            }
            if (singleBSI.CEPE == null || singleBSI.CEPE == "XX")
            {
                MyMessagebox.Show("Please Select atleast a option stock", "PUTorCALL");
                return;
            }
            ImpliedVolitility s = new ImpliedVolitility(singleBSI);
            s.Owner = frmMain.GInstance;
            s.Show();
            s.Location = new System.Drawing.Point(Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * .5), Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * .5));

            // The put window is optional. When its checks fail, the call window opened above stays
            // as it is.
            if (PESymbol != null)
            {
                if (!ContractFileCaching.sym2BSI.ContainsKey(PESymbol))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }
                singleBSI = ContractFileCaching.sym2BSI[PESymbol];
                if (singleBSI.tSym == null)
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip", "Blocked Scrips");
                    return;
                }
                if (singleBSI.CEPE == null || singleBSI.CEPE == "XX")
                {
                    MyMessagebox.Show("Please Select atleast a option stock", "PUTorCALL");
                    return;
                }
                ImpliedVolitility s1 = new ImpliedVolitility(singleBSI);
                s1.Owner = frmMain.GInstance;
                s1.Show();
                // Placed directly right of the call window, with a one-pixel gap, as in the
                // two-symbol overload.
                s1.Location = new System.Drawing.Point(s.Location.X + s.Width + 1, s.Location.Y);
            }
        }
        #endregion

        /// <summary>
        /// log4net logger named after this class. The quote page uses it to record failures that
        /// the user never sees.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SymOperations));
    }
}
