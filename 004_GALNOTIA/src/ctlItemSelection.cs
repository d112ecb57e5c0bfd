/*
 * Runs a cascading instrument picker. Choosing an exchange fills the instrument types, an
 * instrument type fills the symbols, a symbol fills the expiries and contract names, and an expiry
 * fills the strike prices, all read from the ContractFileCaching dictionaries. Each combo's change
 * handler rebinds or re-selects the combos after it, and often calls or sets off the next handler
 * directly, so one change can ripple across the whole row. Every handler stops and restarts one
 * shared timer. When the timer elapses with TimerFacility set, the control sends Enter for the
 * combo that started the burst. Enter and a set of hot keys are turned into a
 * BasicStockInformation by getBSI and raised through ItemSelection_KeyDown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using CommonClass;
using log4net;


namespace GALNOTIA
{
    public partial class ctlItemSelection : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One logger for the class. Every handler writes its exceptions here instead of rethrowing
        /// them.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ctlItemSelection));

        /// <summary>
        /// When true, the change handlers skip their cascading work. They still stop and restart
        /// the timer, so the debounce keeps running while cascades are blocked.
        /// </summary>
        private bool BlockEvent ;

        /// <summary>
        /// Controls only visibility. Handlers set Visible on the dependent combos only when this is
        /// true, while Enabled is always updated. With it false, combos stay shown and are merely
        /// enabled or disabled.
        /// </summary>
        public bool id;
        /// <summary>
        /// Set once from the constructor argument. It selects the exchange list passed to
        /// ApplicationDefaults.GetDefault_Exchanges. OptionCalcualtor and MarginCalcualtor also
        /// change which instrument types and trade-type visibility cbexchange_SelectedIndexChanged
        /// applies.
        /// </summary>
        public Myfilter thefilter;
        public string TradeType;
        public string Exchange;
        public string Stock ;
        public string InstrumentType;
        public string CEPE;
        public string StrikePrice;
        public string ExpiryDate;
        public string TradingSymbol;
        private bool bool_bseequity = true;
        private bool bool_bseInsType = true;
        private bool bool_bseCName = true;
        /// <summary>
        /// Debounce timer. Each handler disables it and enables it again, which restarts the
        /// countdown, so it elapses only after theinterval milliseconds with no further change. No
        /// SynchronizingObject is set, so Elapsed runs on a thread-pool thread, not the UI thread.
        /// </summary>
        System.Timers.Timer thetimer;
        /// <summary>
        /// Must be true for an elapsed timer to do anything. While it is false the timer still
        /// runs, but thetimer_Elapsed ignores each tick.
        /// </summary>
        public bool TimerFacility;
        /// <summary>
        /// Both this flag and ShouldActiveCBFocus must be true for the timer callback to put focus
        /// back on ActiveComboBox.
        /// </summary>
        public bool IsActiveComboBoxFocused;

        /// <summary>
        /// The combo whose change started the current burst of edits. Most handlers set it only
        /// while it is null, so the first combo touched keeps it; cbequity_TextChanged always takes
        /// it over. thetimer_Elapsed sends Enter on its behalf and then resets it to null.
        /// </summary>
        private M4ComboBox ActiveComboBox;
        /// <summary>
        /// When true, the timer callback skips the simulated Enter, so no selection event is raised
        /// automatically. Refocusing, stopping the timer and clearing ActiveComboBox still happen.
        /// </summary>
        public bool NoKeyDown;
        /// <summary>
        /// Second focus flag, used together with IsActiveComboBoxFocused in thetimer_Elapsed.
        /// </summary>
        public bool ShouldActiveCBFocus;
        private bool autoBlockEvent;

        /// <summary>
        /// Debounce delay in milliseconds, read once in the constructor. Field initializers run
        /// before the constructor body, so the timer gets 600 ms. Changing this field later does
        /// not change the timer that was already created.
        /// </summary>
        public double theinterval = 600;


        /// <summary>
        /// Describes the host the control sits in. The value is passed to
        /// ApplicationDefaults.GetDefault_Exchanges. OptionCalcualtor and MarginCalcualtor also
        /// change how cbexchange_SelectedIndexChanged fills and shows the derivative combos.
        /// </summary>
        public enum Myfilter
        {
            Default,
            OptionCalcualtor,
            Seasonality,
            MarginCalcualtor,
            DualDepth
        }

        /// <summary>
        /// Parameterless constructor. It chains to the filter constructor with Default, so both
        /// paths run the same setup.
        /// </summary>
        public ctlItemSelection() : this(Myfilter.Default)
        {
        }

        /// <summary>
        /// Builds the child controls, fills the exchange list for the given filter, creates the
        /// stopped debounce timer and wires the shared key and focus handlers. Any exception is
        /// only logged, so a failure partway leaves the control partly set up with no error for the
        /// caller.
        /// </summary>
        public ctlItemSelection(ctlItemSelection.Myfilter filter = Myfilter.Default)
        {
            try
            {
                Logger.Debug("ctlItemSelection - IN");

                // Must run first, because every later line uses the combo boxes it creates.
                InitializeComponent();

                thefilter = filter;

                // Only the exchange combo is filled here, and directly through Items rather than
                // DataSource. Every other combo gets its list later, from the handlers, as
                // selections are made.
                cbexchange.Items.AddRange(ApplicationDefaults.GetDefault_Exchanges(thefilter));

                // The timer is created once per control and reused for every burst of edits.
                thetimer = new System.Timers.Timer();
                thetimer.Interval = theinterval;
                // Removing a handler before adding it keeps one subscription even if this wiring
                // runs twice. The same remove-then-add pattern is used for every handler below.
                thetimer.Elapsed -= thetimer_Elapsed;
                thetimer.Elapsed += thetimer_Elapsed;
                // Starts stopped. The first change handler to finish turns it on.
                thetimer.Enabled = false;

                // KeyDown goes to seven combos. cbTradeType is left out of this list and the focus
                // lists below, so Enter and hot keys typed there are not forwarded by this route.
                cbexchange.KeyDown -= Itemselection_KeyDown;
                cbexchange.KeyDown += Itemselection_KeyDown;

                cbequity.KeyDown -= Itemselection_KeyDown;
                cbequity.KeyDown += Itemselection_KeyDown;

                cbInstrumenttype.KeyDown -= Itemselection_KeyDown;
                cbInstrumenttype.KeyDown += Itemselection_KeyDown;

                cbcepe.KeyDown -= Itemselection_KeyDown;
                cbcepe.KeyDown += Itemselection_KeyDown;

                cbfnoexpirydate.KeyDown -= Itemselection_KeyDown;
                cbfnoexpirydate.KeyDown += Itemselection_KeyDown;

                cbfnostrikeprice.KeyDown -= Itemselection_KeyDown;
                cbfnostrikeprice.KeyDown += Itemselection_KeyDown;

                cbCompanyName.KeyDown -= Itemselection_KeyDown;
                cbCompanyName.KeyDown += Itemselection_KeyDown;

                // GotFocus and LostFocus of the same seven combos are relayed through
                // ItemSelection_Focus with the combo as sender.
                cbexchange.GotFocus -= ItemSelection_GotFocus;
                cbexchange.GotFocus += ItemSelection_GotFocus;

                cbInstrumenttype.GotFocus -= ItemSelection_GotFocus;
                cbInstrumenttype.GotFocus += ItemSelection_GotFocus;

                cbequity.GotFocus -= ItemSelection_GotFocus;
                cbequity.GotFocus += ItemSelection_GotFocus;

                cbcepe.GotFocus -= ItemSelection_GotFocus;
                cbcepe.GotFocus += ItemSelection_GotFocus;

                cbfnoexpirydate.GotFocus -= ItemSelection_GotFocus;
                cbfnoexpirydate.GotFocus += ItemSelection_GotFocus;

                cbfnostrikeprice.GotFocus -= ItemSelection_GotFocus;
                cbfnostrikeprice.GotFocus += ItemSelection_GotFocus;

                cbCompanyName.GotFocus -= ItemSelection_GotFocus;
                cbCompanyName.GotFocus += ItemSelection_GotFocus;

                cbexchange.LostFocus -= ItemSelection_LostFocus;
                cbexchange.LostFocus += ItemSelection_LostFocus;

                cbInstrumenttype.LostFocus -= ItemSelection_LostFocus;
                cbInstrumenttype.LostFocus += ItemSelection_LostFocus;

                cbequity.LostFocus -= ItemSelection_LostFocus;
                cbequity.LostFocus += ItemSelection_LostFocus;

                cbcepe.LostFocus -= ItemSelection_LostFocus;
                cbcepe.LostFocus += ItemSelection_LostFocus;

                cbfnoexpirydate.LostFocus -= ItemSelection_LostFocus;
                cbfnoexpirydate.LostFocus += ItemSelection_LostFocus;

                cbfnostrikeprice.LostFocus -= ItemSelection_LostFocus;
                cbfnostrikeprice.LostFocus += ItemSelection_LostFocus;

                cbCompanyName.LostFocus -= ItemSelection_LostFocus;
                cbCompanyName.LostFocus += ItemSelection_LostFocus;

                Logger.Debug("ctlItemSelection - OUT");
            }
            catch (Exception ex)
            {
                // Logged and swallowed. Handlers wired before the failure stay attached.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Raised with the BasicStockInformation record as sender, not the combo, together with the
        /// original key arguments. The empty delegate initializer lets the event be raised with no
        /// subscribers without a null check.
        /// </summary>
        public event KeyEventHandler ItemSelection_KeyDown = delegate { };
        /// <summary>
        /// Raised on each got-focus (true) and lost-focus (false) of the seven wired combos.
        /// </summary>
        public event EventHandler<itemselectionevenargs> ItemSelection_Focus = delegate { };
        public event EventHandler equityTextChanged = delegate { };

        void ItemSelection_LostFocus(object sender, EventArgs e)
        {
            // The combo that lost focus is passed on as sender.
            this.ItemSelection_Focus(sender, new itemselectionevenargs(false));
        }

        void ItemSelection_GotFocus(object sender, EventArgs e)
        {
            this.ItemSelection_Focus(sender, new itemselectionevenargs(true));
        }

        /// <summary>
        /// Turns combo keys into selection events. Enter counts only when the combo's text exactly
        /// equals one of its items; getBSI then builds the record, the event is raised and the text
        /// is selected, so the next keystroke replaces it. Escape, F1, F2, F6, Alt+F1, Alt+F2 and
        /// the plus and minus keys are forwarded with the record whatever the text. Any other key
        /// does nothing, and so does Enter on partial text.
        /// </summary>
        private void Itemselection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Logger.Debug("Itemselection_KeyDown - IN");

                // Keys.Return and Keys.Enter are the same value, so the Enter that
                // thetimer_Elapsed sends takes this path. Items.Contains needs an exact item: with
                // items "NSE" and "NFO", the text "NF" fails and nothing is raised.
                if (e.KeyCode == Keys.Return && ItemSelection_KeyDown != null && sender != null && (sender as M4ComboBox).Items.Contains((sender as M4ComboBox).Text))
                {
                    {
                        BasicStockInformation bsi = getBSI();
                        // getBSI returns null only when a lookup threw, and then no event is
                        // raised. A selection that matches no contract still yields a non-null
                        // empty record, and that record is raised.
                        if (bsi != null)
                        {
                            ItemSelection_KeyDown(bsi, e);
                            (sender as M4ComboBox).SelectAll();
                        }
                        // Ends Enter handling here even when no record was built, so Enter never
                        // reaches the hot-key test below.
                        return;
                    }
                }
                // KeyData includes modifier keys, so Escape, F1, F2, F6 and the plus and minus
                // keys match only when pressed alone; Shift+F1, for example, does nothing. Alt+F1
                // and Alt+F2 are tested through KeyCode plus the Alt flag. This path never reads
                // sender, so a null ActiveComboBox passed on Escape does no harm.
                if (e.KeyData == Keys.Escape || e.KeyData == Keys.F6 || e.KeyData == Keys.F1 || e.KeyData == Keys.F2 || e.Alt && e.KeyCode == Keys.F1 || e.Alt && e.KeyCode == Keys.F2 || e.KeyData == Keys.Add || e.KeyData == Keys.Subtract || e.KeyData == Keys.Oemplus || e.KeyData == Keys.OemMinus)
                {
                    BasicStockInformation bsi = getBSI();
                    if (bsi != null)
                    {
                        // The caller gets the record and reads e.KeyData to tell which key was
                        // pressed.
                        ItemSelection_KeyDown(bsi, e);
                    }
                    return;
                }

                Logger.Debug("Itemselection_KeyDown - OUT");

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Finds the contract that matches the current combo values. NSE looks the symbol up in
        /// NSEdick under the instrument type. BSE looks it up in BSEdick under the cbcepe text. The
        /// four derivative exchanges go through [instrument type][symbol] and match the full name
        /// in cbCompanyName. With no match the result is a new, empty BasicStockInformation. A
        /// missing dictionary key throws, which is logged and turned into null.
        /// </summary>
        public virtual BasicStockInformation getBSI()
        {
            try
            {
                Logger.Debug("getBSI - IN");

                BasicStockInformation basdata = new BasicStockInformation();
                // An exchange text outside the six cases skips every lookup and returns the empty
                // record.
                switch (cbexchange.Text)
                {
                    case "NSE":
                        // Exists guards First, which throws when nothing matches. Together they
                        // scan the list twice, and both return the first symbol match.
                        if (ContractFileCaching.NSEdick[cbInstrumenttype.Text].Item3.Exists(n => n.Symbol.Equals(cbequity.Text)))
                        {
                            basdata = ContractFileCaching.NSEdick[cbInstrumenttype.Text].Item3.First(n => n.Symbol.Equals(cbequity.Text));
                        }
                        break;
                    // For BSE the key is the cbcepe text, not cbInstrumenttype, and the contract
                    // list is Item4 of that entry.
                    case "BSE":
                        if (ContractFileCaching.BSEdick[cbcepe.Text].Item4.Exists(n => n.Symbol.Equals(cbequity.Text)))
                        {
                            basdata = ContractFileCaching.BSEdick[cbcepe.Text].Item4.First(n => n.Symbol.Equals(cbequity.Text));
                        }
                        break;
                    // Derivative lookups need both the instrument-type key and the symbol key to
                    // exist. They match on CompanyName only, so an expiry, strike or CE/PE choice
                    // counts only once it is reflected in the text of cbCompanyName.
                    case "NFO":
                        if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(cbCompanyName.Text)))
                        {
                            basdata = ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(cbCompanyName.Text));
                        }
                        break;
                    case "CDS":
                        if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(cbCompanyName.Text)))
                        {
                            basdata = ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(cbCompanyName.Text));
                        }
                        break;
                    case "BFO":
                        if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(cbCompanyName.Text)))
                        {
                            basdata = ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(cbCompanyName.Text));
                        }
                        break;
                    case "BCD":
                        if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(cbCompanyName.Text)))
                        {
                            basdata = ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(cbCompanyName.Text));
                        }
                        break;
                }

                // Side effect on shared state: each call that returns a record overwrites
                // frmMain's static fields with the record's Exchange and Series. When nothing
                // matched, those are whatever a new BasicStockInformation holds.
                frmMain._Exchange = basdata.Exchange;
                frmMain._Series = basdata.Series;


                Logger.Debug("getBSI - OUT");

                return basdata;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // Null tells Itemselection_KeyDown not to raise an event.
                return null;
            }
        }

        /// <summary>
        /// Does nothing. All setup happens in the constructor.
        /// </summary>
        private void ctlItemSelection_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the contract that matches the chosen strike. For each derivative exchange it
        /// takes the first contract in the [instrument type][symbol] list that matches expiry
        /// (futures) or expiry, strike and CE/PE (options), and selects its name in cbCompanyName.
        /// That changes the name text and so runs cbCompanyName_TextChanged. Unlike the other
        /// handlers, this one checks neither BlockEvent nor whether the text is an item.
        /// </summary>
        private void cbfnostrikeprice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;

                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;

                // The timer restarts at the top here, before the cascade, whereas the other
                // handlers restart it at the end. An early failure below therefore still leaves
                // the debounce running.
                thetimer.Enabled = true;

                switch (cbexchange.Text)
                {
                    case "BFO":
                        // BFO types are told apart by their second letter: "IF" and "SF" give "F"
                        // (futures), "IO" and "SO" give "O" (options). Any other second letter
                        // matches neither case. A type shorter than two characters makes Substring
                        // throw, which the outer catch logs.
                        switch (cbInstrumenttype.Text.Substring(1, 1))
                        {
                            case "F":
                                // BFO futures need only an expiry, and the first contract with
                                // that expiry wins.
                                if (cbfnoexpirydate.Text.Length > 0)
                                {
                                    if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        // IndexOf returns -1 when the name is not in the bound
                                        // list. Setting SelectedIndex to -1 then clears the name
                                        // selection instead of throwing.
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;

                            case "O":
                                // Options need all three fields. Until expiry, strike and CE/PE
                                // are all non-empty, nothing is selected.
                                if (cbfnoexpirydate.Text.Length > 0 && cbfnostrikeprice.Text.Length > 0 && cbcepe.Text.Length > 0)
                                {
                                    if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;
                        }
                        break;
                    case "BCD":
                        // NFO, CDS and BCD use the first three letters instead: "FUTIDX" gives
                        // "FUT" and "OPTCUR" gives "OPT". Types shorter than three characters
                        // throw and are logged.
                        switch (cbInstrumenttype.Text.Substring(0, 3))
                        {

                            case "FUT":
                                // For BCD (and CDS below) futures, the guard checks only the
                                // expiry, but the match also compares CE/PE and strike. A contract
                                // is found only when those contract fields equal the current texts
                                // of cbcepe and cbfnostrikeprice, even when those texts are empty.
                                if (cbfnoexpirydate.Text.Length > 0)
                                {
                                    if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;

                            case "OPT":
                                if (cbfnoexpirydate.Text.Length > 0 && cbfnostrikeprice.Text.Length > 0 && cbcepe.Text.Length > 0)
                                {
                                    if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;

                        }
                        break;

                    case "NFO":
                        switch (cbInstrumenttype.Text.Substring(0, 3))
                        {
                            case "FUT":
                                if (cbfnoexpirydate.Text.Length > 0)
                                {
                                    // NFO futures match on expiry alone, like BFO futures.
                                    if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;
                            case "OPT":
                                if (cbfnoexpirydate.Text.Length > 0 && cbfnostrikeprice.Text.Length > 0 && cbcepe.Text.Length > 0)
                                {
                                    if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;
                        }
                        break;
                    case "CDS":
                        switch (cbInstrumenttype.Text.Substring(0, 3))
                        {
                            case "FUT":
                                if (cbfnoexpirydate.Text.Length > 0)
                                {
                                    if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;
                            case "OPT":
                                if (cbfnoexpirydate.Text.Length > 0 && cbfnostrikeprice.Text.Length > 0 && cbcepe.Text.Length > 0)
                                {
                                    if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CEPE.Equals(cbcepe.Text) && n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                break;
                        }
                        break;
                    // NSE and BSE contracts have no strike, so a strike change does nothing for
                    // them.
                    case "NSE":
                        break;
                    case "BSE":
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a CE/PE change, which means something different per exchange. For BSE, cbcepe
        /// holds the BSEdick key, so a change rebinds the symbol, name and instrument-type lists to
        /// that entry. For option types on the derivative exchanges, it selects the contract
        /// matching expiry, strike and CE/PE in cbCompanyName. Work happens only when the text
        /// exactly equals an item and BlockEvent is false.
        /// </summary>
        private void cbcepe_TextChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;

                
                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;
                
                // Partial text, or text typed from code that is not in the list, skips the cascade
                // but still restarts the timer below.
                if (cbcepe.Items.IndexOf((sender as M4ComboBox).Text) > -1 && !BlockEvent)
                {
                    switch (cbexchange.Text)
                    {
                        case "NSE":
                            break;
                        case "BSE":
                            if (id)
                                cbInstrumenttype.Visible = true;
                            // Instrument type is enabled unconditionally; its visibility follows
                            // id.
                            cbInstrumenttype.Enabled = true;
                            // Each DataSource is set to null before the new list is assigned,
                            // which drops the old binding first. The same clear-then-bind order is
                            // used throughout this class.
                            cbequity.DataSource = null;
                            cbCompanyName.DataSource = null;
                            cbInstrumenttype.DataSource = null;

                            // The index syncing in the symbol, name and instrument-type handlers
                            // assumes that position i in Item2, Item3 and Item1 describes the same
                            // contract.
                            cbequity.DataSource = ContractFileCaching.BSEdick[cbcepe.Text].Item2;
                            cbCompanyName.DataSource = ContractFileCaching.BSEdick[cbcepe.Text].Item3;
                            cbInstrumenttype.DataSource = ContractFileCaching.BSEdick[cbcepe.Text].Item1;
                            break;
                        case "NFO":
                            // Futures carry no CE/PE, so only option types are looked up.
                            if (cbInstrumenttype.Text.Substring(0, 3) == "OPT")
                            {

                                try
                                {
                                    // Returning here also skips the timer restart at the end of
                                    // the method. An option selection with a missing field
                                    // therefore leaves the timer stopped until another handler
                                    // starts it.
                                    if (cbfnoexpirydate.Text.Length <= 0 || cbfnostrikeprice.Text.Length <= 0 || cbcepe.Text.Length <= 0)
                                        return;

                                    // Matches on all three fields and selects the first such
                                    // contract's name. The same lookup is repeated below for CDS,
                                    // BFO and BCD.
                                    if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;

                                    }
                                }
                                catch (Exception exe)
                                {
                                    // Failures in this lookup are logged here, and the method goes
                                    // on to restart the timer.
                                    Logger.Error(exe.Message + exe.StackTrace);
                                }
                            }
                            break;
                        case "CDS":
                            if (cbInstrumenttype.Text.Substring(0, 3) == "OPT")
                            {

                                try
                                {
                                    if (cbfnoexpirydate.Text.Length <= 0 || cbfnostrikeprice.Text.Length <= 0 || cbcepe.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                catch (Exception exe)
                                {
                                    Logger.Error(exe.Message + exe.StackTrace);
                                }

                            }
                            break;
                        case "BFO":
                            // BFO options are the types whose second letter is "O", matching the
                            // test in cbfnostrikeprice_TextChanged.
                            if (cbInstrumenttype.Text.Substring(1, 1) == "O")
                            {
                                try
                                {
                                    if (cbfnoexpirydate.Text.Length <= 0 || cbfnostrikeprice.Text.Length <= 0 || cbcepe.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                catch (Exception exe)
                                {
                                    Logger.Error(exe.Message + exe.StackTrace);
                                }

                            }
                            break;
                        case "BCD":
                            if (cbInstrumenttype.Text.Substring(0, 3) == "OPT")
                            {
                                try
                                {
                                    if (cbfnoexpirydate.Text.Length <= 0 || cbfnostrikeprice.Text.Length <= 0 || cbcepe.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text) && n.StrikePrice.Equals(cbfnostrikeprice.Text) && n.CEPE.Equals(cbcepe.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                }
                                catch (Exception exe)
                                {
                                    Logger.Error(exe.Message + exe.StackTrace);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }


                // Restarting after the cascade starts the debounce countdown from the end of this
                // change.
                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Limits typing in cbcepe to text that starts some item. It joins the text before the
        /// caret with the typed character and swallows the key when FindString finds no item
        /// beginning with that; FindString ignores case. With items "CE" and "PE", typing "C"
        /// passes and "X" is dropped. Unlike cbTradeType_KeyPress, it neither upper-cases letters
        /// nor exempts control characters.
        /// </summary>
        private void cbcepe_KePress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Text from the caret onward, including any selection the key would replace, is
                // left out of the candidate.
                String finalString = cbcepe.Text.Substring(0, cbcepe.SelectionStart) + e.KeyChar.ToString();
                if (cbcepe.FindString(finalString) == -1) e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles an expiry change. Futures select the contract with that expiry in cbCompanyName.
        /// Options rebuild the strike list for that expiry. The strike combo is turned off first
        /// and turned back on only on the option path, so futures leave it off. It acts only on an
        /// exact item match with BlockEvent false, and cbequity_TextChanged also calls it directly
        /// after rebinding the expiry list.
        /// </summary>
        private void cbfnoexpirydate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;

                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;

                // Uses the sender's text against cbfnoexpirydate's items. Only cbfnoexpirydate is
                // wired to this handler, and the direct calls pass it as sender.
                if (cbfnoexpirydate.Items.IndexOf((sender as M4ComboBox).Text) > -1 && !BlockEvent)
                {
                    switch (cbexchange.Text)
                    {
                        case "NSE":
                            break;
                        case "BSE":
                            break;
                        case "NFO":
                            // Strike is switched off for every NFO type here; the option branch
                            // below switches it back on.
                            if (id)
                                cbfnostrikeprice.Visible = false;
                            cbfnostrikeprice.Enabled = false;
                            // A type shorter than three characters throws here and is logged, and
                            // then the timer is not restarted.
                            switch (cbInstrumenttype.Text.Substring(0, 3))
                            {

                                case "FUT":
                                    // Returning here, like the other early returns in this method,
                                    // skips the timer restart at the end.
                                    if (cbfnoexpirydate.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                    break;

                                case "OPT":
                                    if (id)
                                        cbfnostrikeprice.Visible = true;
                                    cbfnostrikeprice.Enabled = true;
                                    List<string> splist = ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item2[cbfnoexpirydate.Text].Distinct().ToList();
                                    List<double> thesplist = new List<double>();
                                    splist.ForEach(n => thesplist.Add(Convert.ToDouble(n)));
                                    thesplist.Sort();
                                    splist.Clear();
                                    // Distinct ran on the raw strings, so "100" and "100.00" would
                                    // both survive it and both become "100.00".
                                    thesplist.ForEach(n => splist.Add(n.ToString("0.00")));

                                    // Strike matching in cbfnostrikeprice_TextChanged and
                                    // cbCompanyName_TextChanged compares contract StrikePrice
                                    // strings with these formatted texts. Contracts must therefore
                                    // carry strikes in the same two-decimal form to be found.
                                    cbfnostrikeprice.DataSource = null;
                                    cbfnostrikeprice.DataSource = splist;

                                    break;
                            }
                            break;
                        case "CDS":
                            if (id)
                                cbfnostrikeprice.Visible = false;
                            cbfnostrikeprice.Enabled = false;

                            switch (cbInstrumenttype.Text.Substring(0, 3))
                            {

                                case "FUT":
                                    if (cbfnoexpirydate.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                    break;

                                case "OPT":
                                    if (id)
                                        cbfnostrikeprice.Visible = true;
                                    cbfnostrikeprice.Enabled = true;
                                    // Same strike rebuild for CDS options, read from CDSdick.
                                    List<string> splist = ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item2[cbfnoexpirydate.Text].Distinct().ToList();
                                    List<double> thesplist = new List<double>();
                                    splist.ForEach(n => thesplist.Add(Convert.ToDouble(n)));
                                    thesplist.Sort();
                                    splist.Clear();
                                    thesplist.ForEach(n => splist.Add(n.ToString("0.00")));

                                    cbfnostrikeprice.DataSource = null;
                                    cbfnostrikeprice.DataSource = splist;

                                    break;
                            }
                            break;
                        case "BFO":
                            if (id)
                                cbfnostrikeprice.Visible = false;
                            cbfnostrikeprice.Enabled = false;
                            // BFO picks futures and options by second letter, as in the other BFO
                            // branches.
                            switch (cbInstrumenttype.Text.Substring(1, 1))
                            {

                                case "F":
                                    if (cbfnoexpirydate.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                    break;

                                case "O":
                                    if (id)
                                        cbfnostrikeprice.Visible = true;
                                    cbfnostrikeprice.Enabled = true;
                                    // Same strike rebuild for BFO options, read from BFOdick.
                                    List<string> splist = ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item2[cbfnoexpirydate.Text].Distinct().ToList();
                                    List<double> thesplist = new List<double>();
                                    splist.ForEach(n => thesplist.Add(Convert.ToDouble(n)));
                                    thesplist.Sort();
                                    splist.Clear();
                                    thesplist.ForEach(n => splist.Add(n.ToString("0.00")));

                                    cbfnostrikeprice.DataSource = null;
                                    cbfnostrikeprice.DataSource = splist;

                                    break;
                            }
                            break;
                        case "BCD":
                            if (id)
                                cbfnostrikeprice.Visible = false;
                            cbfnostrikeprice.Enabled = false;
                            switch (cbInstrumenttype.Text.Substring(0, 3))
                            {

                                case "FUT":
                                    if (cbfnoexpirydate.Text.Length <= 0)
                                        return;

                                    if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)))
                                    {
                                        int index = cbCompanyName.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.ExpiryDate.Equals(cbfnoexpirydate.Text)).CompanyName);
                                        cbCompanyName.SelectedIndex = index;
                                    }
                                    break;

                                case "OPT":
                                    if (id)
                                        cbfnostrikeprice.Visible = true;
                                    cbfnostrikeprice.Enabled = true;
                                    
                                    // Same strike rebuild for BCD options, read from BCDdick.
                                    List<string> splist = ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item2[cbfnoexpirydate.Text].Distinct().ToList();
                                    List<double> thesplist = new List<double>();
                                    splist.ForEach(n => thesplist.Add(Convert.ToDouble(n)));
                                    thesplist.Sort();
                                    splist.Clear();
                                    thesplist.ForEach(n => splist.Add(n.ToString("0.00")));

                                    cbfnostrikeprice.DataSource = null;
                                    cbfnostrikeprice.DataSource = splist;

                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }

                // Reached only when no early return fired, so the debounce restarts only on those
                // paths.
                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a symbol change. NSE and BSE keep the name combo, and for BSE the
        /// instrument-type combo, on the same index. The derivative exchanges rebuild the expiry
        /// and name lists for [instrument type][symbol], run cbfnoexpirydate_TextChanged directly,
        /// and show the expiry combo for known types. cbInstrumenttype_TextChanged also calls this
        /// handler directly after rebinding the symbol list.
        /// </summary>
        private void cbequity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // FindString is a case-insensitive prefix search. Text that starts no item ends
                // the handler before the timer is touched. Text that starts an item passes here
                // but still fails the exact IndexOf below.
                if (cbequity.FindString((sender as M4ComboBox).Text) < 0)
                    return;

                thetimer.Enabled = false;

                M4ComboBox activecombobox = sender as M4ComboBox;
                // Unlike the other handlers, this always overwrites ActiveComboBox. After a symbol
                // change, or an instrument-type change that calls this directly, the timer's Enter
                // is sent for cbequity.
                ActiveComboBox = activecombobox;

                int index = cbequity.Items.IndexOf((sender as M4ComboBox).Text);
                // Exact index of the symbol. Reused below to move the parallel NSE and BSE lists
                // to the same position.
                if (index > -1 && !BlockEvent)
                {
                    switch (cbexchange.Text)
                    {
                        case "NSE":
                            // NSE has no expiry, so the expiry combo is switched off.
                            if(id)
                                cbfnoexpirydate.Visible = false;
                            cbfnoexpirydate.Enabled = false;
                            // The != check avoids re-setting a selection that already agrees.
                            // Setting the name index runs cbCompanyName_TextChanged, which sets
                            // this combo back only when its index differs, so the mutual updates
                            // stop after one round. The Count check skips an unbound name list.
                            if (cbCompanyName.SelectedIndex != index && cbCompanyName.Items.Count > 0)
                            {
                                cbCompanyName.SelectedIndex = index;
                            }
                            break;
                        case "BSE":
                            if(id)
                                cbfnoexpirydate.Visible = false;
                            cbfnoexpirydate.Enabled = false;
                            if (cbCompanyName.SelectedIndex != index && cbCompanyName.Items.Count > 0)
                            {
                                cbCompanyName.SelectedIndex = index;
                            }
                            // For BSE the instrument-type combo holds codes that are kept on the
                            // same index as the symbols.
                            if (cbInstrumenttype.SelectedIndex != index && cbInstrumenttype.Items.Count > 0)
                            {
                                cbInstrumenttype.SelectedIndex = index;
                            }
                            break;
                        case "NFO":
                            {
                                // dic holds parsed dates so the expiries can be sorted by date.
                                List<DateTime> dic = new List<DateTime>();
                                List<string> thedicDate = new List<string>();
                                // Item2's keys are expiry texts. They are parsed to dates so they
                                // sort by date rather than alphabetically, then written back as
                                // day, month name and year. The format item has a space after the
                                // colon, so each text starts with a space. Expiry matching
                                // elsewhere compares contract ExpiryDate strings with these texts
                                // exactly. DateTime.Parse uses the current culture, and an
                                // unparsable key throws and is logged.
                                ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item2.Keys.ToList().ForEach(n => dic.Add(DateTime.Parse(n)));
                                dic.Sort();
                                foreach (var n in dic)
                                {
                                    thedicDate.Add(String.Format("{0: dd MMM yyyy}", DateTime.Parse(n.ToString())));
                                }

                                // Both lists are cleared before either is rebound, and the name
                                // list is bound before the expiry list. Expiry handling set off by
                                // the new expiry list therefore already finds the new symbol's
                                // names in cbCompanyName.
                                cbCompanyName.DataSource = null;
                                cbfnoexpirydate.DataSource = null;
                                cbCompanyName.DataSource = ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item1;

                                cbfnoexpirydate.DataSource = thedicDate;

                                // Called directly so the strike list and name selection follow the
                                // new expiry list even when binding leaves the expiry text
                                // unchanged and raises no TextChanged.
                                this.cbfnoexpirydate_TextChanged(cbfnoexpirydate, e);


                                // Only these NFO type names show and enable the expiry combo. Any
                                // other type leaves it as it was.
                                switch (cbInstrumenttype.Text)
                                {
                                    case "FUTIDX":
                                        if (id) 
                                            cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "FUTIVX":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "FUTSTK":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "OPTIDX":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "OPTSTK":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                }
                            }
                            break;
                        case "CDS":
                            {
                                List<DateTime> dic = new List<DateTime>();
                                List<string> thedicDate = new List<string>();
                                // Same expiry rebuild for CDS, keyed by CDSdick[type][symbol].
                                ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item2.Keys.ToList().ForEach(n => dic.Add(DateTime.Parse(n)));
                                dic.Sort();

                                foreach (var n in dic)
                                {
                                    thedicDate.Add(String.Format("{0: dd MMM yyyy}", DateTime.Parse(n.ToString())));
                                }

                                // CDS clears the expiry list first, but still binds names before
                                // expiries, as for NFO.
                                cbfnoexpirydate.DataSource = null;
                                cbCompanyName.DataSource = null;

                                cbCompanyName.DataSource = ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item1;

                                cbfnoexpirydate.DataSource = thedicDate;

                                this.cbfnoexpirydate_TextChanged(cbfnoexpirydate, e);


                                // CDS shows the expiry combo only for FUTCUR and OPTCUR.
                                switch (cbInstrumenttype.Text)
                                {

                                    case "FUTCUR":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "OPTCUR":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;

                                }
                            }
                            break;
                        case "BFO":
                            {
                                List<DateTime> dic_bfo = new List<DateTime>();
                                List<string> thedicDate = new List<string>();
                                // Same expiry rebuild for BFO, keyed by BFOdick[type][symbol].
                                ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item2.Keys.ToList().ForEach(n => dic_bfo.Add(DateTime.Parse(n)));
                                dic_bfo.Sort();


                                foreach (var n in dic_bfo)
                                {
                                    thedicDate.Add(String.Format("{0: dd MMM yyyy}", DateTime.Parse(n.ToString())));
                                }

                                cbCompanyName.DataSource = null;
                                cbfnoexpirydate.DataSource = null;

                                cbCompanyName.DataSource = ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item1;

                                cbfnoexpirydate.DataSource = thedicDate;

                                this.cbfnoexpirydate_TextChanged(cbfnoexpirydate, e);


                                // BFO shows the expiry combo for IF, FUTIVX, SF, IO and SO.
                                switch (cbInstrumenttype.Text)
                                {

                                    case "IF":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "FUTIVX":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "SF":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "IO":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "SO":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;

                                }
                            }
                            break;
                        case "BCD":
                            {
                                List<DateTime> dic_bcd = new List<DateTime>();
                                List<string> thedicDate = new List<string>();
                                // Same expiry rebuild for BCD, keyed by BCDdick[type][symbol].
                                ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item2.Keys.ToList().ForEach(n => dic_bcd.Add(DateTime.Parse(n)));
                                dic_bcd.Sort();
                                foreach (var n in dic_bcd)
                                {
                                    thedicDate.Add(String.Format("{0: dd MMM yyyy}", DateTime.Parse(n.ToString())));
                                }

                                cbfnoexpirydate.DataSource = null;
                                cbCompanyName.DataSource = null;

                                cbCompanyName.DataSource = ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item1;

                                cbfnoexpirydate.DataSource = thedicDate;

                                this.cbfnoexpirydate_TextChanged(cbfnoexpirydate, e);


                                // BCD uses the same two currency type names as CDS.
                                switch (cbInstrumenttype.Text)
                                {

                                    case "FUTCUR":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;
                                    case "OPTCUR":
                                        if(id)
                                        cbfnoexpirydate.Visible = true;
                                        cbfnoexpirydate.Enabled = true;
                                        break;

                                }

                            }
                            break;
                        default:
                            break;
                    }
                }

                // Not reached when the prefix test at the top returned, so in that case the timer
                // keeps its earlier state.
                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Handles a contract-name change. NSE keeps the symbol, and BSE the symbol and code, on
        /// the same index. For derivatives it finds the contract with this exact name, selects its
        /// expiry and strike by index, and sets cbcepe to the name's last two characters. It acts
        /// only on an exact item match with BlockEvent false.
        /// </summary>
        private void cbCompanyName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;
                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;

                // Only cbCompanyName is wired to this handler, so sender and cbCompanyName are the
                // same combo.
                int index = (sender as M4ComboBox).Items.IndexOf((sender as M4ComboBox).Text);

                if (index > -1 && !BlockEvent)
                {
                    switch (cbexchange.Text)
                    {
                        case "NSE":
                            // Keeps the NSE symbol at the same position as the name. The != check
                            // stops the exchange of updates with cbequity_TextChanged.
                            if (cbequity.SelectedIndex != index && cbequity.Items.Count > 0)
                            {
                                cbequity.SelectedIndex = index;
                            }
                            break;
                        case "BSE":
                            if (cbequity.SelectedIndex != index && cbequity.Items.Count > 0)
                            {
                                cbequity.SelectedIndex = index;
                            }
                            // BSE also moves the code combo, relying on the three BSE lists being
                            // parallel.
                            if (cbInstrumenttype.SelectedIndex != index && cbInstrumenttype.Items.Count > 0)
                            {
                                cbInstrumenttype.SelectedIndex = index;
                            }
                            break;
                        case "NFO":
                            {
                                // Holding the name in a local keeps both searches on the original
                                // name, even if selecting the expiry below runs handlers that
                                // change cbCompanyName.Text.
                                string compname = cbCompanyName.Text;
                                if (ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(compname)))
                                {
                                    index = cbfnoexpirydate.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).ExpiryDate);
                                    // Setting the expiry index runs cbfnoexpirydate_TextChanged
                                    // when the expiry changes. For options that rebuilds the
                                    // strike list for the new expiry before the next line looks
                                    // the strike up, so these two steps must stay in this order.
                                    cbfnoexpirydate.SelectedIndex = index;
                                    // IndexOf gives -1 when the strike is not in the current list,
                                    // as for a future whose strike combo is unbound. That clears
                                    // the strike selection.
                                    index = cbfnostrikeprice.Items.IndexOf(ContractFileCaching.NFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).StrikePrice);
                                    cbfnostrikeprice.SelectedIndex = index;
                                    // The last two characters of the name are taken as CE/PE; a
                                    // name ending in "PE" gives "PE". A name shorter than two
                                    // characters throws and is logged. cbcepe_TextChanged acts on
                                    // the result only if it is one of its items.
                                    cbcepe.Text = compname.Substring(compname.Length - 2, 2);
                                }
                            }
                            break;
                        case "CDS":
                            {
                                string compname = cbCompanyName.Text;
                                if (ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(compname)))
                                {
                                    // CDS uses a separate local for the indices but follows the
                                    // same expiry-then-strike order.
                                    int i = cbfnoexpirydate.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).ExpiryDate);
                                    cbfnoexpirydate.SelectedIndex = i;
                                    i = cbfnostrikeprice.Items.IndexOf(ContractFileCaching.CDSdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).StrikePrice);
                                    cbfnostrikeprice.SelectedIndex = i;
                                    cbcepe.Text = compname.Substring(compname.Length - 2, 2);
                                }
                            }
                            break;
                        case "BFO":
                            {
                                string compname = cbCompanyName.Text;
                                if (ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(compname)))
                                {
                                    index = cbfnoexpirydate.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).ExpiryDate);
                                    cbfnoexpirydate.SelectedIndex = index;
                                    index = cbfnostrikeprice.Items.IndexOf(ContractFileCaching.BFOdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname)).StrikePrice);
                                    cbfnostrikeprice.SelectedIndex = index;
                                    cbcepe.Text = compname.Substring(compname.Length - 2, 2);
                                }
                            }
                            break;
                        case "BCD":
                            {
                                string compname_bcd = cbCompanyName.Text;
                                if (ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.Exists(n => n.CompanyName.Equals(compname_bcd)))
                                {
                                    int i = cbfnoexpirydate.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname_bcd)).ExpiryDate);
                                    cbfnoexpirydate.SelectedIndex = i;
                                    i = cbfnostrikeprice.Items.IndexOf(ContractFileCaching.BCDdick[cbInstrumenttype.Text][cbequity.Text].Item3.First(n => n.CompanyName.Equals(compname_bcd)).StrikePrice);
                                    cbfnostrikeprice.SelectedIndex = i;
                                    cbcepe.Text = compname_bcd.Substring(compname_bcd.Length - 2, 2);
                                }
                            }

                            break;

                        default:
                            break;

                    }
                }
                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles an instrument-type change. NSE rebinds the symbol and name lists from
        /// NSEdick[type]. For BSE this combo holds codes: symbol and name follow by index, and
        /// cbcepe gets the series mapped by code2series. For derivatives it shows or hides CE/PE
        /// and strike by future or option type, offers "CE" and "PE", binds the symbol list to the
        /// keys of [type], and runs cbequity_TextChanged directly.
        /// </summary>
        public void cbInstrumenttype_TextChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;

                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;

                // Exact index of the type, used by BSE to sync the parallel lists. Other exchanges
                // only need it to be non-negative.
                int index = (sender as M4ComboBox).Items.IndexOf((sender as M4ComboBox).Text);
                
                if (index > -1 && !BlockEvent)
                {
                    switch (cbexchange.Text)
                    {
                        case "NSE":

                            // Clearing and rebinding both lists makes symbols and names follow the
                            // new NSE instrument type, at matching positions.
                            cbequity.DataSource = null;
                            cbCompanyName.DataSource = null;

                            cbequity.DataSource = ContractFileCaching.NSEdick[cbInstrumenttype.Text].Item1;
                            cbCompanyName.DataSource = ContractFileCaching.NSEdick[cbInstrumenttype.Text].Item2;
                            break;
                        case "BSE":
                            if (cbequity.SelectedIndex != index && cbequity.Items.Count > 0)
                            {
                                cbequity.SelectedIndex = index;
                            }
                            if (cbCompanyName.SelectedIndex != index && cbCompanyName.Items.Count > 0)
                            {
                                cbCompanyName.SelectedIndex = index;
                            }
                            // code2series maps the code shown here to the BSEdick key held by
                            // cbcepe. A code missing from it throws KeyNotFoundException, which is
                            // logged. Setting cbcepe.Text can run cbcepe_TextChanged, which for
                            // BSE rebinds this combo's own list.
                            cbcepe.Text = ContractFileCaching.code2series[(sender as M4ComboBox).Text];
                            break;
                        case "NFO":
                            // Futures types hide and disable CE/PE and strike. Option types show
                            // them and bind the fixed "CE"/"PE" pair. An unlisted type leaves both
                            // as they were.
                            switch ((sender as M4ComboBox).Text)
                            {
                                case "FUTIDX":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "FUTIVX":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "FUTSTK":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "OPTIDX":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                                case "OPTSTK":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                            }

                            // Every derivative type gets the expiry combo, whatever the switch
                            // above chose.
                            if(id)
                                cbfnoexpirydate.Visible = true;
                            cbfnoexpirydate.Enabled = true;

                            cbequity.DataSource = null;
                            // The symbol list is the keys of NFOdick[type], which are the
                            // second-level keys in every [type][symbol] lookup.
                            cbequity.DataSource = ContractFileCaching.NFOdick[cbInstrumenttype.Text].Keys.ToArray();

                            // Called directly with cbequity as sender, so the expiry and name
                            // lists are rebuilt even when the first symbol in the new list equals
                            // the old text. This also makes cbequity the ActiveComboBox.
                            this.cbequity_TextChanged(cbequity, e);

                            break;
                        case "CDS":
                            // CDS has one futures type and one options type.
                            switch ((sender as M4ComboBox).Text)
                            {
                                case "FUTCUR":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "OPTCUR":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                            }

                            if(id)
                                cbfnoexpirydate.Visible = true;
                            cbfnoexpirydate.Enabled = true;

                            cbequity.DataSource = null;
                            // Same symbol rebinding and direct call as NFO, from CDSdick.
                            cbequity.DataSource = ContractFileCaching.CDSdick[cbInstrumenttype.Text].Keys.ToArray();

                            this.cbequity_TextChanged(cbequity, e);

                            break;
                        case "BFO":
                            // BFO types use their own short names, with the same future/option
                            // split as the other exchanges.
                            switch ((sender as M4ComboBox).Text)
                            {
                                case "IF":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "FUTIVX":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "SF":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "IO":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                                case "SO":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                            }
                            if(id)
                                cbfnoexpirydate.Visible = true;
                            cbfnoexpirydate.Enabled = true;


                            cbequity.DataSource = null;
                            // Same symbol rebinding and direct call as NFO, from BFOdick.
                            cbequity.DataSource = ContractFileCaching.BFOdick[cbInstrumenttype.Text].Keys.ToArray();

                            this.cbequity_TextChanged(cbequity, e);

                            break;
                        case "BCD":
                            // BCD follows CDS with the same two currency types.
                            switch ((sender as M4ComboBox).Text)
                            {
                                case "FUTCUR":
                                    if(id)
                                    cbcepe.Visible = false;
                                    if(id)
                                    cbfnostrikeprice.Visible = false;
                                    cbcepe.Enabled = false;
                                    cbfnostrikeprice.Enabled = false;
                                    break;
                                case "OPTCUR":
                                    if(id)
                                    cbcepe.Visible = true;
                                    if(id)
                                    cbfnostrikeprice.Visible = true;
                                    cbcepe.Enabled = true;
                                    cbfnostrikeprice.Enabled = true;
                                    cbcepe.DataSource = null;
                                    cbcepe.DataSource = new string[] { "CE", "PE" };
                                    break;
                            }

                            if(id)
                                cbfnoexpirydate.Visible = true;
                            cbfnoexpirydate.Enabled = true;

                            cbequity.DataSource = null;
                            // Same symbol rebinding and direct call as NFO, from BCDdick.
                            cbequity.DataSource = ContractFileCaching.BCDdick[cbInstrumenttype.Text].Keys.ToArray();

                            this.cbequity_TextChanged(cbequity, e);

                            break;
                        default:
                            break;
                    }

                }

                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Handles an exchange selection and sets up the whole row for it: which combos are shown
        /// and enabled, and which lists are bound. NSE and BSE get no expiry, strike or trade type.
        /// The derivative exchanges get the instrument type, and with OptionCalcualtor only option
        /// types. Binding these lists starts the rest of the cascade through the instrument-type
        /// and CE/PE handlers.
        /// </summary>
        private void cbexchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                thetimer.Enabled = false;

                M4ComboBox activecombobox = sender as M4ComboBox;
                if (ActiveComboBox == null)
                    ActiveComboBox = activecombobox;

                // Acts only on non-empty text that exactly equals an item, with BlockEvent false.
                if (!string.IsNullOrEmpty((sender as M4ComboBox).Text) && cbexchange.Items.Contains((sender as M4ComboBox).Text) && !BlockEvent)
                {
                    try
                    {
                        // The wait cursor stays up for the whole cascade. The finally block
                        // restores it even if a step throws.
                        Cursor = Cursors.WaitCursor;

                        string selectedExchange = "";
                        if (cbexchange.Text != null)
                            selectedExchange = cbexchange.SelectedItem.ToString();

                        // Switches on the selected item's text. An exchange outside the six known
                        // names falls to the default branch.
                        switch (selectedExchange)
                        {
                            case "NSE":
                                if(id)
                                    cbTradeType.Visible = false;
                                if(id)
                                    cbfnoexpirydate.Visible = false;
                                if(id)
                                    cbfnoexpirydate.Visible = false;
                                if(id)
                                    cbfnostrikeprice.Visible = false;
                                if(id)
                                    cbInstrumenttype.Visible = true;
                                if(id)
                                    cbcepe.Visible = false;

                                // These Enabled lines mirror the id-gated Visible lines above, so
                                // the NSE layout holds whether or not id is set.
                                cbTradeType.Enabled = false;
                                cbfnoexpirydate.Enabled = false;
                                cbfnoexpirydate.Enabled = false;
                                cbfnostrikeprice.Enabled = false;
                                cbInstrumenttype.Enabled = true;
                                cbcepe.Enabled = false;

                                // Drops the previous exchange's lists, so no derivative instrument
                                // types, expiries, strikes or CE/PE values are left for NSE.
                                cbInstrumenttype.DataSource = null;
                                cbfnoexpirydate.DataSource = null;
                                cbfnostrikeprice.DataSource = null;
                                cbcepe.DataSource = null;

                                cbInstrumenttype.DataSource = ContractFileCaching.NSEdick.Keys.ToArray();

                                // Preselects "EQ", which runs cbInstrumenttype_TextChanged to fill
                                // symbols and names. If "EQ" is absent, IndexOf gives -1 and
                                // nothing is selected.
                                cbInstrumenttype.SelectedIndex = cbInstrumenttype.Items.IndexOf("EQ");

                                cbequity.Enabled = true;

                                break;
                            case "BSE":
                                if(id)
                                    cbTradeType.Visible = false;
                                if(id)
                                    cbfnoexpirydate.Visible = false;
                                if(id)
                                    cbfnoexpirydate.Visible = false;
                                if(id)
                                    cbfnostrikeprice.Visible = false;
                                if(id)
                                    cbcepe.Visible = true;
                                cbTradeType.Enabled = false;
                                cbfnoexpirydate.Enabled = false;
                                cbfnoexpirydate.Enabled = false;
                                cbfnostrikeprice.Enabled = false;
                                cbcepe.Enabled = true;

                                // The instrument-type list is not cleared or rebound here for BSE.
                                cbfnoexpirydate.DataSource = null;
                                cbfnostrikeprice.DataSource = null;
                                cbcepe.DataSource = null;

                                // Binding the BSEdick keys into cbcepe leads to
                                // cbcepe_TextChanged, which binds symbol, name and instrument type
                                // for the chosen key.
                                cbcepe.DataSource = ContractFileCaching.BSEdick.Keys.ToArray();

                                break;
                            case "NFO":
                                // Trade type is hidden only for hosts other than the two
                                // calculators, and only when id is set. It is enabled for every
                                // host.
                                if (thefilter != Myfilter.OptionCalcualtor && thefilter != Myfilter.MarginCalcualtor)
                                {
                                    if(id)
                                        cbTradeType.Visible = false;
                                }
                                if(id)
                                    cbInstrumenttype.Visible = true;
                                cbTradeType.Enabled = true;
                                cbInstrumenttype.Enabled = true;

                                // The option calculator gets only option types. The case ends
                                // here, so the trade-type list keeps whatever it held before.
                                if (thefilter == Myfilter.OptionCalcualtor)
                                {
                                    cbInstrumenttype.DataSource = null;

                                    cbInstrumenttype.DataSource = new String[] { "OPTIDX", "OPTSTK" };
                                    break;
                                }
                                cbTradeType.DataSource = null;
                                cbInstrumenttype.DataSource = null;

                                // Other hosts get the default derivative trade types and every NFO
                                // instrument type.
                                cbTradeType.DataSource = ApplicationDefaults.DerivativeTradeTypes();
                                cbInstrumenttype.DataSource = ContractFileCaching.NFOdick.Keys.ToArray();

                                break;
                            case "CDS":
                                if (thefilter != Myfilter.OptionCalcualtor && thefilter != Myfilter.MarginCalcualtor)
                                {
                                    if(id)
                                        cbTradeType.Visible = false;
                                }

                                if(id)
                                    cbInstrumenttype.Visible = true;
                                cbTradeType.Enabled = true;
                                cbInstrumenttype.Enabled = true;

                                if (thefilter == Myfilter.OptionCalcualtor)
                                {
                                    cbInstrumenttype.DataSource = null;
                                    // The option calculator sees only the currency option type.
                                    cbInstrumenttype.DataSource = new String[] { "OPTCUR" };
                                    break;
                                }

                                // The trade-type text is cleared before the list is replaced with
                                // the fixed Normal and Spread entries.
                                cbTradeType.Text = null;

                                cbInstrumenttype.DataSource = null;
                                cbTradeType.DataSource = null;

                                cbTradeType.DataSource = new String[] { "Normal", "Spread" };
                                cbInstrumenttype.DataSource = ContractFileCaching.CDSdick.Keys.ToArray();

                                break;
                            case "BFO":
                                if (thefilter != Myfilter.OptionCalcualtor && thefilter != Myfilter.MarginCalcualtor)
                                {
                                    if(id)
                                        cbTradeType.Visible = false;
                                }

                                if(id)
                                    cbInstrumenttype.Visible = true;
                                cbTradeType.Enabled = true;
                                cbInstrumenttype.Enabled = true;

                                if (thefilter == Myfilter.OptionCalcualtor)
                                {
                                    cbInstrumenttype.DataSource = null;

                                    // With ISBSTK false only "IO" is offered; with it true "SO" is
                                    // added. cbexchange_TextChanged applies the same flag to the
                                    // full BFO list.
                                    if (frmMain.GInstance.ISBSTK == false)
                                    {
                                        cbInstrumenttype.DataSource = new String[] { "IO" };
                                        break;
                                    }

                                    cbInstrumenttype.DataSource = new String[] { "IO", "SO" };
                                    break;
                                }

                                cbTradeType.DataSource = null;
                                cbInstrumenttype.DataSource = null;

                                cbTradeType.DataSource = ApplicationDefaults.DerivativeTradeTypes();
                                // Every BFO type is bound here. cbexchange_TextChanged removes SO
                                // and SF from the items when ISBSTK is not true.
                                cbInstrumenttype.DataSource = ContractFileCaching.BFOdick.Keys.ToArray();

                                break;
                            case "BCD":
                                if (thefilter != Myfilter.OptionCalcualtor && thefilter != Myfilter.MarginCalcualtor)
                                {
                                    if(id)
                                        cbTradeType.Visible = false;
                                }
                                if(id)
                                    cbInstrumenttype.Visible = true;
                                cbTradeType.Enabled = true;
                                cbInstrumenttype.Enabled = true;

                                if (thefilter == Myfilter.OptionCalcualtor)
                                {
                                    cbInstrumenttype.DataSource = null;

                                    // BCD under the option calculator offers only the currency
                                    // option type, as CDS does.
                                    cbInstrumenttype.DataSource = new String[] { "OPTCUR" };
                                    break;
                                }


                                cbTradeType.Text = null;

                                cbInstrumenttype.DataSource = null;
                                cbTradeType.DataSource = null;

                                cbTradeType.DataSource = new String[] { "Normal", "Spread" };
                                cbInstrumenttype.DataSource = ContractFileCaching.BCDdick.Keys.ToArray();
                                break;
                            default:
                                // An unknown exchange only shows and enables the exchange combo
                                // itself.
                                if(id)
                                    cbexchange.Visible = true;
                                cbexchange.Enabled = true;

                                break;
                        }
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
                // Restarts the debounce after the exchange cascade, even when the guard above
                // skipped it.
                thetimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Shared KeyPress handler for every combo except cbcepe. Letters are upper-cased before
        /// they reach the box, and the Escape character is forwarded as Escape through
        /// Itemselection_KeyDown. Printable keys are dropped when the resulting prefix matches no
        /// item. With items "NSE" and "NFO", text "N" and the caret after it: "f" becomes "F" and
        /// "NF" is kept, while "X" gives "NX" and is swallowed.
        /// </summary>
        private void cbTradeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                // Writing back to KeyChar changes the character the combo receives, so typed text
                // appears in upper case.
                e.KeyChar = char.ToUpper(e.KeyChar);
            }

            else if (e.KeyChar == (char)27)
            {
                // ActiveComboBox may be null here; the Escape path in Itemselection_KeyDown never
                // reads sender. The Escape character then reaches the range test below, where code
                // 27 ends the method.
                Itemselection_KeyDown(ActiveComboBox, new KeyEventArgs(Keys.Escape));
            }

            M4ComboBox cb = (M4ComboBox)sender;
            Char chosenKey = e.KeyChar;


            // Codes below 32, such as backspace, Enter and Escape, and codes above 126 return
            // here, so the prefix filter never blocks them.
            if ((chosenKey < 32 || chosenKey > 126))
            {
                return;
            }

            // Uses the upper-cased KeyChar, which was rewritten above, joined to the text before
            // the caret.
            String finalString = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar.ToString();
            if (cb.FindString(finalString) == -1) e.Handled = true;
        }

        /// <summary>
        /// Pushes a stored record into the combos field by field. Each assignment can run that
        /// combo's TextChanged handler, so order matters: exchange, then instrument type, then
        /// symbol rebuild the lists that the later expiry, strike, CE/PE and name texts are matched
        /// against. A null field leaves its combo unchanged. An exception is logged, possibly after
        /// only some fields were set.
        /// </summary>
        public void PopulateUIValues(BasicStockInformation BSI, bool BlockAutoEvents = false)
        {
            try
            {
                if (BSI.Exchange!=null)
                {
                    // Set first, so the exchange handlers can bind the lists the later fields
                    // depend on.
                    cbexchange.Text = BSI.Exchange;
                }
                if (BSI.InstrumentType!=null)
                {
                    // For BSE, the instrument-type combo shows the record's Code and cbcepe shows
                    // its InstrumentType, which is the BSEdick key. Other exchanges show
                    // InstrumentType and clear cbcepe; a non-null CEPE below then overwrites it.
                    // This reads BSI.Exchange, so a record with InstrumentType but no Exchange
                    // throws here and is logged.
                    cbInstrumenttype.Text =BSI.Exchange.Equals("BSE")? BSI.Code:BSI.InstrumentType;
                    cbcepe.Text = BSI.Exchange.Equals("BSE") ? BSI.InstrumentType : "";

                }
                if (BSI.Symbol!=null)
                {
                    // The symbol comes after instrument type, so the symbol list for that type is
                    // already bound.
                    cbequity.Text = BSI.Symbol;
                }
                if (BSI.TradeType!=null)
                {
                    cbTradeType.Text = BSI.TradeType;

                }
                if (BSI.CEPE!=null)
                {
                    cbcepe.Text = BSI.CEPE;

                }
                if (BSI.StrikePrice!=null)
                {
                    // Strike is set before expiry here, while cbCompanyName_TextChanged sets
                    // expiry first. An expiry change below can rebind the strike list after this
                    // text is set.
                    cbfnostrikeprice.Text = BSI.StrikePrice;

                }
                if (BSI.ExpiryDate!=null)
                {
                    // Setting the expiry can run cbfnoexpirydate_TextChanged, which for options
                    // rebinds the strike combo.
                    cbfnoexpirydate.Text = BSI.ExpiryDate;

                }
                if (BSI.CompanyName!=null)
                {
                    // The name is set last. For derivatives, cbCompanyName_TextChanged then pushes
                    // that contract's expiry, strike and CE/PE back into their combos.
                    cbCompanyName.Text = BSI.CompanyName;

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Selects the first exchange and runs the cascade from there. The exchange list must not
        /// be empty: index 0 on an empty list throws, and this method does not catch it. If index 0
        /// is already selected, no change event fires.
        /// </summary>
        public void LoadDefaultMarketWatch()
        {

            cbexchange.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on a timer thread once edits have paused for theinterval. It proceeds only if the
        /// active combo is not disposed, the control has a window handle, which Invoke needs, and
        /// TimerFacility is set. On the UI thread it then sends Enter for the active combo unless
        /// NoKeyDown, refocuses it when both focus flags allow, stops the timer and clears
        /// ActiveComboBox for the next burst.
        /// </summary>
        private void thetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!ActiveComboBox.IsDisposed && this.IsHandleCreated && TimerFacility == true)
            {
                try
                {
                    // Invoke blocks this timer thread until the UI thread has run the body, so the
                    // combos are touched only on the thread that owns them.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        if (!NoKeyDown)
                        {
                            // Takes the same path as a real Enter: an event is raised only when
                            // the active combo's text exactly equals one of its items.
                            Itemselection_KeyDown(ActiveComboBox, new KeyEventArgs(Keys.Enter));
                        }

                        // Refocuses only when the host asked for it through both flags and a combo
                        // is still recorded.
                        if (ShouldActiveCBFocus && ActiveComboBox != null && IsActiveComboBoxFocused)
                        {
                            ActiveComboBox.Focus();
                        }

                        // Stopping here makes the debounce fire once per burst. The next change
                        // handler starts it again.
                        thetimer.Enabled = false;

                        // Clearing this lets the first combo of the next burst claim it in the
                        // handlers that set it only while null.
                        ActiveComboBox = null;

                    }));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown inside the invoked body come back through Invoke and are
                    // logged here.
                    Logger.Error(ex.ToString());
                }
            }
        }



        /// <summary>
        /// Assigns the exchange text from code, which raises cbexchange_TextChanged as a user edit
        /// does.
        /// </summary>
        public void TriggerExchange(string Exchange)
        {
            cbexchange.Text = Exchange;
        }

        private void cbexchange_TextChanged(object sender, EventArgs e)
        {
            // Returns when no exchange item starts with the text, so partial typing that could
            // still become an exchange passes, while anything else stops here.
            if (cbexchange.FindString((sender as M4ComboBox).Text) < 0) return;
            // The test is != true, so the items are removed whenever the flag is false.
            if ((cbexchange.Text.Equals("BFO")) && (frmMain.GInstance.ISBSTK!=true))
            {
                // Removing a value that is not in the list changes nothing, so this can run on
                // every text change without checking first.
                cbInstrumenttype.Items.Remove("SO");
                cbInstrumenttype.Items.Remove("SF");
            }
        }




    }
}
