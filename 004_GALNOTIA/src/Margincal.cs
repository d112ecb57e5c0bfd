/*
 * Margin calculator for NFO and BFO derivative legs. A contract is picked through the debounced
 * search box and its popup grid, or through the advanced ctlItemSelection picker, and every pick
 * path copies the chosen BasicStockInformation into the shared mardata object and sets the lot
 * label and quantity box. The add button and the two row editors hand mardata to adddata, which
 * prices the single leg on a worker task, inserts or replaces its grid row on the UI thread, and
 * then prices every row together to refresh the summary labels. Deleting a row reprices the rest
 * through loadallmargincaldata, and deleting the last one runs the reset handler instead.
 */
namespace GALNOTIA
{

    using log4net;

    using Nevron.UI;
    using Nevron.UI.WinForm.Controls;
    using Nevron.UI.WinForm.Docking;

    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;



    /// <summary>
    /// Margin calculator panel. Each grid row is one leg, keyed by its streaming symbol. The
    /// summary labels show the figures for all legs priced together, and the benefit is the sum of
    /// the per-leg totals minus that combined total. The shared mardata object holds whichever
    /// contract was last picked, clicked or edited.
    /// </summary>
    public class Margincal : UserControl
    {
        /// <summary>
        /// Created and wired in the constructor rather than by the designer. searchtb_TextChanged
        /// starts it, and the tick handler and every pick path stop it, so at most one search is
        /// pending at a time.
        /// </summary>
        private Timer searchtim = null;

        /// <summary>
        /// Designer container owning timer1 and cnt_Research; Dispose releases it together with
        /// those components.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The advanced contract picker, shown only while advancedchkbox is checked. Its getBSI()
        /// result is what Enter copies into mardata, and its lot size is also what a grid cell
        /// click writes back into the quantity box.
        /// </summary>
        private ctlItemSelection marginctlItemSelection;

        private Label label3;

        private Panel panel1;

        /// <summary>
        /// Writers put "Margin Benefit : " followed by a plain number here. Its TextChanged handler
        /// then decides visibility and rewrites the text in currency form.
        /// </summary>
        private Label lbmarginbenfit;

        /// <summary>
        /// Combined total margin of all legs priced together, as returned in the tot field of the
        /// combined response.
        /// </summary>
        private Label lbtotalmargin;

        private Label lbexposuremargin;

        private Label lbspan;

        private Label label8;

        private Label label7;

        private Label label6;

        private Label label1;

        /// <summary>
        /// One row per leg, added with the streaming symbol as the row key, so row.Symbol and
        /// Rows[symbol] both refer back to that value. Column 0 is Contract, which every duplicate
        /// check compares against.
        /// </summary>
        public SymGridView gridmargin;

        private Label label9;

        private NButton btnreset;

        /// <summary>
        /// Sum of the TotalMargin cells of all rows, shown beside the combined figure so the two
        /// can be compared.
        /// </summary>
        private Label lbtotalmarginvalue;

        private Panel pnlcmb;

        private Panel pnlstrg;

        /// <summary>
        /// Shows "Strategies Added " with the current row count; dashvalue writes it with zero and
        /// both pricing paths write it after a successful combined response.
        /// </summary>
        private Label lbstatergy;

        /// <summary>
        /// Its colour, together with btnbuy's, is the only record of the chosen side;
        /// btnaddmain_Click tests btnbuy for Green.
        /// </summary>
        private Button btnsell;

        private Button btnbuy;

        private Panel panel8;

        private Panel panel7;

        private Panel panel9;

        private PictureBox pictureBox1;

        private Panel panel3;

        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Quantity editor for rows whose OptionType is not "Options"; lbindexfno inside it carries
        /// the edited row's index.
        /// </summary>
        private Panel pnleditfno;

        private NButton btneditsavefno;

        private Label lbname;

        /// <summary>
        /// Read-only; its TextChanged handler recomputes the lot count shown in lbfnolot from
        /// lblotsizefno.
        /// </summary>
        private TextBox txtqtyeditfno;

        private Label label10;

        private NButton btnpluseditfno;

        private NButton btnminuseditfno;

        private NButton btneditclosefno;

        /// <summary>
        /// Strike and quantity editor for option rows; lbindex inside it carries the edited row's
        /// index.
        /// </summary>
        private Panel pnloptionedit;

        /// <summary>
        /// Filled by optioneditload with the strikes of the row's company and expiry. On save its
        /// Text, not its selected index, chooses the new contract.
        /// </summary>
        private M4ComboBox cbstrikeprice;

        private Label lbcompany;

        private NButton btnsaveeditoption;

        /// <summary>
        /// Public layout table of the entry row; column 0 switches between a fixed 632 width for
        /// the search box and AutoSize for the advanced picker.
        /// </summary>
        public TableLayoutPanel tableLayoutPanel3;

        private NButton btnaddmain;

        private NButton btnpositive;

        /// <summary>
        /// Holds the quantity as digits. Its TextChanged handler divides it by lblotsize to show
        /// whole lots in lblotmain.
        /// </summary>
        private TextBox txtqty;

        private NButton btnnegative;

        private Label label2;

        private NButton btnadd;

        private NButton btnminus1;

        private NButton btnplus1;

        /// <summary>
        /// Lot size of the current pick, used as the step of the +/- buttons and as the divisor of
        /// the lot count. Any search text change sets it to "0".
        /// </summary>
        private Label lblotsize;

        private Label label4;

        private Label label14;

        private Label label5;

        /// <summary>
        /// Read-only quantity of the option editor, stepped by lblotsizeoptonedit.
        /// </summary>
        private TextBox txtqtyoptionedit;

        private NButton btnnegetiveeditoption;

        private NButton btnpositiveeditoption;

        private Label label12;

        /// <summary>
        /// Lot size shown in the option editor and used as its step and lot-count divisor.
        /// </summary>
        private Label lblotsizeoptonedit;

        private NButton btnoptioneditclose;

        private TableLayoutPanel tableLayoutPanel4;

        private Label lbeditoptionlot;

        /// <summary>
        /// Holds the grid index of the option row being edited, as text, from the edit click until
        /// the save button reads it back.
        /// </summary>
        private Label lbindex;

        private TableLayoutPanel tableLayoutPanel5;

        private Label label11;

        private Label lbfnolot;

        private Label lblotsizefno;

        /// <summary>
        /// Holds the grid index of the non-option row being edited, as text, read back by
        /// btneditsave_Click.
        /// </summary>
        private Label lbindexfno;

        private Label lbpremium;

        private Label lbpremiumlb;

        private FlowLayoutPanel flowLayoutPanel1;

        private Label lblotmain;

        /// <summary>
        /// First grid column, so Cells[0] in the duplicate checks is the contract name written by
        /// adddata.
        /// </summary>
        private M4DataGridViewTextBoxColumn Contract;

        private DataGridViewImageColumn bedit;

        private DataGridViewImageColumn btndel;

        private M4DataGridViewTextBoxColumn OptionType;

        private M4DataGridViewTextBoxColumn StrikePrice;

        private M4DataGridViewTextBoxColumn LotSize;

        private M4DataGridViewTextBoxColumn Qty;

        /// <summary>
        /// Stores "B" or "S"; every reader maps these to "BUY" or "SELL" before a request.
        /// </summary>
        private DataGridViewTextBoxColumn BuySell;

        private M4DataGridViewTextBoxColumn Span;

        private M4DataGridViewTextBoxColumn ExposureMargin;

        private M4DataGridViewTextBoxColumn TotalMargin;

        private DataGridViewButtonColumn btnTrade;

        private DataGridViewTextBoxColumn Company;

        /// <summary>
        /// Instrument type of the leg, used as the first key into NFOdick or BFOdick when a row is
        /// edited.
        /// </summary>
        private DataGridViewTextBoxColumn OTYpe;

        private DataGridViewTextBoxColumn Exp;

        /// <summary>
        /// Call/put code of the leg; "XX" marks a future.
        /// </summary>
        private DataGridViewTextBoxColumn cepe;

        /// <summary>
        /// Search box. Its grey placeholder text doubles as a state flag that several handlers
        /// compare against.
        /// </summary>
        private TextBox searchtb;

        /// <summary>
        /// Switches between the search box (unchecked) and the advanced picker (checked).
        /// </summary>
        private NCheckBox advancedchkbox;

        private System.Windows.Forms.Timer timer1;

        private Panel pnlsearch;

        /// <summary>
        /// Popup result list, built in code and moved in and out of Controls instead of being shown
        /// or hidden.
        /// </summary>
        private NM4DataGridView searchdgv = new NM4DataGridView();

        private string streamingsymb = string.Empty;

        private string exchange = string.Empty;

        /// <summary>
        /// Logger named after this type. Inside the class this field hides the program's static
        /// Logger class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        private Button btnbasketorder;

        /// <summary>
        /// Shared scratch object for the last picked, clicked or edited contract. adddata copies
        /// it, so replacing or changing it later does not affect legs already sent.
        /// </summary>
        private Margincalgetdata mardata = new Margincalgetdata();

        /// <summary>
        /// Context menu of the grid; the Text of each command is what gridmargin_SymOperation
        /// switches on.
        /// </summary>
        private M4ContextMenu cnt_Research;

        /// <summary>
        /// F1 shortcut; routed to the Buy case of gridmargin_SymOperation.
        /// </summary>
        private NCommand Buy;

        /// <summary>
        /// F2 shortcut; routed to the Sell case.
        /// </summary>
        private NCommand Sell;

        /// <summary>
        /// F6 shortcut; opens a snap quote for the selected row.
        /// </summary>
        private NCommand SnapQuote;

        /// <summary>
        /// Ctrl+C shortcut; opens a chart for the selected row.
        /// </summary>
        private NCommand chart;

        /// <summary>
        /// Shift+A shortcut; adds the selected row to a watchlist.
        /// </summary>
        private NCommand nCommandwl;

        /// <summary>
        /// Ctrl+B shortcut; adds up to ten selected rows to a normal basket order.
        /// </summary>
        private NCommand nbasketorder;

        /// <summary>
        /// Alt+B shortcut; adds up to ten selected rows to an after-market basket order.
        /// </summary>
        private NCommand nafterbasketorder;

        /// <summary>
        /// Builds the panel, narrows the exchange picker and wires up the search popup. Exceptions
        /// are logged so the panel still opens.
        /// </summary>
        public Margincal()
        {
            try
            {
                // Must run first, since every following line uses controls created here.
                this.InitializeComponent();
                // Records an analytics screen view each time the panel is built.
                frmMain.GInstance.GaScreenViewTrack("marginal_calculator", "marginal_calculator", "window");
                this.GiveTabForCTLItem();
                // Applies the grid's own styling before the gridline toggle below.
                this.gridmargin.UpdateStyle(false, false, false);
                this.gridmargin.ToggleGridLines();
                this.marginctlItemSelection.id = true;
                this.marginctlItemSelection.TimerFacility = true;
                // The trade type combo is hidden; the side comes from the buy and sell buttons
                // instead.
                this.marginctlItemSelection.cbTradeType.Visible = false;

                // When the exchange list starts with "NSE", its first three entries are dropped so
                // that Items[0] names a derivatives exchange. The edit and save paths choose
                // between the NFO and BFO contract caches from the leg's own exchange.
                if (marginctlItemSelection.cbexchange.Items[0].Equals("NSE"))
                {
                    marginctlItemSelection.cbexchange.Items.RemoveAt(0);
                    marginctlItemSelection.cbexchange.Items.RemoveAt(0);
                    marginctlItemSelection.cbexchange.Items.RemoveAt(0);
                }

                pnleditfno.Visible = false;
                lbmarginbenfit.Visible = false;

                // One-shot debounce timer. Each edit to the search box restarts it, so the search
                // runs only 250 ms after the last change.
                searchtim = new System.Windows.Forms.Timer();
                searchtim.Interval = 250;
                // Removing before adding keeps exactly one subscription. Removing a handler that
                // is not attached does nothing.
                this.searchtim.Tick -= new System.EventHandler(this.searchtim_Tick);
                this.searchtim.Tick += new System.EventHandler(searchtim_Tick);

                // The result grid is built in code rather than by the designer. It is added to and
                // removed from Controls to act as a popup under the search box.
                searchdgv.UpdateStyle(true, false, false);
                this.searchdgv.ColumnHeadersVisible = false;
                this.searchdgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.searchdgv.CellClick -= new DataGridViewCellEventHandler(searchdgv_CellClick);
                this.searchdgv.CellClick += new DataGridViewCellEventHandler(searchdgv_CellClick);
                this.searchdgv.LostFocus -= new EventHandler(searchdgv_LostFocus);
                this.searchdgv.LostFocus += new EventHandler(searchdgv_LostFocus);
                this.searchdgv.KeyDown -= new KeyEventHandler(searchdgv_KeyDown);
                this.searchdgv.KeyDown += new KeyEventHandler(searchdgv_KeyDown);
                this.searchtb.LostFocus -= new EventHandler(searchtb_LostFocus);
                this.searchtb.LostFocus += new EventHandler(searchtb_LostFocus);
            }
            catch (Exception ex)
            {
                // Logging instead of rethrowing lets the panel open even if a step above fails;
                // later steps in the try block are then skipped.
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Puts the grey placeholder back when the box is left empty. Other handlers compare
        /// against this exact text, so every copy of it must stay identical.
        /// </summary>
        private void searchtb_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                // This handler is attached only to searchtb, so sender is always that box.
                if (string.IsNullOrEmpty(((TextBox)sender).Text))
                {
                    ((TextBox)sender).Text = "Search Reliance, BankNifty Future, Nifty Calls";
                    ((TextBox)sender).ForeColor = Color.DarkGray;
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Keys pressed while the result list has focus. Enter picks the selected row. Backspace,
        /// letters, digits and space go to the search box so typing continues. Escape closes the
        /// list.
        /// </summary>
        private void searchdgv_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Starts as an empty instance, so if neither cache test below matches, mardata is
                // filled from its default values.
                BasicStockInformation selectedsearchstockinfo = new BasicStockInformation();
                if (e.KeyData == Keys.Return)
                {
                    // The grid selects whole rows, so SelectedRows[0] is the highlighted result.
                    if (((DataGridView)sender).SelectedRows[0].Index > -1)
                    {
                        // The three visible cells joined by commas must equal
                        // SearchFormatter.ToString(), or the lookup below finds nothing.
                        string searchelementselect = searchdgv.SelectedRows[0].Cells[0].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();
                        // Setting the text fires searchtb_TextChanged, which zeroes quantity and
                        // lot size and restarts the timer; the lot values and timer stop below
                        // must come after this line.
                        searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                        searchtb.Focus();
                        searchtb.SelectAll();
                        // Find returns the first cached entry whose formatted text matches the row
                        // key, or null, in which case nothing else happens.
                        SearchFormatter searchelementindexobj = ContractFileCaching.Bingolist.Find(delegate (SearchFormatter n)
                        {
                            return n.ToString().Equals(searchelementselect);
                        });
                        if (searchelementindexobj != null)
                        {
                            // The cache is chosen from the "NFO:" or "BFO:" tag inside the row key.
                            if (searchelementselect.Contains("NFO:") && ContractFileCaching.NFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.Exists(n => n.CompanyName.Equals(searchelementindexobj.CompanyName)))
                            {
                                selectedsearchstockinfo = ContractFileCaching.NFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n =>
                                    n.CompanyName.Equals(searchelementindexobj.CompanyName));
                            }

                            if (searchelementselect.Contains("BFO:") && ContractFileCaching.BFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.Exists(n => n.CompanyName.Equals(searchelementindexobj.CompanyName)))
                            {
                                selectedsearchstockinfo = ContractFileCaching.BFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n =>
                                    n.CompanyName.Equals(searchelementindexobj.CompanyName));
                            }

                            // The same nine mardata fields are copied in every pick path; a new
                            // field must be added to all of them and to adddata's copy.
                            mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                            mardata.margexchange = selectedsearchstockinfo.Exchange;
                            mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                            mardata.margcontract = selectedsearchstockinfo.CompanyName;
                            mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                            mardata.margcepe = selectedsearchstockinfo.CEPE;
                            mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                            mardata.margcompany = selectedsearchstockinfo.Symbol;
                            mardata.marglotsize = selectedsearchstockinfo.LotSize;

                            // The lot label is set before the quantity so txtqty_TextChanged
                            // divides by the new lot size.
                            lblotsize.Text = mardata.marglotsize;
                            // The placeholder check leaves quantity at zero when nothing real was
                            // searched. Otherwise quantity starts at one lot.
                            if (pnlsearch.Visible && searchtb.Text.Equals("Search Reliance, BankNifty Future, Nifty Calls"))
                            {
                                txtqty.Text = "0";
                            }
                            else
                            {
                                txtqty.Text = mardata.marglotsize;
                            }
                            searchtb.Focus();
                            // Removing the popup and clearing its source closes the list. Stopping
                            // the timer keeps a pending tick from reopening it.
                            this.Controls.Remove(searchdgv);
                            searchdgv.DataSource = null;
                            searchtb.SelectAll();
                            searchtim.Stop();
                            btnaddmain.Focus();
                            btnaddmain.Select();
                        }
                    }

                    // Returning here keeps Enter from reaching the key-forwarding tests below.
                    return;
                }

                // Backspace is handled before the character test, so it is never forwarded as
                // text.
                if (e.KeyData == Keys.Back)
                {
                    if (!string.IsNullOrEmpty(searchtb.Text))
                    {
                        // Drops the last character of the search text. This also restarts the
                        // debounce timer through TextChanged.
                        searchtb.Text = searchtb.Text.Substring(0, searchtb.Text.Length - 1);
                        searchtb.Focus();
                        searchtb.Select(0, searchtb.Text.Length);
                    }

                    return;
                }

                // Only A-Z, 0-9 and space are forwarded. Arrow keys and the rest stay with the
                // grid for row navigation.
                if ((e.KeyValue >= 'A' && e.KeyValue <= 'Z') || (e.KeyValue >= '0' && e.KeyValue <= '9') || e.KeyValue == 32)
                {
                    if (e.KeyValue != 32)
                    {
                        // For a letter key the Keys name is the letter itself, so pressing K
                        // appends "k".
                        searchtb.AppendText(e.KeyCode.ToString().ToLower());
                    }
                    else
                    {
                        searchtb.AppendText(" ");
                    }

                    // Places the caret after the appended text instead of selecting it.
                    searchtb.Select(searchtb.Text.Length, 0);
                    return;
                }

                // Escape closes the popup but keeps the typed text.
                if (e.KeyData == Keys.Escape)
                {
                    searchtb.Focus();
                    this.Controls.Remove(searchdgv);
                    searchdgv.DataSource = null;
                    searchtb.SelectAll();
                    searchtim.Stop();
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Hides the popup when it loses focus. Its data source is kept, so showing it again lists
        /// the old results until a new search runs.
        /// </summary>
        private void searchdgv_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // Only removes the popup; the timer keeps running, so a pending tick adds it back.
                this.Controls.Remove(searchdgv);
                searchtb.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Mouse pick from the result list. Unlike the Enter path, this chooses the exchange cache
        /// from the "NFO:" or "BFO:" tag inside the row key.
        /// </summary>
        private void searchdgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Stays empty if the row key carries neither tag; mardata then gets default
                // values.
                BasicStockInformation selectedsearchstockinfo = new BasicStockInformation();
                // Row key built from the three visible cells, in the same comma-joined form the
                // Enter paths use.
                string searchelementselect = searchdgv.SelectedRows[0].Cells[0].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[1].Value.ToString() + "," + searchdgv.SelectedRows[0].Cells[2].Value.ToString();

                // Setting the search text fires TextChanged, which zeroes quantity and lot size
                // and starts the timer. The lot values are written only after this line, so this
                // order must stay.
                searchtb.Text = searchdgv.SelectedRows[0].Cells[1].Value.ToString();
                // Analytics event with the picked text, spaces removed.
                frmMain.GInstance.GaEventTrack("normal_search|click", "top_nav", "normal_search", "searchelement|" + Utils.removespace(searchtb.Text), "normal_search");

                searchtb.Focus();
                // Null when no cached entry formats to the same key; the pick is then ignored.
                SearchFormatter searchelementindexobj = ContractFileCaching.Bingolist.Find((SearchFormatter n) => n.ToString().Equals(searchelementselect));
                if (searchelementindexobj != null)
                {
                    // First throws when no contract of that company name exists under the symbol;
                    // the catch below logs it and mardata keeps its previous values.
                    if (searchelementselect.Contains("NFO:"))
                    {
                        selectedsearchstockinfo = ContractFileCaching.NFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n =>
                            n.CompanyName.Equals(searchelementindexobj.CompanyName));
                    }

                    if (searchelementselect.Contains("BFO:"))
                    {
                        selectedsearchstockinfo = ContractFileCaching.BFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n =>
                            n.CompanyName.Equals(searchelementindexobj.CompanyName));
                    }

                    // Copies the picked contract into the shared object read by the add button.
                    mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                    mardata.margexchange = selectedsearchstockinfo.Exchange;
                    mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                    mardata.margcontract = selectedsearchstockinfo.CompanyName;
                    mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                    mardata.margcepe = selectedsearchstockinfo.CEPE;
                    mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                    mardata.margcompany = selectedsearchstockinfo.Symbol;
                    mardata.marglotsize = selectedsearchstockinfo.LotSize;

                    // The lot label is written before quantity so txtqty_TextChanged divides by
                    // the new lot size.
                    lblotsize.Text = mardata.marglotsize;
                    if (pnlsearch.Visible && searchtb.Text.Equals("Search Reliance, BankNifty Future, Nifty Calls"))
                    {
                        txtqty.Text = "0";
                    }
                    else
                    {
                        txtqty.Text = mardata.marglotsize;
                    }
                    searchtb.Focus();
                    // Cancels the search that the text change above queued.
                    searchtim.Stop();
                    btnaddmain.Focus();
                    btnaddmain.Select();
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Clears all legs and returns the panel to its starting state with a fresh mardata.
        /// </summary>
        private void btnreset_Click(object sender, EventArgs e)
        {
            try
            {
                // Analytics event named from the reset button's text, spaces removed.
                frmMain.GInstance.GaEventTrack("margin_calculator", "tools", "margin_calculator", Utils.removespace(btnreset.Text), "margin_calculator");
                if (gridmargin.Rows.Count > 0)
                {
                    // Clear is only attempted when rows exist; the grid may already be empty when
                    // a last-row delete calls this handler.
                    gridmargin.Rows.Clear();
                }

                // Copies the current quantity text into the lot label before the picker is reset.
                lblotsize.Text = txtqty.Text;
                pnleditfno.Visible = false;

                // Must run after the rows are cleared, because dashvalue resets the labels only
                // when the grid is empty.
                dashvalue();

                // Drops whatever contract was last picked or clicked, so the add button needs a
                // new pick.
                mardata = new Margincalgetdata();

                // Returns the exchange picker to its first entry, the first derivatives exchange
                // after the constructor trimmed the list.
                marginctlItemSelection.cbexchange.SelectedIndex = 0;
                // Selecting 1 and then 0 forces SelectedIndexChanged even when 0 was already
                // selected, so the picker reloads its dependent lists.
                marginctlItemSelection.cbInstrumenttype.SelectedIndex = 1;
                marginctlItemSelection.cbInstrumenttype.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Puts every picker combo into the tab order so the panel can be driven from the keyboard.
        /// </summary>
        private void GiveTabForCTLItem()
        {
            try
            {
                // Each picker combo is set separately; the picker's own defaults are not relied
                // on.
                marginctlItemSelection.cbTradeType.TabStop = true;
                marginctlItemSelection.cbexchange.TabStop = true;
                marginctlItemSelection.cbInstrumenttype.TabStop = true;
                marginctlItemSelection.cbequity.TabStop = true;
                marginctlItemSelection.cbcepe.TabStop = true;
                marginctlItemSelection.cbfnoexpirydate.TabStop = true;
                marginctlItemSelection.cbfnostrikeprice.TabStop = true;
                marginctlItemSelection.cbCompanyName.TabStop = true;
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Formats a number string as rupees with Indian digit grouping and no decimals, rounding
        /// halves away from zero. Input is parsed with the invariant culture, so it must use '.' as
        /// the decimal point, and non-numeric text throws. Example: "1234567.5" gives "₹12,34,568".
        /// </summary>
        public string getindcurency(string cur)
        {
            // Throws FormatException for text that is not a plain invariant number; callers pass
            // response fields or numbers turned to text.
            decimal numvalue = decimal.Parse(cur, System.Globalization.CultureInfo.InvariantCulture);

            // "c0" in the hi-IN culture gives the rupee symbol and lakh-crore grouping with no
            // decimals.
            return string.Format(new System.Globalization.CultureInfo("hi-IN"), "{0:c0}", Math.Round(numvalue, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Same grouping without the symbol, used for grid cells. Example: "1234567" gives
        /// "12,34,567". The "#,#" pattern turns zero into an empty string, hence the "0" fallback.
        /// </summary>
        public string getindcurencywithoutsymbol(string cur)
        {
            // Same invariant parsing rule as getindcurency.
            decimal numvalue = decimal.Parse(cur, System.Globalization.CultureInfo.InvariantCulture);

            // Rounded first so the pattern never cuts a fraction; "#,#" prints nothing for zero.
            string amt = string.Format(new System.Globalization.CultureInfo("hi-IN"), "{0:#,#}", Math.Round(numvalue, MidpointRounding.AwayFromZero));

            if (string.IsNullOrEmpty(amt))
            {
                return "0";
            }

            return amt;
        }

        /// <summary>
        /// Enter in the advanced picker copies its selected contract into mardata and moves focus
        /// to the add button. Escape closes the hosting form.
        /// </summary>
        private void ctlItemSelection1_ItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter from the advanced picker works like picking a search result.
            if (e.KeyCode == Keys.Return)
            {
                // getBSI() is called for each field; every call reads the picker's current
                // selection, which does not change between these lines.
                mardata.margsym = marginctlItemSelection.getBSI().StreamingSymbol;
                mardata.margexchange = marginctlItemSelection.getBSI().Exchange;
                mardata.marginstumenttype = marginctlItemSelection.getBSI().InstrumentType;
                mardata.margcontract = marginctlItemSelection.getBSI().CompanyName;
                mardata.margexpdate = marginctlItemSelection.getBSI().ExpiryDate;
                mardata.margcepe = marginctlItemSelection.getBSI().CEPE;
                mardata.margstrikeprice = marginctlItemSelection.getBSI().StrikePrice;
                mardata.margcompany = marginctlItemSelection.getBSI().Symbol;
                mardata.marglotsize = marginctlItemSelection.getBSI().LotSize;

                // Lot label first, then quantity, so the lot count is computed with the new lot
                // size.
                lblotsize.Text = mardata.marglotsize;
                if (pnlsearch.Visible && searchtb.Text.Equals("Search Reliance, BankNifty Future, Nifty Calls"))
                {
                    txtqty.Text = "0";
                }
                else
                {
                    txtqty.Text = mardata.marglotsize;
                }
                btnaddmain.Focus();
                btnaddmain.Select();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Closes the hosting form and calls FocusEnabler.formEnabler so other windows take
                // input again.
                frmMain.GInstance.m_margincalform.Close();
                FocusEnabler.formEnabler();
            }
        }

        /// <summary>
        /// Clicks on grid cells. Header clicks (index -1) are ignored. The clicked row is always
        /// copied into mardata first, so delete, edit and trade all act on that row.
        /// </summary>
        private void gridmargin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks carry column index -1.
            if (e.ColumnIndex == -1)
            {
                return;
            }

            // Column-header clicks carry row index -1.
            if (e.RowIndex == -1)
            {
                return;
            }

            // Symbol is the key the row was inserted with in adddata, that is, the streaming
            // symbol.
            mardata.margsym = gridmargin.Rows[e.RowIndex].Symbol.ToString();
            mardata.marginstumenttype = gridmargin.Rows[e.RowIndex].Cells["OTYpe"].Value.ToString();
            mardata.margcontract = gridmargin.Rows[e.RowIndex].Cells["Contract"].Value.ToString();
            mardata.margexpdate = gridmargin.Rows[e.RowIndex].Cells["Exp"].Value.ToString();
            mardata.margcepe = gridmargin.Rows[e.RowIndex].Cells["cepe"].Value.ToString();
            mardata.margstrikeprice = gridmargin.Rows[e.RowIndex].Cells["StrikePrice"].Value.ToString();
            mardata.margcompany = gridmargin.Rows[e.RowIndex].Cells["Company"].Value.ToString();
            mardata.marglotsize = gridmargin.Rows[e.RowIndex].Cells["LotSize"].Value.ToString();
            // Quantity comes from the row, so the editors start from the leg's own quantity, not
            // from txtqty.
            mardata.margqty = gridmargin.Rows[e.RowIndex].Cells["Qty"].Value.ToString();

            // The grid stores "B" or "S". mardata keeps both the short code and the word the
            // margin request expects.
            if (gridmargin.Rows[e.RowIndex].Cells["BuySell"].Value.Equals("B"))
            {
                mardata.margaction = "BUY";
                mardata.margactionshort = "B";
            }
            else if (gridmargin.Rows[e.RowIndex].Cells["BuySell"].Value.Equals("S"))
            {
                mardata.margaction = "SELL";
                mardata.margactionshort = "S";
            }

            // Any cell click also resets the main quantity and lot label to the picker's current
            // lot size.
            txtqty.Text = marginctlItemSelection.getBSI().LotSize;
            lblotsize.Text = marginctlItemSelection.getBSI().LotSize;

            // Deleting the last leg runs a full reset. Otherwise the remaining legs are priced
            // again so the totals match the grid.
            if (gridmargin.Columns[e.ColumnIndex].Name.Equals("btndel"))
            {
                // OK confirms; Cancel returns before the edit and trade tests.
                if (MyMessagebox.Show("Are you sure.You want to delete this strategy?", "Confirm Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Removing the row changes later indices, so any editor still showing an old
                    // index would point at another row.
                    gridmargin.Rows.RemoveAt(e.RowIndex);
                    if (gridmargin.Rows.Count < 1)
                    {
                        // Passing nulls is fine because the reset handler uses neither sender nor
                        // args.
                        btnreset_Click(null, null);
                        return;
                    }

                    // Reprices the remaining legs so the summary labels stop including the deleted
                    // one.
                    loadallmargincaldata();
                }
                else
                {
                    // Skips the rest of the handler, which would not match this column anyway.
                    return;
                }
            }

            // Rows marked "Options" open the strike-and-quantity editor, and any other row opens
            // the quantity-only editor. The row index is kept in a hidden label's text and read
            // back on save.
            if (gridmargin.Columns[e.ColumnIndex].Name.Equals("bedit"))
            {
                // The grid has no exchange column, so the exchange is read from the contract cache
                // by the row's streaming symbol; the editors use it to pick NFOdick or BFOdick.
                mardata.margexchange = ContractFileCaching.sym2BSI[gridmargin.Rows[e.RowIndex].Symbol].Exchange;
                // "Options" is written by adddata for every leg whose call/put code is not "XX".
                if (gridmargin.Rows[e.RowIndex].Cells["OptionType"].Value.Equals("Options"))
                {
                    lbindex.Text = e.RowIndex.ToString();
                    // Reads mardata, which the lines above just filled from this row.
                    optioneditload(e.RowIndex);
                    pnleditfno.Visible = false;
                    pnloptionedit.Visible = true;
                }
                else
                {
                    pnloptionedit.Visible = false;
                    pnleditfno.Visible = true;
                    lbindexfno.Text = e.RowIndex.ToString();
                    // The editor works from the row's own lot size and quantity copied into
                    // mardata above.
                    lblotsizefno.Text = mardata.marglotsize;
                    lbname.Text = mardata.margcompany + " - " + mardata.margexpdate;
                    txtqtyeditfno.Text = mardata.margqty;
                }
            }

            // The trade button follows the side stored in the row.
            if (gridmargin.Columns[e.ColumnIndex].Name.Equals("btnTrade"))
            {
                // Orders follow the side stored in the row, not the current buy/sell button
                // colour.
                if (gridmargin.Rows[e.RowIndex].Cells["BuySell"].Value.Equals("B"))
                {
                    SymOperations.Instance.SymBuy(this, gridmargin.Rows[e.RowIndex].Symbol.ToString());
                }
                else if (gridmargin.Rows[e.RowIndex].Cells["BuySell"].Value.Equals("S"))
                {
                    SymOperations.Instance.SymSell(this, gridmargin.Rows[e.RowIndex].Symbol.ToString());
                }
            }
        }

        /// <summary>
        /// Draws cell borders for the summary table: every cell in rows 1 to 4, and only the first
        /// cell of row 0.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Discards the Graphics reference; e.Graphics is used directly below.
            _ = e.Graphics;
            // CellBounds is the painted cell's rectangle in table coordinates.
            Rectangle bounds = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1f))
            {
                // Center alignment draws the 1-pixel line on the cell edge itself.
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = DashStyle.Solid;
                // Rows 5 and beyond are not bordered.
                switch (e.Row)
                {
                    case 0:
                        if (e.Column == 0)
                        {
                            e.Graphics.DrawRectangle(pen, bounds);
                        }

                        break;
                    case 1:
                        e.Graphics.DrawRectangle(pen, bounds);
                        break;
                    case 2:
                        e.Graphics.DrawRectangle(pen, bounds);
                        break;
                    case 3:
                        e.Graphics.DrawRectangle(pen, bounds);
                        break;
                    case 4:
                        e.Graphics.DrawRectangle(pen, bounds);
                        break;
                }
            }
        }

        /// <summary>
        /// Buy is the default side. btnaddmain reads the side from the buy button's colour, so that
        /// colour is the state. Column 0 gets the fixed 632 width used in the simple search mode.
        /// </summary>
        private void Margincal_Load(object sender, EventArgs e)
        {
            // Resets the side to buy whenever the panel loads.
            btnbuy.BackColor = Color.Green;
            btnsell.BackColor = Color.DimGray;
            // The grid is empty on load, so this puts "-" in every summary label.
            dashvalue();
            // Focus starts on the add button, so Enter adds the picked contract.
            btnaddmain.Focus();
            btnaddmain.Select();

            // Loading in search mode, so column 0 is fixed rather than auto-sized.
            tableLayoutPanel3.ColumnStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel3.ColumnStyles[0].Width = 632f;
        }

        private void txtnetqty_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtnetqty_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void tableLayoutPanel4_Paint(object sender, PaintEventArgs e)
        {
        }


        private void txtlotsize_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnbuy_Click_1(object sender, EventArgs e)
        {
            // Green on btnbuy is the value btnaddmain_Click tests for a buy.
            btnbuy.BackColor = Color.Green;
            btnsell.BackColor = Color.DimGray;
        }

        private void btnsell_Click_1(object sender, EventArgs e)
        {
            // Any colour other than Green on btnbuy makes btnaddmain_Click treat the leg as a
            // sell.
            btnbuy.BackColor = Color.DimGray;
            btnsell.BackColor = Color.Red;
        }

        private void gridmargin_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnreset_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the Learn panel at a fixed 1000 by 350 size, or activates the last one already
        /// docked. Errors are ignored.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            try
            {
                // Analytics event for opening the Learn help.
                frmMain.GInstance.GaEventTrack("tools", "top_nav", "margin_calculator", "margin_calculator", "margin_calculator");
                // The docking manager is searched by the "Learn" key, so only one Learn panel is
                // created.
                if (frmMain.GInstance.m_DockManager.GetPanelByKey("Learn") == null)
                {
                    frmMain.GInstance.GaEventTrack("Learnl", "MarginCalculator", "Learn", "Learn", "Learn");
                    Learn uc = new Learn();

                    // Opened without taking focus, so the calculator keeps input.
                    NDockingPanelContainer container = frmMain.GInstance.OpeninDockPanel("Learn", uc, 1000, 350, defaultRequestFocus: false).ContainerPanel;
                    // Equal minimum and maximum sizes keep the container at 1000 by 350.
                    container.MaximumSize = new Size(1000, 350);
                    container.MinimumSize = new Size(1000, 350);
                }
                else
                {
                    // Last with a predicate throws when no panel has the key; the empty catch
                    // below ignores that.
                    frmMain.GInstance.m_DockManager.Panels.Last((INDockingPanel n) => n.Key.Equals("Learn")).Activate();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the summary labels only when no legs remain. With rows present it does nothing.
        /// </summary>
        public void dashvalue()
        {
            // Labels set by pricing stay unchanged while any row exists.
            if (gridmargin.Rows.Count == 0)
            {
                lbspan.Text = "-";
                lbexposuremargin.Text = "-";
                lbtotalmargin.Text = "-";
                lbtotalmarginvalue.Text = "-";
                lbpremium.Text = "-";
                // Always reads "Strategies Added 0" here, since the grid is empty in this branch.
                lbstatergy.Text = "Strategies Added " + gridmargin.Rows.Count;
                lbmarginbenfit.Visible = false;
            }
        }

        private void btneditclose_Click(object sender, EventArgs e)
        {
            // Closes the editor without touching the grid.
            pnleditfno.Visible = false;
        }

        /// <summary>
        /// Saves the quantity editor. The contract is looked up again by the row's contract name
        /// within the same instrument type and company, and mardata is refilled from it.
        /// </summary>
        private void btneditsave_Click(object sender, EventArgs e)
        {
            // mardata was filled from the clicked row, and its exchange came from sym2BSI in the
            // edit click.
            if (mardata.margexchange.Equals("NFO"))
            {
                // First throws if the contract name is no longer cached under this type and
                // company; nothing catches it here.
                BasicStockInformation selectedsearchstockinfo = ContractFileCaching.NFOdick[mardata.marginstumenttype][mardata.margcompany].Item3.First((BasicStockInformation n) => n.CompanyName.Equals(mardata.margcontract));

                mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                mardata.margexchange = selectedsearchstockinfo.Exchange;
                mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                mardata.margcontract = selectedsearchstockinfo.CompanyName;
                mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                mardata.margcepe = selectedsearchstockinfo.CEPE;
                mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                mardata.margcompany = selectedsearchstockinfo.Symbol;
                mardata.marglotsize = selectedsearchstockinfo.LotSize;
                // Only the quantity changes in this editor; every other field is re-read from the
                // cache.
                mardata.margqty = txtqtyeditfno.Text;
            }

            // After the NFO branch margexchange still names NFO, so this branch does not run for
            // the same contract.
            if (mardata.margexchange.Equals("BFO"))
            {
                BasicStockInformation selectedsearchstockinfo = ContractFileCaching.BFOdick[mardata.marginstumenttype][mardata.margcompany].Item3.First((BasicStockInformation n) => n.CompanyName.Equals(mardata.margcontract));

                mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                mardata.margexchange = selectedsearchstockinfo.Exchange;
                mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                mardata.margcontract = selectedsearchstockinfo.CompanyName;
                mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                mardata.margcepe = selectedsearchstockinfo.CEPE;
                mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                mardata.margcompany = selectedsearchstockinfo.Symbol;
                mardata.marglotsize = selectedsearchstockinfo.LotSize;
                mardata.margqty = txtqtyeditfno.Text;
            }

            // The duplicate check skips the row being edited, so an unchanged contract can be
            // saved in place.
            if (gridmargin.Rows.Count > 0)
            {
                // Every row is checked, including the one being edited, which the index test below
                // lets through.
                foreach (SymGridViewRow row in gridmargin.Rows)
                {
                    // lbindexfno holds the row index written when the editor was opened.
                    if (row.Cells[0].Value.ToString().Equals(mardata.margcontract) && row.Index != Convert.ToInt32(lbindexfno.Text))
                    {
                        MyMessagebox.Show("This contract has already been added");
                        return;
                    }
                }
            }

            // The first request prices only this leg; adddata rebuilds the list from all rows for
            // the second request.
            List<Marginlistadd> marginlistaddele = new List<Marginlistadd>();
            marginlistaddele.Add(new Marginlistadd
            {
                sym = mardata.margsym,
                qty = mardata.margqty,
                action = mardata.margaction
            });
            // adddata removes the old row and inserts the replacement at the same index once the
            // margin response arrives; a failed request leaves the old row in place.
            adddata(mardata, marginlistaddele, Convert.ToInt32(lbindexfno.Text), true);

            // Hidden at once; the grid changes only when the response arrives on the worker task.
            pnleditfno.Visible = false;
        }

        private void pnledit_Leave(object sender, EventArgs e)
        {
            // Leaving the editor for any other control discards unsaved changes.
            pnleditfno.Visible = false;
        }

        private void gridmargin_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Prices all current legs together and refreshes the summary labels; it runs after a
        /// delete. Does nothing when the grid is empty.
        /// </summary>
        public void loadallmargincaldata()
        {
            // With no rows there is no first row to supply the main leg.
            if (gridmargin.Rows.Count == 0)
            {
                return;
            }

            // Runs on the UI thread because it reads grid rows and writes labels.
            gridmargin.Invoke((MethodInvoker)delegate
            {
                // Rebuilt from scratch on every call, one entry per row in grid order.
                List<Marginlistadd> legs = new List<Marginlistadd>();
                legs.Clear();
                // Sum of the formatted TotalMargin cells, parsed back to numbers.
                double runningtotalmargin = 0.0;

                foreach (SymGridViewRow row in gridmargin.Rows)
                {
                    // Sum of the per-leg totals shown in the grid. The combined margin is compared
                    // against it below.
                    runningtotalmargin += Convert.ToDouble(row.Cells["TotalMargin"].Value);

                    // Anything other than "B" in the BuySell cell is sent as a sell.
                    string loadbuysell = string.Empty;
                    if (row.Cells["BuySell"].Value.ToString().Equals("B"))
                    {
                        loadbuysell = "BUY";
                    }
                    else
                    {
                        loadbuysell = "SELL";
                    }

                    legs.Add(new Marginlistadd
                    {
                        sym = row.Symbol.ToString(),
                        qty = row.Cells["Qty"].Value.ToString(),
                        action = loadbuysell,
                    });
                }

                // Side of the first row, sent as the main leg's action.
                string loadbuysells = string.Empty;
                if (gridmargin.Rows[0].Cells["BuySell"].Value.ToString().Equals("B"))
                {
                    loadbuysells = "BUY";
                }
                else
                {
                    loadbuysells = "SELL";
                }
                // The first row supplies the main symbol, quantity and side. legs holds every
                // leg, including that first row.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://broker.example/mw-eq/eq/span/calculate", GetStaticData.get_PayoutURL_RS(gridmargin.Rows[0].Symbol.ToString(), gridmargin.Rows[0].Cells["Qty"].Value.ToString(), loadbuysells, legs), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                // A null result leaves the summary labels as they were, with no message.
                if (result != null)
                {
                    // Deserialized into the same response type the add path uses.
                    MargincalcRootObject mrc = JsonConvert.DeserializeObject<MargincalcRootObject>(result);
                    if (mrc != null && mrc.data != null)
                    {
                        // The combined figures come straight from the response fields without
                        // rounding to grid precision first.
                        lbspan.Text = getindcurency(mrc.data.spMgn);
                        lbexposuremargin.Text = getindcurency(mrc.data.exMgn);
                        lbtotalmargin.Text = getindcurency(mrc.data.tot);

                        // A premium of zero or less is shown as zero.
                        if (Convert.ToDouble(mrc.data.prm) > 0)
                        {
                            lbpremium.Text = getindcurency(mrc.data.prm);
                        }
                        else
                        {
                            lbpremium.Text = getindcurency("0");
                        }

                        // Row count after the delete that led here.
                        lbstatergy.Text = "Strategies Added " + gridmargin.Rows.Count;
                        // Formatted from the running sum of the per-leg totals.
                        lbtotalmarginvalue.Text = getindcurency(runningtotalmargin.ToString());
                        // Benefit is the sum of the legs minus the combined total. Example: legs
                        // of 100000 and 80000 with a combined total of 120000 give a benefit of
                        // 60000.
                        lbmarginbenfit.Text = "Margin Benefit : " + Math.Round(runningtotalmargin - Convert.ToDouble(mrc.data.tot), MidpointRounding.AwayFromZero);
                    }
                }
            });
        }

        /// <summary>
        /// Shows the benefit only when it is above zero, reformatted as currency. Setting Text here
        /// raises TextChanged again, and the "₹" check is what stops that second pass from parsing
        /// the formatted text.
        /// </summary>
        private void lbmarginbenfit_TextChanged(object sender, EventArgs e)
        {
            // Text without "₹" is the raw number written by a pricing path; text with it is this
            // handler's own output.
            if (!lbmarginbenfit.Text.Contains("₹"))
            {
                double lbmarginbenvalue = 0.0;
                lbmarginbenvalue = Convert.ToDouble(lbmarginbenfit.Text.Replace("Margin Benefit : ", ""));
                // A benefit that rounds to zero or below hides the label.
                if (Math.Round(lbmarginbenvalue, MidpointRounding.AwayFromZero) > 0.0)
                {
                    lbmarginbenfit.Visible = true;
                    // Writing here re-enters this handler, which now finds "₹" and stops.
                    lbmarginbenfit.Text = "Margin Benefit : " + getindcurency(lbmarginbenvalue.ToString());
                }
                else
                {
                    // The label keeps its raw text while hidden.
                    lbmarginbenfit.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows whole lots for the edited quantity using integer division. Example: 150 with a lot
        /// of 50 shows "(3 lots)". Counts of 1 or 0 use the singular.
        /// </summary>
        private void txtqtyeditfno_TextChanged(object sender, EventArgs e)
        {
            // Integer division drops any partial lot, so 120 with a lot of 50 shows "(2 lots)".
            int conedit = Convert.ToInt32(txtqtyeditfno.Text) / Convert.ToInt32(lblotsizefno.Text);
            // Only counts above one take the plural.
            if (conedit > 1)
            {
                lbfnolot.Text = "(" + conedit + " lots)";
            }
            else
            {
                lbfnolot.Text = "(" + conedit + " lot)";
            }
        }

        private void cbstrikeprice_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the option editor with the strikes listed for the row's company and expiry, then
        /// shows the row's current strike and quantity taken from mardata.
        /// </summary>
        public void optioneditload(int index)
        {
            // mardata holds the clicked row, and the exchange set from sym2BSI picks the cache.
            if (mardata.margexchange.Equals("NFO"))
            {
                // Header text is company and expiry, the two keys the strike list comes from.
                lbcompany.Text = mardata.margcompany + " - " + mardata.margexpdate;
                // Item2 maps an expiry to its strike list for this instrument type and company.
                List<string> strikePrices = ContractFileCaching.NFOdick[mardata.marginstumenttype][mardata.margcompany].Item2[mardata.margexpdate];
                cbstrikeprice.Items.Clear();
                // This sorts the cached list itself as strings, so "1000" comes before "950".
                strikePrices.Sort();
                foreach (string strikePrice in strikePrices)
                {
                    cbstrikeprice.Items.Add(strikePrice);
                }

                // The current strike is set as Text after the items are loaded so the combo shows
                // the row's own strike.
                lblotsizeoptonedit.Text = mardata.marglotsize;
                cbstrikeprice.Text = mardata.margstrikeprice;
                // Setting the quantity fires txtqtyoptionedit_TextChanged, which needs
                // lblotsizeoptonedit set first, as it is just above.
                txtqtyoptionedit.Text = mardata.margqty;
            }

            // For a BFO row the NFO branch above did not run, so this is the only branch taken.
            if (mardata.margexchange.Equals("BFO"))
            {
                lbcompany.Text = mardata.margcompany + " - " + mardata.margexpdate;
                List<string> strikePrices = ContractFileCaching.BFOdick[mardata.marginstumenttype][mardata.margcompany].Item2[mardata.margexpdate];
                cbstrikeprice.Items.Clear();
                strikePrices.Sort();
                foreach (string strikePrice in strikePrices)
                {
                    cbstrikeprice.Items.Add(strikePrice);
                }

                lblotsizeoptonedit.Text = mardata.marglotsize;
                cbstrikeprice.Text = mardata.margstrikeprice;
                txtqtyoptionedit.Text = mardata.margqty;
            }
        }

        /// <summary>
        /// Saves the option editor. The chosen strike selects a new contract within the same
        /// instrument type, company, expiry and call/put type, so the strike can change while the
        /// leg keeps its side.
        /// </summary>
        private void btnsaveeditoption_Click(object sender, EventArgs e)
        {
            // mardata still holds the row that opened the editor, including its side.
            if (mardata.margexchange.Equals("NFO"))
            {
                // First throws if no contract matches the chosen strike, expiry and call/put code;
                // nothing catches it here.
                BasicStockInformation selectedsearchstockinfo = ContractFileCaching.NFOdick[mardata.marginstumenttype][mardata.margcompany].Item3.First((BasicStockInformation n) => n.StrikePrice.Equals(cbstrikeprice.Text) && n.ExpiryDate.Equals(mardata.margexpdate) && n.CEPE.Equals(mardata.margcepe));

                mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                mardata.margexchange = selectedsearchstockinfo.Exchange;
                mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                mardata.margcontract = selectedsearchstockinfo.CompanyName;
                mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                mardata.margcepe = selectedsearchstockinfo.CEPE;
                mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                mardata.margcompany = selectedsearchstockinfo.Symbol;
                mardata.marglotsize = selectedsearchstockinfo.LotSize;
                // The new quantity comes from the editor; the side fields are left as the clicked
                // row set them.
                mardata.margqty = txtqtyoptionedit.Text;
            }

            // An NFO contract keeps margexchange as NFO, so this branch runs only for BFO rows.
            if (mardata.margexchange.Equals("BFO"))
            {
                BasicStockInformation selectedsearchstockinfo = ContractFileCaching.BFOdick[mardata.marginstumenttype][mardata.margcompany].Item3.First((BasicStockInformation n) => n.StrikePrice.Equals(cbstrikeprice.Text) && n.ExpiryDate.Equals(mardata.margexpdate) && n.CEPE.Equals(mardata.margcepe));

                mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                mardata.margexchange = selectedsearchstockinfo.Exchange;
                mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                mardata.margcontract = selectedsearchstockinfo.CompanyName;
                mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                mardata.margcepe = selectedsearchstockinfo.CEPE;
                mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                mardata.margcompany = selectedsearchstockinfo.Symbol;
                mardata.marglotsize = selectedsearchstockinfo.LotSize;
                mardata.margqty = txtqtyoptionedit.Text;
            }

            // The row being edited is excluded, so saving without a change is allowed.
            if (gridmargin.Rows.Count > 0)
            {
                // A changed strike gives a new contract name, which is checked against all other
                // rows.
                foreach (SymGridViewRow row in gridmargin.Rows)
                {
                    // Cells[0] is the Contract column.
                    if (row.Cells[0].Value
                            .ToString()
                            .Equals(mardata.margcontract) &&
                        row.Index != Convert.ToInt32(lbindex.Text))
                    {
                        MyMessagebox.Show("This contract has already been added");
                        return;
                    }
                }
            }

            // The new contract's streaming symbol goes into the single-leg request.
            List<Marginlistadd> marginlistaddele = new List<Marginlistadd>();
            marginlistaddele.Add(new Marginlistadd
            {
                sym = mardata.margsym,
                qty = mardata.margqty,
                action = mardata.margaction
            });
            // Replaced as in the futures editor, using the index kept in lbindex.
            adddata(mardata, marginlistaddele, Convert.ToInt32(lbindex.Text), true);

            // Hidden at once; the row changes only when the worker task's response arrives.
            pnloptionedit.Visible = false;
        }

        /// <summary>
        /// Steps quantity down by one lot but never to zero or below. Example: 100 with a lot of 50
        /// becomes 50, and at 50 it stays 50. txtqty is read-only, so these buttons and contract
        /// selection are the only ways to change it.
        /// </summary>
        private void btnnegative_Click(object sender, EventArgs e)
        {
            // An empty lot label is copied into the quantity before the arithmetic below.
            if (string.IsNullOrEmpty(lblotsize.Text))
            {
                txtqty.Text = lblotsize.Text;
            }

            // The step is applied only when the result stays above zero; otherwise quantity is
            // left as it was.
            txtqty.Text = ((Convert.ToInt64(txtqty.Text) - Convert.ToInt64(lblotsize.Text)) > 0) ? (Convert.ToInt64(txtqty.Text) - Convert.ToInt64(lblotsize.Text)).ToString() : txtqty.Text;
        }

        /// <summary>
        /// Steps quantity up by one lot.
        /// </summary>
        private void btnpositive_Click(object sender, EventArgs e)
        {
            // An empty lot label resets the quantity to zero first.
            if (string.IsNullOrEmpty(lblotsize.Text))
            {
                txtqty.Text = "0";
            }

            // The sum is always above zero for positive lot sizes, so the step is normally
            // applied.
            txtqty.Text = ((Convert.ToInt64(txtqty.Text) + Convert.ToInt64(lblotsize.Text)) > 0) ? (Convert.ToInt64(txtqty.Text) + Convert.ToInt64(lblotsize.Text)).ToString() : txtqty.Text;
        }

        /// <summary>
        /// Prices a new or edited leg, then all legs together. The first request runs on a worker
        /// task, and every grid and label change is marshalled with Invoke. When the first response
        /// is null or has no data, no row is added, and an edited leg (replace) keeps its old row.
        /// </summary>
        public void adddata(Margincalgetdata mardata, List<Marginlistadd> marginlistaddele, int index, bool replace = false)
        {
            // Works on a copy so later picks into the shared object do not change this leg.
            mardata = new Margincalgetdata
            {
                margsym = mardata.margsym,
                margexchange = mardata.margexchange,
                marginstumenttype = mardata.marginstumenttype,
                margcontract = mardata.margcontract,
                margexpdate = mardata.margexpdate,
                margcepe = mardata.margcepe,
                margstrikeprice = mardata.margstrikeprice,
                margcompany = mardata.margcompany,
                marglotsize = mardata.marglotsize,
                margqty = mardata.margqty,
                margaction = mardata.margaction,
                margactionshort = mardata.margactionshort
            };
            // The single-leg request runs off the UI thread; the grid is touched only inside
            // Invoke below.
            Task.Run(delegate
            {
                // The request carries this leg as the main symbol and a list containing only this
                // leg.
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://broker.example/mw-eq/eq/span/calculate",
                    GetStaticData.get_PayoutURL_RS(mardata.margsym, mardata.margqty, mardata.margaction, marginlistaddele),
                    GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                // Writes the raw response to the console.
                Console.WriteLine(result);
                // Reused below for the combined response.
                MargincalcRootObject mrc;
                if (result != null)
                {
                    // A response that does not deserialize to data ends the task with no row
                    // added.
                    mrc = JsonConvert.DeserializeObject<MargincalcRootObject>(result);
                    if (mrc != null && mrc.data != null)
                    {
                        // Invoke waits for the delegate to finish, so the second Invoke below
                        // always sees the row change made here.
                        gridmargin.Invoke((MethodInvoker)delegate
                        {
                            // An edited leg's old row goes first, so the check below does not
                            // drop an unchanged contract.
                            if (replace)
                            {
                                // index is the edited row's position, recorded when the editor was
                                // opened.
                                gridmargin.Rows.RemoveAt(index);
                            }

                            // Checked again on the UI thread because the grid may have changed
                            // while the request was in flight. A contract that is already listed
                            // is dropped.
                            if (gridmargin.Rows.Count > 0)
                            {
                                // Compares Contract cells with the new leg's contract name.
                                foreach (SymGridViewRow row in gridmargin.Rows)
                                {
                                    if (row.Cells[0].Value.ToString()
                                        .Equals(mardata.margcontract))
                                    {
                                        // This return leaves only the first delegate; the second
                                        // Invoke still runs and reprices the rows already in the
                                        // grid.
                                        return;
                                    }
                                }
                            }

                            // The row is keyed by streaming symbol, and the lines below address it
                            // by that key rather than by index.
                            gridmargin.Rows.Insert(index, mardata.margsym);
                            // Addressed by the key, since the key of an inserted row is its
                            // streaming symbol.
                            gridmargin.Rows[mardata.margsym].Cells["Contract"].Value = mardata.margcontract;
                            gridmargin.Rows[mardata.margsym].Cells["Company"].Value = mardata.margcompany;
                            gridmargin.Rows[mardata.margsym].Cells["OTYpe"].Value = mardata.marginstumenttype;
                            gridmargin.Rows[mardata.margsym].Cells["cepe"].Value = mardata.margcepe;
                            gridmargin.Rows[mardata.margsym].Cells["Exp"].Value = mardata.margexpdate;
                            // "XX" in the call/put field marks a future, whose strike shows as
                            // "NA". The OptionType value set here decides which editor opens
                            // later.
                            if (mardata.margcepe.Equals("XX"))
                            {
                                // Futures have no strike, so "NA" fills the strike column.
                                gridmargin.Rows[mardata.margsym].Cells["OptionType"].Value = "Futures";
                                gridmargin.Rows[mardata.margsym].Cells["StrikePrice"].Value = "NA";
                            }
                            else
                            {
                                gridmargin.Rows[mardata.margsym].Cells["OptionType"].Value = "Options";
                                gridmargin.Rows[mardata.margsym].Cells["StrikePrice"].Value = mardata.margstrikeprice;
                            }

                            // Lot size and quantity are stored as the text they came in with.
                            gridmargin.Rows[mardata.margsym].Cells["LotSize"].Value = mardata.marglotsize;
                            gridmargin.Rows[mardata.margsym].Cells["Qty"].Value = mardata.margqty;
                            // The short code is what every later reader of this column expects.
                            gridmargin.Rows[mardata.margsym].Cells["BuySell"].Value = mardata.margactionshort;
                            // Per-leg figures are rounded to whole units before the grouping
                            // format is applied.
                            gridmargin.Rows[mardata.margsym].Cells["Span"].Value = getindcurencywithoutsymbol(Math.Round(Convert.ToDouble(mrc.data.spMgn), MidpointRounding.AwayFromZero).ToString());
                            gridmargin.Rows[mardata.margsym].Cells["ExposureMargin"].Value = getindcurencywithoutsymbol(Math.Round(Convert.ToDouble(mrc.data.exMgn), MidpointRounding.AwayFromZero).ToString());
                            gridmargin.Rows[mardata.margsym].Cells["TotalMargin"].Value = getindcurencywithoutsymbol(Math.Round(Convert.ToDouble(mrc.data.tot), MidpointRounding.AwayFromZero).ToString());
                            // The button cell text "BUY" or "SELL" is later read by
                            // openbasketorder as the order side.
                            if (mardata.margactionshort.Equals("B"))
                            {
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Value = "BUY";
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.ForeColor = Color.White;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.SelectionForeColor = Color.White;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.BackColor = Color.Green;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.SelectionBackColor = Color.Green;
                            }
                            else
                            {
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Value = "SELL";
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.ForeColor =
                                    Color.White;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.SelectionForeColor =
                                    Color.White;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.BackColor = Color.Red;
                                gridmargin.Rows[mardata.margsym].Cells["btnTrade"].Style.SelectionBackColor =
                                    Color.Red;
                            }
                        });
                        // The combined request below is made inside this delegate, so it runs on
                        // the UI thread.
                        gridmargin.Invoke((MethodInvoker)delegate
                        {
                            // The single-leg list is rebuilt from every row, so the second request
                            // prices the whole set.
                            marginlistaddele.Clear();
                            // Every row, including the one just inserted, becomes one leg of the
                            // combined request.
                            if (gridmargin.Rows.Count > 0)
                            {
                                foreach (SymGridViewRow row in gridmargin.Rows)
                                {
                                    string loadbuysell = string.Empty;
                                    if (row.Cells["BuySell"].Value.ToString().Equals("B"))
                                    {
                                        loadbuysell = "BUY";
                                    }
                                    else
                                    {
                                        loadbuysell = "SELL";
                                    }

                                    // Quantity is read from the cell as text.
                                    marginlistaddele.Add(new Marginlistadd
                                    {
                                        sym = row.Symbol.ToString(),
                                        qty = row.Cells["Qty"].Value.ToString(),
                                        action = loadbuysell,
                                    });
                                }
                            }

                            // Summed from the grid cells, which now include the new leg.
                            double runningtotalmargin = 0.0;
                            foreach (SymGridViewRow row in gridmargin.Rows)
                            {
                                runningtotalmargin += Convert.ToDouble(row.Cells["TotalMargin"].Value);
                            }

                            // Main leg is the newly added one; the list holds every row.
                            string combinedResult =
                                frmMain.GInstance.StaticDataInstance.GetResponse("https://broker.example/mw-eq/eq/span/calculate",
                                    GetStaticData.get_PayoutURL_RS(mardata.margsym, mardata.margqty,
                                        mardata.margaction, marginlistaddele), GetStaticData.Methods.POST,
                                    false, false, false, false, 2000000, false, false, false, true, false, false);
                            Console.WriteLine(combinedResult);
                            if (combinedResult != null)
                            {
                                // A combined response without data leaves the summary labels
                                // unchanged and shows no message.
                                mrc = JsonConvert.DeserializeObject<MargincalcRootObject>(combinedResult);
                                if (mrc != null && mrc.data != null)
                                {
                                    lbspan.Text = getindcurency(mrc.data.spMgn);
                                    lbexposuremargin.Text = getindcurency(mrc.data.exMgn);
                                    lbtotalmargin.Text = getindcurency(mrc.data.tot);
                                    if (Convert.ToDouble(mrc.data.prm) > 0)
                                    {
                                        lbpremium.Text = getindcurency(mrc.data.prm);
                                    }
                                    else
                                    {
                                        lbpremium.Text = getindcurency("0");
                                    }

                                    // Row count after the insert or replacement.
                                    lbstatergy.Text = "Strategies Added " + gridmargin.Rows.Count;
                                    lbtotalmarginvalue.Text = getindcurency(runningtotalmargin.ToString());
                                    // Left unrounded here. The benefit label's TextChanged handler
                                    // rounds and formats it.
                                    lbmarginbenfit.Text = "Margin Benefit : " + (runningtotalmargin - Convert.ToDouble(mrc.data.tot));
                                }
                            }
                            else
                            {
                                // Shown only when the combined request returns null.
                                MyMessagebox.Show("No Data available");
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Adds the picked contract as a new leg at the top of the grid. A zero or empty quantity
        /// is refused; selection code leaves quantity at zero until a real contract is chosen.
        /// </summary>
        private void btnaddmain_Click(object sender, EventArgs e)
        {
            // Zero is what the search text change leaves behind, so adding without a fresh pick is
            // refused.
            if (string.IsNullOrEmpty(txtqty.Text) || txtqty.Text.Equals("0"))
            {
                // The message text is generic; the cause is an empty or zero quantity.
                MyMessagebox.Show("Something went wrong. Please try again later.");
                return;
            }

            // Quantity and lot size come from the entry row, not from the picked contract.
            mardata.margqty = txtqty.Text;
            // The lot label could differ from the contract's own lot size if it was reset by a
            // grid click.
            mardata.marglotsize = lblotsize.Text;
            // The side comes from the buy button's colour, which the buy and sell buttons set.
            if (btnbuy.BackColor == Color.Green)
            {
                mardata.margactionshort = "B";
                mardata.margaction = "BUY";
            }
            else
            {
                mardata.margactionshort = "S";
                mardata.margaction = "SELL";
            }

            // Single-leg list for the first request in adddata.
            List<Marginlistadd> marginlistaddele = new List<Marginlistadd>();
            marginlistaddele.Add(new Marginlistadd
            {
                sym = mardata.margsym,
                qty = mardata.margqty,
                action = mardata.margaction
            });
            // A contract may appear only once in the grid.
            if (gridmargin.Rows.Count > 0)
            {
                // Checked here and again in adddata, where the grid may have changed in the
                // meantime.
                foreach (SymGridViewRow row in gridmargin.Rows)
                {
                    if (row.Cells[0].Value
                        .ToString()
                        .Equals(mardata.margcontract))
                    {
                        MyMessagebox.Show("This contract has already been added");
                        return;
                    }
                }
            }

            // Index 0 puts the new leg at the top of the grid.
            adddata(mardata, marginlistaddele, 0);
        }

        private void btnoptioneditclose_Click(object sender, EventArgs e)
        {
            // Closes the option editor without saving.
            pnloptionedit.Visible = false;
        }

        /// <summary>
        /// Option editor: one lot down, never reaching zero.
        /// </summary>
        private void btnnegetiveeditoption_Click(object sender, EventArgs e)
        {
            // Same rule as the main minus button, applied to the option editor's boxes.
            if (string.IsNullOrEmpty(lblotsizeoptonedit.Text))
            {
                txtqtyoptionedit.Text = lblotsizeoptonedit.Text;
            }

            // Quantity stays unchanged when one more step would reach zero or below.
            txtqtyoptionedit.Text = ((Convert.ToInt64(txtqtyoptionedit.Text) - Convert.ToInt64(lblotsizeoptonedit.Text)) > 0)
                ? (Convert.ToInt64(txtqtyoptionedit.Text) - Convert.ToInt64(lblotsizeoptonedit.Text)).ToString()
                : txtqtyoptionedit.Text;
        }

        /// <summary>
        /// Option editor: one lot up.
        /// </summary>
        private void btnpositiveeditoption_Click(object sender, EventArgs e)
        {
            // An empty lot label resets the editor quantity to zero first.
            if (string.IsNullOrEmpty(lblotsizeoptonedit.Text))
            {
                txtqtyoptionedit.Text = "0";
            }

            txtqtyoptionedit.Text = ((Convert.ToInt64(txtqtyoptionedit.Text) + Convert.ToInt64(lblotsizeoptonedit.Text)) > 0)
                ? (Convert.ToInt64(txtqtyoptionedit.Text) + Convert.ToInt64(lblotsizeoptonedit.Text)).ToString()
                : txtqtyoptionedit.Text;
        }

        /// <summary>
        /// Same whole-lot display as the futures editor.
        /// </summary>
        private void txtqtyoptionedit_TextChanged(object sender, EventArgs e)
        {
            // Integer division; a quantity below one lot shows "(0 lot)".
            int conedit = Convert.ToInt32(txtqtyoptionedit.Text) / Convert.ToInt32(lblotsizeoptonedit.Text);
            if (conedit > 1)
            {
                lbeditoptionlot.Text = "(" + conedit + " lots)";
            }
            else
            {
                lbeditoptionlot.Text = "(" + conedit + " lot)";
            }
        }

        /// <summary>
        /// Leaving the option editor discards unsaved changes.
        /// </summary>
        private void pnloptionedit_Leave(object sender, EventArgs e)
        {
            pnloptionedit.Visible = false;
        }

        /// <summary>
        /// Futures editor: one lot down, never reaching zero.
        /// </summary>
        private void btnminuseditfno_Click(object sender, EventArgs e)
        {
            // Same rule as the main minus button, applied to the quantity editor's boxes.
            if (string.IsNullOrEmpty(lblotsizefno.Text))
            {
                txtqtyeditfno.Text = lblotsizefno.Text;
            }

            // Quantity stays unchanged when one more step would reach zero or below.
            txtqtyeditfno.Text = ((Convert.ToInt64(txtqtyeditfno.Text) - Convert.ToInt64(lblotsizefno.Text)) > 0) ? (Convert.ToInt64(txtqtyeditfno.Text) - Convert.ToInt64(lblotsizefno.Text)).ToString() : txtqtyeditfno.Text;
        }

        /// <summary>
        /// Futures editor: one lot up.
        /// </summary>
        private void btnpluseditfno_Click(object sender, EventArgs e)
        {
            // An empty lot label resets the editor quantity to zero first.
            if (string.IsNullOrEmpty(lblotsizefno.Text))
            {
                txtqtyeditfno.Text = "0";
            }

            // Adds one lot of the edited row to its quantity.
            txtqtyeditfno.Text = ((Convert.ToInt64(txtqtyeditfno.Text) + Convert.ToInt64(lblotsizefno.Text)) > 0) ? (Convert.ToInt64(txtqtyeditfno.Text) + Convert.ToInt64(lblotsizefno.Text)).ToString() : txtqtyeditfno.Text;
        }

        /// <summary>
        /// Escape anywhere in the panel closes the hosting form and re-enables other forms through
        /// FocusEnabler.
        /// </summary>
        private void Margincal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Wired by the designer to most panels, buttons and the grid, so Escape closes the
            // form from most focused controls.
            if (e.KeyData == Keys.Escape)
            {
                frmMain.GInstance.m_margincalform.Close();
                FocusEnabler.formEnabler();
            }
        }

        /// <summary>
        /// Escape raised by the picker control itself.
        /// </summary>
        private void marginctlItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                frmMain.GInstance.m_margincalform.Close();
                FocusEnabler.formEnabler();
            }
        }

        /// <summary>
        /// KeyDown, KeyPress and KeyUp close the form as well, so Escape works whichever event the
        /// focused control raises.
        /// </summary>
        private void Margincal_KeyDown(object sender, KeyEventArgs e)
        {
            // Does not call FocusEnabler, unlike the PreviewKeyDown and picker KeyDown handlers.
            if (e.KeyData == Keys.Escape)
            {
                frmMain.GInstance.m_margincalform.Close();
            }
        }

        /// <summary>
        /// 27 is the character code of Escape.
        /// </summary>
        private void marginctlItemSelection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also attached to btnsell's KeyPress.
            if (e.KeyChar == 27)
            {
                frmMain.GInstance.m_margincalform.Close();
            }
        }

        private void marginctlItemSelection_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape on key release from the picker.
            if (e.KeyData == Keys.Escape)
            {
                frmMain.GInstance.m_margincalform.Close();
            }
        }

        /// <summary>
        /// Shows the quantity as whole lots. A zero quantity also zeroes the lot label. Parse
        /// errors and a zero lot size are swallowed, leaving the previous text.
        /// </summary>
        private void txtqty_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on empty text or a zero lot size; the empty catch keeps the
            // previous lot text.
            try
            {
                // A zero quantity is treated as no contract picked.
                if (Convert.ToInt32(txtqty.Text) == 0)
                {
                    lblotmain.Text = "(0 lot)";
                    // Zeroing the lot label keeps the +/- buttons from stepping by an old lot
                    // size.
                    lblotsize.Text = "0";
                }
                else
                {
                    // Integer division, so 75 with a lot of 50 shows "(1 lot)".
                    int con = Convert.ToInt32(txtqty.Text) / Convert.ToInt32(lblotsize.Text);
                    // Only counts above one take the plural.
                    if (con > 1)
                    {
                        lblotmain.Text = "(" + con + " lots)";
                    }
                    else
                    {
                        lblotmain.Text = "(" + con + " lot)";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Positions the popup under the search box and restarts the debounce timer. Any text
        /// change zeroes quantity and lot size so a lot from an earlier pick is not reused. Pick
        /// handlers therefore set the text first and the lot afterwards.
        /// </summary>
        private void searchtb_TextChanged(object sender, EventArgs e)
        {
            // Handler is attached only to searchtb.
            TextBox tb = (TextBox)sender;
            // Discarded; the popup position below is fixed rather than taken from the box
            // location.
            _ = tb.Location;
            // The popup sits 130 px from the left, just below the box, with a minimum height of
            // fifteen box heights.
            this.searchdgv.Location = new System.Drawing.Point(130, 10 + searchtb.Height);
            this.searchdgv.Width = tb.Width;
            this.searchdgv.MinimumSize = new System.Drawing.Size(searchtb.Width, 15 * searchtb.Height);

            // Clearing the text closes the popup at once without waiting for the timer.
            if (tb.Text.Length <= 0)
            {
                // Removing the popup and clearing its source leaves an empty list if it is shown
                // again.
                this.Controls.Remove(this.searchdgv);
                this.searchdgv.DataSource = null;
            }
            else
            {
                // Stop then Start restarts the 250 ms wait from this keystroke.
                this.searchtim.Stop();
                if (tb.Text.Length > 0)
                {
                    // The length test repeats the branch condition and always passes here.
                    this.searchtim.Start();
                }
            }

            // Runs on every change, including text set by the pick handlers, which then write the
            // lot values.
            this.txtqty.Text = "0";
            this.lblotsize.Text = "0";
        }

        /// <summary>
        /// Adds the popup, searches on the lower-cased text and stops the timer, so the search runs
        /// once per pause in typing.
        /// </summary>
        private void searchtim_Tick(System.Object sender, EventArgs e)
        {

            // Adding the popup again if it is already in Controls leaves it in place.
            this.Controls.Add(this.searchdgv);
            // Search is run on the lower-cased text.
            this.FlashDataDGV(this.searchtb.Text.ToLower());
            // One tick per pause in typing; the next change restarts the timer.
            this.searchtim.Stop();
        }



        /// <summary>
        /// Fills the popup with NFO and BFO contracts matching p, ordered by PriorityIndex and then
        /// by volume, highest first.
        /// </summary>
        private void FlashDataDGV(string p)
        {
            // Rebuilt on every search from the cached Bingolist.
            List<SearchFormatter> datas = new List<SearchFormatter>();
            datas.Clear();
            // With several words, the first must appear in the company name and each further word
            // must appear too. Words starting with "call" or "put" become "ce" or "pe". Example:
            // "nifty call" keeps names containing both "nifty" and "ce".
            if (p.Contains(' '))
            {
                // Split on single spaces; two spaces in a row give an empty word, which matches
                // every name.
                var splits = p.Split(' ');
                // StartsWith is already covered by Contains; either way the first word may sit
                // anywhere in the company name.
                datas = ContractFileCaching.Bingolist.Where((SearchFormatter n) => n.CompanyName.ToLower().StartsWith(splits[0].ToLower()) || n.CompanyName.ToLower().Contains(splits[0].ToLower())).ToList();

                // Words after the first narrow the list one at a time.
                for (var i = 1; i < splits.Length; i++)
                {
                    if (splits[i].ToLower().StartsWith("call"))
                    {
                        splits[i] = "ce";
                    }

                    if (splits[i].ToLower().StartsWith("put"))
                    {
                        splits[i] = "pe";
                    }

                    // ToList runs the filter at once, so the lambda sees the current value of i.
                    datas = datas.Where((SearchFormatter n) => n.CompanyName.ToLower().Contains(splits[i])).ToList();
                }

                // With three or fewer hits, contracts of the first hit's symbol under other
                // instrument types are appended, so futures or options of the same name still
                // show.
                if (datas.Count <= 3)
                {
                    // Stays empty when the loop below has no matches to walk.
                    var symtempdatas = new List<SearchFormatter>();

                    // Each pass looks only at datas[0], so running it once or several times gives
                    // the same list.
                    foreach (var val in datas)
                    {
                        // Symbol of the best match, used to find related contracts.
                        var thesymbol = datas[0].Symbol;
                        // Unlike the word filters, this match is case-sensitive and excludes the
                        // first hit's own instrument type.
                        symtempdatas = ContractFileCaching.Bingolist.Where((SearchFormatter n) => (n.CompanyName.StartsWith(thesymbol) || n.CompanyName.Contains(thesymbol)) && !n.InstrumenetType.Equals(datas[0].InstrumenetType)).ToList();
                    }

                    // Appended after the word matches, before the exchange filter and ordering
                    // below.
                    datas.AddRange(symtempdatas.ToArray());
                }
            }
            else
            {
                // A single word matches the start of the symbol, the instrument type or the
                // company name.
                datas = ContractFileCaching.Bingolist.Where(n => n.Symbol.ToLower().StartsWith(p.ToLower()) || n.InstrumenetType.ToLower().StartsWith(p.ToLower()) || n.CompanyName.ToLower().StartsWith(p.ToLower())).ToList();
            }

            // Only derivatives contracts are listed, whichever branch produced the matches.
            datas = datas.Where((SearchFormatter x) => x.Exchange == "NFO" || x.Exchange == "BFO").ToList();

            // ToArray gives the grid its own copy, so clearing datas below does not empty it.
            this.searchdgv.DataSource = (from n in datas
                                         orderby n.PriorityIndex, n.VolumeTraded descending
                                         select n).ToArray();

            // The bound type must expose at least three columns for these alignment lines.
            this.searchdgv.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            // Second cell is the text also copied into the search box on a pick.
            this.searchdgv.Columns[1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchdgv.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            // A non-empty list is brought in front of the panels it overlaps.
            if (datas.Count > 0)
            {
                this.searchdgv.BringToFront();
            }
            else
            {
                // No matches closes the popup instead of showing an empty list.
                this.Controls.Remove(this.searchdgv);
                this.searchdgv.DataSource = null;
            }

            // Clears the working list; the grid keeps its array.
            datas.Clear();
        }

        /// <summary>
        /// Down moves focus into the result list, one row past the current selection. Enter picks
        /// the selected row from here without leaving the box. Escape clears the text. Typing
        /// switches the text to white, replacing the grey placeholder colour.
        /// </summary>
        private void searchtb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Handler is attached only to searchtb.
                TextBox tb = (TextBox)sender;
                // Any key turns the text white, even before the placeholder is cleared.
                tb.ForeColor = Color.White;
                // Down is taken only when more than one result exists.
                if (this.searchdgv.Rows.Count > 1 && e.KeyData == Keys.Down)
                {
                    searchdgv.Focus();
                    // Throws if the selection is already on the last row; the catch below logs it.
                    int nextsearchrow = this.searchdgv.SelectedRows[0].Index + 1;
                    this.searchdgv.CurrentCell = this.searchdgv.Rows[nextsearchrow].Cells[0];
                    searchdgv.Rows[nextsearchrow].Selected = true;
                }

                // ResetText empties the box, which through TextChanged closes the popup.
                if (e.KeyData == Keys.Escape)
                {
                    tb.ResetText();
                    return;
                }

                // Enter in the box picks the popup's highlighted row, so the focus never has to
                // move to the list.
                if (e.KeyData == Keys.Return)
                {
                    BasicStockInformation selectedsearchstockinfo = new BasicStockInformation();
                    // Without a highlighted row Enter does nothing.
                    if (this.searchdgv.SelectedRows == null || this.searchdgv.SelectedRows.Count <= 0)
                    {
                        return;
                    }

                    // Same row key as the other pick paths.
                    var searchelementselect = this.searchdgv.SelectedRows[0]?.Cells[0]?.Value.ToString() + "," + this.searchdgv.SelectedRows[0]?.Cells[1]?.Value.ToString() + "," + this.searchdgv.SelectedRows[0]?.Cells[2]?.Value.ToString();
                    // Fires TextChanged, which zeroes quantity and lot size; the values are
                    // written again below.
                    this.searchtb.Text = this.searchdgv.SelectedRows[0]?.Cells[1]?.Value.ToString();

                    this.searchtb.Focus();
                    this.searchtb.SelectAll();
                    // Null when the key is not in the cache; the pick is then ignored.
                    SearchFormatter searchelementindexobj = ContractFileCaching.Bingolist.Find(n => n.ToString().Equals(searchelementselect));
                    if (searchelementindexobj != null)
                    {
                        // The tag inside the row key chooses the NFO or BFO contract cache.
                        if (searchelementselect.Contains("NFO:"))
                        {
                            selectedsearchstockinfo = ContractFileCaching.NFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n => n.CompanyName.Equals(searchelementindexobj.CompanyName));
                        }

                        if (searchelementselect.Contains("BFO:"))
                        {
                            selectedsearchstockinfo = ContractFileCaching.BFOdick[searchelementindexobj.InstrumenetType][searchelementindexobj.Symbol].Item3.First(n => n.CompanyName.Equals(searchelementindexobj.CompanyName));
                        }

                        // Same fields as the other pick paths.
                        this.mardata.margsym = selectedsearchstockinfo.StreamingSymbol;
                        this.mardata.margexchange = selectedsearchstockinfo.Exchange;
                        this.mardata.marginstumenttype = selectedsearchstockinfo.InstrumentType;
                        this.mardata.margcontract = selectedsearchstockinfo?.CompanyName;
                        this.mardata.margexpdate = selectedsearchstockinfo.ExpiryDate;
                        this.mardata.margcepe = selectedsearchstockinfo?.CEPE;
                        this.mardata.margstrikeprice = selectedsearchstockinfo.StrikePrice;
                        this.mardata.margcompany = selectedsearchstockinfo?.Symbol;
                        this.mardata.marglotsize = selectedsearchstockinfo?.LotSize;

                        // Lot label first so the quantity's lot count uses the new lot size.
                        this.lblotsize.Text = this.mardata.marglotsize;

                        // Only true when the box still shows the placeholder.
                        if (this.pnlsearch.Visible && this.searchtb.Text.Equals("Search Reliance, BankNifty Future, Nifty Calls"))
                        {
                            this.txtqty.Text = "0";
                        }
                        else
                        {
                            this.txtqty.Text = this.mardata.marglotsize;
                        }

                        this.searchtb.Focus();

                        // The pick closes the popup and the stop below cancels the search queued
                        // by the text change.
                        this.Controls.Remove(this.searchdgv);
                        this.searchdgv.DataSource = null;

                        this.searchtb.SelectAll();
                        this.searchtim.Stop();

                        btnaddmain.Focus();
                        btnaddmain.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Clicking clears the placeholder so the user types into an empty box.
        /// </summary>
        private void searchtb_Click(object sender, EventArgs e)
        {
            // Typed text other than the placeholder is kept.
            if (((TextBox)sender).Text.Equals("Search Reliance, BankNifty Future, Nifty Calls"))
            {
                ((TextBox)sender).ResetText();
            }
        }

        /// <summary>
        /// Checked shows the full contract picker with auto width. Unchecked returns to the search
        /// box, restores the placeholder, zeroes quantity and fixes column 0 at 632.
        /// </summary>
        private void advancedchkbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked switches to the advanced picker.
            if (advancedchkbox.Checked)
            {
                // Only one of the search panel and the picker is visible at a time.
                pnlsearch.Visible = false;
                marginctlItemSelection.Visible = true;
                // AutoSize lets the picker take the width it needs.
                tableLayoutPanel3.ColumnStyles[0].SizeType = SizeType.AutoSize;
                // Selecting the first exchange makes the picker load its dependent lists.
                marginctlItemSelection.cbexchange.SelectedIndex = 0;
            }
            else
            {
                // Putting the placeholder back fires searchtb_TextChanged, which also zeroes
                // quantity and lot size.
                searchtb.Text = "Search Reliance, BankNifty Future, Nifty Calls";
                searchtb.ForeColor = Color.DarkGray;

                pnlsearch.Visible = true;
                marginctlItemSelection.Visible = false;
                // Both controls get the same width so switching modes does not move the columns to
                // the right.
                marginctlItemSelection.Width = 550;
                pnlsearch.Width = 550;

                // Back to the fixed width used in search mode, as in Margincal_Load.
                tableLayoutPanel3.ColumnStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel3.ColumnStyles[0].Width = 632f;

                // Zero quantity makes the add button refuse until a new contract is picked.
                txtqty.Text = "0";
            }
        }

        private void panel1_Paint(Object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sends the legs to a basket order, asking the user to log in first when needed. If the
        /// login does not complete, nothing opens.
        /// </summary>
        private void btnbasketorder_Click(Object sender, EventArgs e)
        {
            // An empty grid opens nothing.
            if (gridmargin.Rows.Count == 0)
            {
                return;
            }

            // Already logged in goes straight to the basket order.
            if (frmMain.GInstance.IsLoggedIn == true)
            {
                openbasketorder();
                return;
            }

            // IsLoggedIn is read again after the login call returns.
            frmMain.GInstance.PerformLogin(true);
            if (frmMain.GInstance.IsLoggedIn == true)
            {
                // Only a completed login opens the basket order.
                openbasketorder();
            }
        }

        /// <summary>
        /// Every row's symbol must be in sym2BSI, have a trading symbol and belong to an exchange
        /// enabled for the user. One failing row stops the whole transfer. At most 10 legs (rows 0
        /// to 9) are sent, but row 10 is still checked before the loop stops. bsys holds each row's
        /// BUY or SELL in the same order as BO_listofsym.
        /// </summary>
        private void openbasketorder()
        {
            // Sides in grid order, matching the symbols added to BO_listofsym.
            List<string> bsys = new List<string>();
            // The shared symbol list on the main form is emptied first, so only this grid's legs
            // are sent.
            frmMain.GInstance.BO_listofsym.Clear();

            for (int i = 0; i < gridmargin.Rows.Count; i++)
            {
                // A symbol missing from the contract cache stops the whole transfer.
                if (!ContractFileCaching.sym2BSI.ContainsKey(this.gridmargin.Rows[i].Symbol))
                {
                    MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                    return;
                }

                // The cached contract supplies the trading symbol and exchange checked below.
                BasicStockInformation sck = ContractFileCaching.sym2BSI[this.gridmargin.Rows[i].Symbol];
                // The user's enabled exchanges come from the logged-in user info.
                if (sck.tSym == null || !(frmMain.GInstance.UserInfoRootObj.data.excs.Contains(sck.Exchange)))
                {
                    MyMessagebox.Show("Trading not allowed for this Scrip");
                    return;
                }

                // Reached only when an eleventh row exists, after its checks above.
                if (i == 10)
                {
                    break;
                }

                // Added by streaming symbol, the grid's row key.
                frmMain.GInstance.BO_listofsym.Add(this.gridmargin.Rows[i].Symbol);
                // btnTrade holds "BUY" or "SELL", set when the row was added.
                bsys.Add(this.gridmargin.Rows[i].Cells["btnTrade"].Value.ToString());
            }

            // The basket order form is given the collected symbols.
            var bo = frmBasketOrder.getInstance_out(frmMain.GInstance.BO_listofsym);
            // Sides are passed in the same order as the symbols.
            bo.add_bo_from_outside(bsys);
            // Owned by the main form, not by this panel.
            bo.Owner = frmMain.GInstance;
            bo.Show();
            bo.BringToFront();
        }

        /// <summary>
        /// Context-menu and shortcut actions act on the first selected row. Buy and Sell go through
        /// sebi_Exchange_Regulatory and do nothing when it returns an empty string.
        /// </summary>
        private void gridmargin_SymOperation(object sender, SymOperationStateArgs e)
        {
            // Throws if no row is selected when the command fires.
            int rowindex = this.gridmargin.SelectedRows[0].Index;
            // Shortcut and right-click uses are recorded as different analytics events.
            if (e.accessedViaShortcut)
            {
                frmMain.GInstance.GaEventTrack("margin_calculator", "margin_calculator", "margin_calculator", "shortcut|" + Utils.removespace(e.symOperation.Properties.Text), "margin_calculator", "shortcut");
            }
            else
            {
                frmMain.GInstance.GaEventTrack("margin_calculator", "margin_calculator", "margin_calculator", "right_click|" + Utils.removespace(e.symOperation.Properties.Text), "margin_calculator", "click");
            }

            // Filled by the Buy and Sell cases only.
            string requiresSebiExchange = string.Empty;
            // Compared with the command texts loaded from resources for cnt_Research.
            switch (e.symOperation.Properties.Text)
            {
                case "Buy":
                    // The returned value, not the row symbol, is what the buy call receives.
                    requiresSebiExchange = Utils.sebi_Exchange_Regulatory(this.gridmargin.Rows[rowindex].Symbol);
                    if (requiresSebiExchange.Equals(string.Empty))
                    {
                        return;
                    }

                    SymOperations.Instance.SymBuy(this, requiresSebiExchange);
                    break;
                case "Sell":
                    requiresSebiExchange = Utils.sebi_Exchange_Regulatory(this.gridmargin.Rows[rowindex].Symbol);
                    if (requiresSebiExchange.Equals(string.Empty))
                    {
                        return;
                    }

                    SymOperations.Instance.SymSell(this, requiresSebiExchange);
                    break;
                case "Snap Quote":
                    // Snap quote, chart and watchlist use the row symbol directly.
                    SymOperations.Instance.SymSnapQuote(this, this.gridmargin.Rows[rowindex].Symbol);
                    break;
                case "Chart":
                    SymOperations.Instance.SymChart(this, this.gridmargin.Rows[rowindex].Symbol);
                    break;
                case "Add To Watchlist":
                    SymOperations.Instance.SymAddtowatchlist(this, this.gridmargin.Rows[rowindex].Symbol);
                    break;
                // Ten rows or fewer are accepted; eleven or more show the limit message.
                case "Normal Basket Order":
                    {
                        // Basket orders take at most 10 selected rows, added from last to first.
                        if (this.gridmargin.SelectedRows.Count < 11)
                        {
                            // Walks the selection from the last selected entry to the first.
                            for (int lo = this.gridmargin.SelectedRows.Count - 1; lo >= 0; lo--)
                            {
                                SymOperations.Instance.SymNormalBasketOrder_bulk(this, this.gridmargin.Rows[this.gridmargin.SelectedRows[lo].Index].Symbol);
                            }

                            this.gridmargin.ClearSelection();
                            return;
                        }

                        MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                        break;
                    }
                // If checkAMOFlag returns false, nothing happens and no message is shown here.
                case "After Market Basket Order":
                    {
                        // After-market baskets run only when checkAMOFlag allows them.
                        if (SymOperations.Instance.checkAMOFlag())
                        {
                            if (this.gridmargin.SelectedRows.Count < 11)
                            {
                                for (int lo = this.gridmargin.SelectedRows.Count - 1; lo >= 0; lo--)
                                {
                                    SymOperations.Instance.SymAfterMarketBaksetOrder(this, this.gridmargin.Rows[this.gridmargin.SelectedRows[lo].Index].Symbol);
                                }

                                this.gridmargin.ClearSelection();
                            }
                            else
                            {
                                MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                            }
                        }

                        break;
                    }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtqty and both editor quantity boxes are read-only, so quantities
        /// change only through the +/- buttons and contract selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALNOTIA.Margincal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlstrg = new System.Windows.Forms.Panel();
            this.lbstatergy = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnleditfno = new System.Windows.Forms.Panel();
            this.lbindexfno = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbfnolot = new System.Windows.Forms.Label();
            this.lblotsizefno = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtqtyeditfno = new System.Windows.Forms.TextBox();
            this.btnminuseditfno = new Nevron.UI.WinForm.Controls.NButton();
            this.btnpluseditfno = new Nevron.UI.WinForm.Controls.NButton();
            this.btneditclosefno = new Nevron.UI.WinForm.Controls.NButton();
            this.btneditsavefno = new Nevron.UI.WinForm.Controls.NButton();
            this.lbname = new System.Windows.Forms.Label();
            this.pnloptionedit = new System.Windows.Forms.Panel();
            this.lbindex = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.lbeditoptionlot = new System.Windows.Forms.Label();
            this.lblotsizeoptonedit = new System.Windows.Forms.Label();
            this.btnoptioneditclose = new Nevron.UI.WinForm.Controls.NButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtqtyoptionedit = new System.Windows.Forms.TextBox();
            this.btnnegetiveeditoption = new Nevron.UI.WinForm.Controls.NButton();
            this.btnpositiveeditoption = new Nevron.UI.WinForm.Controls.NButton();
            this.btnsaveeditoption = new Nevron.UI.WinForm.Controls.NButton();
            this.lbcompany = new System.Windows.Forms.Label();
            this.cbstrikeprice = new GALNOTIA.M4ComboBox();
            this.gridmargin = new SymGridView();
            this.Contract = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.bedit = new System.Windows.Forms.DataGridViewImageColumn();
            this.btndel = new System.Windows.Forms.DataGridViewImageColumn();
            this.OptionType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.StrikePrice = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LotSize = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Qty = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.BuySell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Span = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ExposureMargin = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.TotalMargin = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.btnTrade = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTYpe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cepe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt_Research = new GALNOTIA.M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.nafterbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandwl = new Nevron.UI.WinForm.Controls.NCommand();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnbasketorder = new System.Windows.Forms.Button();
            this.btnreset = new Nevron.UI.WinForm.Controls.NButton();
            this.label9 = new System.Windows.Forms.Label();
            this.lbtotalmarginvalue = new System.Windows.Forms.Label();
            this.pnlcmb = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbpremium = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbmarginbenfit = new System.Windows.Forms.Label();
            this.lbpremiumlb = new System.Windows.Forms.Label();
            this.lbspan = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbexposuremargin = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbtotalmargin = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnsell = new System.Windows.Forms.Button();
            this.btnbuy = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnaddmain = new Nevron.UI.WinForm.Controls.NButton();
            this.btnpositive = new Nevron.UI.WinForm.Controls.NButton();
            this.txtqty = new System.Windows.Forms.TextBox();
            this.btnnegative = new Nevron.UI.WinForm.Controls.NButton();
            this.label2 = new System.Windows.Forms.Label();
            this.marginctlItemSelection = new GALNOTIA.ctlItemSelection();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblotsize = new System.Windows.Forms.Label();
            this.lblotmain = new System.Windows.Forms.Label();
            this.searchtb = new System.Windows.Forms.TextBox();
            this.btnminus1 = new Nevron.UI.WinForm.Controls.NButton();
            this.btnplus1 = new Nevron.UI.WinForm.Controls.NButton();
            this.advancedchkbox = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlsearch = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlstrg.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnleditfno.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnloptionedit.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridmargin)).BeginInit();
            this.panel8.SuspendLayout();
            this.pnlcmb.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlsearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlstrg);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.pnlcmb);
            this.panel1.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // pnlstrg
            // 
            this.pnlstrg.BackColor = System.Drawing.Color.DimGray;
            this.pnlstrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlstrg.Controls.Add(this.lbstatergy);
            resources.ApplyResources(this.pnlstrg, "pnlstrg");
            this.pnlstrg.Name = "pnlstrg";
            this.pnlstrg.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // lbstatergy
            // 
            resources.ApplyResources(this.lbstatergy, "lbstatergy");
            this.lbstatergy.ForeColor = System.Drawing.Color.White;
            this.lbstatergy.Name = "lbstatergy";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pnleditfno);
            this.panel9.Controls.Add(this.pnloptionedit);
            this.panel9.Controls.Add(this.gridmargin);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // pnleditfno
            // 
            this.pnleditfno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnleditfno.Controls.Add(this.lbindexfno);
            this.pnleditfno.Controls.Add(this.tableLayoutPanel5);
            this.pnleditfno.Controls.Add(this.label10);
            this.pnleditfno.Controls.Add(this.txtqtyeditfno);
            this.pnleditfno.Controls.Add(this.btnminuseditfno);
            this.pnleditfno.Controls.Add(this.btnpluseditfno);
            this.pnleditfno.Controls.Add(this.btneditclosefno);
            this.pnleditfno.Controls.Add(this.btneditsavefno);
            this.pnleditfno.Controls.Add(this.lbname);
            resources.ApplyResources(this.pnleditfno, "pnleditfno");
            this.pnleditfno.Name = "pnleditfno";
            this.pnleditfno.Leave += new System.EventHandler(this.pnledit_Leave);
            this.pnleditfno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // lbindexfno
            // 
            resources.ApplyResources(this.lbindexfno, "lbindexfno");
            this.lbindexfno.ForeColor = System.Drawing.Color.White;
            this.lbindexfno.Name = "lbindexfno";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbfnolot, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblotsizefno, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Gray;
            this.label11.Name = "label11";
            // 
            // lbfnolot
            // 
            resources.ApplyResources(this.lbfnolot, "lbfnolot");
            this.lbfnolot.ForeColor = System.Drawing.Color.Gray;
            this.lbfnolot.Name = "lbfnolot";
            // 
            // lblotsizefno
            // 
            resources.ApplyResources(this.lblotsizefno, "lblotsizefno");
            this.lblotsizefno.ForeColor = System.Drawing.Color.Gray;
            this.lblotsizefno.Name = "lblotsizefno";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            // 
            // txtqtyeditfno
            // 
            this.txtqtyeditfno.BackColor = System.Drawing.Color.Black;
            this.txtqtyeditfno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtqtyeditfno, "txtqtyeditfno");
            this.txtqtyeditfno.ForeColor = System.Drawing.Color.LightGray;
            this.txtqtyeditfno.Name = "txtqtyeditfno";
            this.txtqtyeditfno.ReadOnly = true;
            this.txtqtyeditfno.TextChanged += new System.EventHandler(this.txtqtyeditfno_TextChanged);
            this.txtqtyeditfno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btnminuseditfno
            // 
            resources.ApplyResources(this.btnminuseditfno, "btnminuseditfno");
            this.btnminuseditfno.Name = "btnminuseditfno";
            this.btnminuseditfno.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnminuseditfno.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnminuseditfno.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnminuseditfno.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnminuseditfno.UseVisualStyleBackColor = false;
            this.btnminuseditfno.Click += new System.EventHandler(this.btnminuseditfno_Click);
            this.btnminuseditfno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btnpluseditfno
            // 
            resources.ApplyResources(this.btnpluseditfno, "btnpluseditfno");
            this.btnpluseditfno.Name = "btnpluseditfno";
            this.btnpluseditfno.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnpluseditfno.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnpluseditfno.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnpluseditfno.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnpluseditfno.UseVisualStyleBackColor = false;
            this.btnpluseditfno.Click += new System.EventHandler(this.btnpluseditfno_Click);
            this.btnpluseditfno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btneditclosefno
            // 
            resources.ApplyResources(this.btneditclosefno, "btneditclosefno");
            this.btneditclosefno.Name = "btneditclosefno";
            this.btneditclosefno.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btneditclosefno.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btneditclosefno.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btneditclosefno.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btneditclosefno.UseVisualStyleBackColor = false;
            this.btneditclosefno.Click += new System.EventHandler(this.btneditclose_Click);
            // 
            // btneditsavefno
            // 
            resources.ApplyResources(this.btneditsavefno, "btneditsavefno");
            this.btneditsavefno.Name = "btneditsavefno";
            this.btneditsavefno.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btneditsavefno.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btneditsavefno.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btneditsavefno.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btneditsavefno.UseVisualStyleBackColor = false;
            this.btneditsavefno.Click += new System.EventHandler(this.btneditsave_Click);
            this.btneditsavefno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // lbname
            // 
            resources.ApplyResources(this.lbname, "lbname");
            this.lbname.ForeColor = System.Drawing.Color.White;
            this.lbname.Name = "lbname";
            // 
            // pnloptionedit
            // 
            this.pnloptionedit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnloptionedit.Controls.Add(this.lbindex);
            this.pnloptionedit.Controls.Add(this.tableLayoutPanel4);
            this.pnloptionedit.Controls.Add(this.btnoptioneditclose);
            this.pnloptionedit.Controls.Add(this.label14);
            this.pnloptionedit.Controls.Add(this.label5);
            this.pnloptionedit.Controls.Add(this.txtqtyoptionedit);
            this.pnloptionedit.Controls.Add(this.btnnegetiveeditoption);
            this.pnloptionedit.Controls.Add(this.btnpositiveeditoption);
            this.pnloptionedit.Controls.Add(this.btnsaveeditoption);
            this.pnloptionedit.Controls.Add(this.lbcompany);
            this.pnloptionedit.Controls.Add(this.cbstrikeprice);
            resources.ApplyResources(this.pnloptionedit, "pnloptionedit");
            this.pnloptionedit.Name = "pnloptionedit";
            this.pnloptionedit.Leave += new System.EventHandler(this.pnloptionedit_Leave);
            this.pnloptionedit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // lbindex
            // 
            resources.ApplyResources(this.lbindex, "lbindex");
            this.lbindex.ForeColor = System.Drawing.Color.White;
            this.lbindex.Name = "lbindex";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbeditoptionlot, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblotsizeoptonedit, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Gray;
            this.label12.Name = "label12";
            // 
            // lbeditoptionlot
            // 
            resources.ApplyResources(this.lbeditoptionlot, "lbeditoptionlot");
            this.lbeditoptionlot.ForeColor = System.Drawing.Color.Gray;
            this.lbeditoptionlot.Name = "lbeditoptionlot";
            // 
            // lblotsizeoptonedit
            // 
            resources.ApplyResources(this.lblotsizeoptonedit, "lblotsizeoptonedit");
            this.lblotsizeoptonedit.ForeColor = System.Drawing.Color.Gray;
            this.lblotsizeoptonedit.Name = "lblotsizeoptonedit";
            // 
            // btnoptioneditclose
            // 
            resources.ApplyResources(this.btnoptioneditclose, "btnoptioneditclose");
            this.btnoptioneditclose.Name = "btnoptioneditclose";
            this.btnoptioneditclose.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnoptioneditclose.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnoptioneditclose.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnoptioneditclose.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnoptioneditclose.UseVisualStyleBackColor = false;
            this.btnoptioneditclose.Click += new System.EventHandler(this.btnoptioneditclose_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // txtqtyoptionedit
            // 
            this.txtqtyoptionedit.BackColor = System.Drawing.Color.Black;
            this.txtqtyoptionedit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtqtyoptionedit, "txtqtyoptionedit");
            this.txtqtyoptionedit.ForeColor = System.Drawing.Color.LightGray;
            this.txtqtyoptionedit.Name = "txtqtyoptionedit";
            this.txtqtyoptionedit.ReadOnly = true;
            this.txtqtyoptionedit.TextChanged += new System.EventHandler(this.txtqtyoptionedit_TextChanged);
            // 
            // btnnegetiveeditoption
            // 
            resources.ApplyResources(this.btnnegetiveeditoption, "btnnegetiveeditoption");
            this.btnnegetiveeditoption.Name = "btnnegetiveeditoption";
            this.btnnegetiveeditoption.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnnegetiveeditoption.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnnegetiveeditoption.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnnegetiveeditoption.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnnegetiveeditoption.UseVisualStyleBackColor = false;
            this.btnnegetiveeditoption.Click += new System.EventHandler(this.btnnegetiveeditoption_Click);
            // 
            // btnpositiveeditoption
            // 
            resources.ApplyResources(this.btnpositiveeditoption, "btnpositiveeditoption");
            this.btnpositiveeditoption.Name = "btnpositiveeditoption";
            this.btnpositiveeditoption.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnpositiveeditoption.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnpositiveeditoption.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnpositiveeditoption.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnpositiveeditoption.UseVisualStyleBackColor = false;
            this.btnpositiveeditoption.Click += new System.EventHandler(this.btnpositiveeditoption_Click);
            // 
            // btnsaveeditoption
            // 
            resources.ApplyResources(this.btnsaveeditoption, "btnsaveeditoption");
            this.btnsaveeditoption.Name = "btnsaveeditoption";
            this.btnsaveeditoption.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnsaveeditoption.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnsaveeditoption.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnsaveeditoption.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnsaveeditoption.UseVisualStyleBackColor = false;
            this.btnsaveeditoption.Click += new System.EventHandler(this.btnsaveeditoption_Click);
            this.btnsaveeditoption.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // lbcompany
            // 
            resources.ApplyResources(this.lbcompany, "lbcompany");
            this.lbcompany.ForeColor = System.Drawing.Color.White;
            this.lbcompany.Name = "lbcompany";
            // 
            // cbstrikeprice
            // 
            resources.ApplyResources(this.cbstrikeprice, "cbstrikeprice");
            this.cbstrikeprice.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.cbstrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbstrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbstrikeprice.BackColor = System.Drawing.Color.Black;
            this.cbstrikeprice.BorderBrushColor = System.Drawing.Color.Black;
            this.cbstrikeprice.BorderColor = System.Drawing.Color.Orange;
            this.cbstrikeprice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbstrikeprice.ButtonColor = System.Drawing.Color.Transparent;
            this.cbstrikeprice.DropDownWidth = 125;
            this.cbstrikeprice.ForeColor = System.Drawing.Color.White;
            this.cbstrikeprice.FormattingEnabled = true;
            this.cbstrikeprice.Name = "cbstrikeprice";
            // 
            // gridmargin
            // 
            this.gridmargin.AllowUserToAddRows = false;
            this.gridmargin.AllowUserToDeleteRows = false;
            this.gridmargin.AllowUserToOrderColumns = true;
            this.gridmargin.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.gridmargin.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridmargin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridmargin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Contract,
            this.bedit,
            this.btndel,
            this.OptionType,
            this.StrikePrice,
            this.LotSize,
            this.Qty,
            this.BuySell,
            this.Span,
            this.ExposureMargin,
            this.TotalMargin,
            this.btnTrade,
            this.Company,
            this.OTYpe,
            this.Exp,
            this.cepe});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridmargin.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.gridmargin, "gridmargin");
            this.gridmargin.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridmargin.InitializeTimer = false;
            this.gridmargin.Name = "gridmargin";
            this.gridmargin.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridmargin.Palette")));
            this.gridmargin.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.gridmargin.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridmargin.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridmargin.RowHeadersVisible = false;
            this.gridmargin.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridmargin.ShowColumnChooser = true;
            this.gridmargin.SymOperations = this.cnt_Research;
            this.gridmargin.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.gridmargin_SymOperation);
            this.gridmargin.CellClick += new DataGridViewCellEventHandler(this.gridmargin_CellClick);
            this.gridmargin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // Contract
            // 
            this.Contract.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Contract.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Contract.DefaultCellStyle = dataGridViewCellStyle17;
            this.Contract.FillWeight = 150F;
            resources.ApplyResources(this.Contract, "Contract");
            this.Contract.Name = "Contract";
            this.Contract.QuickAccess = true;
            this.Contract.ReadOnly = true;
            // 
            // bedit
            // 
            this.bedit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.bedit, "bedit");
            this.bedit.Image = ((System.Drawing.Image)(resources.GetObject("bedit.Image")));
            this.bedit.Name = "bedit";
            this.bedit.ReadOnly = true;
            this.bedit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btndel
            // 
            this.btndel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.btndel, "btndel");
            this.btndel.Image = ((System.Drawing.Image)(resources.GetObject("btndel.Image")));
            this.btndel.Name = "btndel";
            this.btndel.ReadOnly = true;
            this.btndel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // OptionType
            // 
            this.OptionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OptionType.ColumnValueType = typeof(string);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.OptionType.DefaultCellStyle = dataGridViewCellStyle18;
            this.OptionType.FillWeight = 75F;
            resources.ApplyResources(this.OptionType, "OptionType");
            this.OptionType.Name = "OptionType";
            this.OptionType.QuickAccess = true;
            this.OptionType.ReadOnly = true;
            // 
            // StrikePrice
            // 
            this.StrikePrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StrikePrice.ColumnValueType = typeof(string);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.StrikePrice.DefaultCellStyle = dataGridViewCellStyle19;
            this.StrikePrice.FillWeight = 80F;
            resources.ApplyResources(this.StrikePrice, "StrikePrice");
            this.StrikePrice.Name = "StrikePrice";
            this.StrikePrice.QuickAccess = true;
            this.StrikePrice.ReadOnly = true;
            // 
            // LotSize
            // 
            this.LotSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LotSize.ColumnValueType = typeof(string);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LotSize.DefaultCellStyle = dataGridViewCellStyle20;
            this.LotSize.FillWeight = 1F;
            resources.ApplyResources(this.LotSize, "LotSize");
            this.LotSize.Name = "LotSize";
            this.LotSize.QuickAccess = true;
            this.LotSize.ReadOnly = true;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Qty.ColumnValueType = typeof(string);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle21;
            this.Qty.FillWeight = 50.07733F;
            resources.ApplyResources(this.Qty, "Qty");
            this.Qty.Name = "Qty";
            this.Qty.QuickAccess = true;
            this.Qty.ReadOnly = true;
            // 
            // BuySell
            // 
            this.BuySell.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BuySell.FillWeight = 50.07733F;
            resources.ApplyResources(this.BuySell, "BuySell");
            this.BuySell.Name = "BuySell";
            this.BuySell.ReadOnly = true;
            // 
            // Span
            // 
            this.Span.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Span.ColumnValueType = typeof(string);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Span.DefaultCellStyle = dataGridViewCellStyle22;
            this.Span.FillWeight = 50.07733F;
            resources.ApplyResources(this.Span, "Span");
            this.Span.Name = "Span";
            this.Span.QuickAccess = true;
            this.Span.ReadOnly = true;
            this.Span.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ExposureMargin
            // 
            this.ExposureMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExposureMargin.ColumnValueType = typeof(string);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ExposureMargin.DefaultCellStyle = dataGridViewCellStyle23;
            this.ExposureMargin.FillWeight = 50.07733F;
            resources.ApplyResources(this.ExposureMargin, "ExposureMargin");
            this.ExposureMargin.Name = "ExposureMargin";
            this.ExposureMargin.QuickAccess = true;
            this.ExposureMargin.ReadOnly = true;
            this.ExposureMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TotalMargin
            // 
            this.TotalMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TotalMargin.ColumnValueType = typeof(string);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TotalMargin.DefaultCellStyle = dataGridViewCellStyle24;
            this.TotalMargin.FillWeight = 50.07733F;
            resources.ApplyResources(this.TotalMargin, "TotalMargin");
            this.TotalMargin.Name = "TotalMargin";
            this.TotalMargin.QuickAccess = true;
            this.TotalMargin.ReadOnly = true;
            this.TotalMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnTrade
            // 
            this.btnTrade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btnTrade.FillWeight = 75F;
            this.btnTrade.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.btnTrade, "btnTrade");
            this.btnTrade.Name = "btnTrade";
            this.btnTrade.ReadOnly = true;
            this.btnTrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Company
            // 
            this.Company.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Company.FillWeight = 2F;
            resources.ApplyResources(this.Company, "Company");
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            // 
            // OTYpe
            // 
            this.OTYpe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OTYpe.FillWeight = 2F;
            resources.ApplyResources(this.OTYpe, "OTYpe");
            this.OTYpe.Name = "OTYpe";
            this.OTYpe.ReadOnly = true;
            // 
            // Exp
            // 
            this.Exp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Exp.FillWeight = 2F;
            resources.ApplyResources(this.Exp, "Exp");
            this.Exp.Name = "Exp";
            this.Exp.ReadOnly = true;
            // 
            // cepe
            // 
            this.cepe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cepe.FillWeight = 2F;
            resources.ApplyResources(this.cepe, "cepe");
            this.cepe.Name = "cepe";
            this.cepe.ReadOnly = true;
            // 
            // cnt_Research
            // 
            this.cnt_Research.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.Sell,
            this.nbasketorder,
            this.nafterbasketorder,
            this.SnapQuote,
            this.chart,
            this.nCommandwl});
            // 
            // Buy
            // 
            this.Buy.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F1, System.Windows.Forms.Keys.None);
            this.Buy.Properties.Text = resources.GetString("resource.Text");
            // 
            // Sell
            // 
            this.Sell.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None);
            this.Sell.Properties.Text = resources.GetString("resource.Text1");
            // 
            // nbasketorder
            // 
            this.nbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Control);
            this.nbasketorder.Properties.Text = resources.GetString("resource.Text2");
            // 
            // nafterbasketorder
            // 
            this.nafterbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.Alt);
            this.nafterbasketorder.Properties.Text = resources.GetString("resource.Text3");
            // 
            // SnapQuote
            // 
            this.SnapQuote.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F6, System.Windows.Forms.Keys.None);
            this.SnapQuote.Properties.Text = resources.GetString("resource.Text4");
            // 
            // chart
            // 
            this.chart.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.chart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control);
            this.chart.Properties.Text = resources.GetString("resource.Text5");
            // 
            // nCommandwl
            // 
            this.nCommandwl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Shift);
            this.nCommandwl.Properties.Text = resources.GetString("resource.Text6");
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btnbasketorder);
            this.panel8.Controls.Add(this.btnreset);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.lbtotalmarginvalue);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btnbasketorder
            // 
            this.btnbasketorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.btnbasketorder, "btnbasketorder");
            this.btnbasketorder.ForeColor = System.Drawing.Color.White;
            this.btnbasketorder.Name = "btnbasketorder";
            this.btnbasketorder.UseVisualStyleBackColor = false;
            this.btnbasketorder.Click += new System.EventHandler(this.btnbasketorder_Click);
            // 
            // btnreset
            // 
            resources.ApplyResources(this.btnreset, "btnreset");
            this.btnreset.Name = "btnreset";
            this.btnreset.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnreset.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnreset.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnreset.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnreset.UseVisualStyleBackColor = false;
            this.btnreset.Click += new System.EventHandler(this.btnreset_Click);
            this.btnreset.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            // 
            // lbtotalmarginvalue
            // 
            resources.ApplyResources(this.lbtotalmarginvalue, "lbtotalmarginvalue");
            this.lbtotalmarginvalue.ForeColor = System.Drawing.Color.White;
            this.lbtotalmarginvalue.Name = "lbtotalmarginvalue";
            // 
            // pnlcmb
            // 
            this.pnlcmb.BackColor = System.Drawing.Color.DimGray;
            this.pnlcmb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlcmb.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlcmb, "pnlcmb");
            this.pnlcmb.Name = "pnlcmb";
            this.pnlcmb.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Controls.Add(this.label3);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbpremium, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbmarginbenfit, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbpremiumlb, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbspan, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbexposuremargin, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalmargin, 0, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbpremium
            // 
            resources.ApplyResources(this.lbpremium, "lbpremium");
            this.lbpremium.ForeColor = System.Drawing.Color.White;
            this.lbpremium.Name = "lbpremium";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DarkGray;
            this.label6.Name = "label6";
            // 
            // lbmarginbenfit
            // 
            resources.ApplyResources(this.lbmarginbenfit, "lbmarginbenfit");
            this.lbmarginbenfit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbmarginbenfit.Name = "lbmarginbenfit";
            this.lbmarginbenfit.TextChanged += new System.EventHandler(this.lbmarginbenfit_TextChanged);
            // 
            // lbpremiumlb
            // 
            resources.ApplyResources(this.lbpremiumlb, "lbpremiumlb");
            this.lbpremiumlb.ForeColor = System.Drawing.Color.DarkGray;
            this.lbpremiumlb.Name = "lbpremiumlb";
            // 
            // lbspan
            // 
            resources.ApplyResources(this.lbspan, "lbspan");
            this.lbspan.ForeColor = System.Drawing.Color.White;
            this.lbspan.Name = "lbspan";
            this.lbspan.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DarkGray;
            this.label7.Name = "label7";
            // 
            // lbexposuremargin
            // 
            resources.ApplyResources(this.lbexposuremargin, "lbexposuremargin");
            this.lbexposuremargin.ForeColor = System.Drawing.Color.White;
            this.lbexposuremargin.Name = "lbexposuremargin";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DarkGray;
            this.label8.Name = "label8";
            // 
            // lbtotalmargin
            // 
            resources.ApplyResources(this.lbtotalmargin, "lbtotalmargin");
            this.lbtotalmargin.ForeColor = System.Drawing.Color.White;
            this.lbtotalmargin.Name = "lbtotalmargin";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.label3_Click);
            // 
            // btnsell
            // 
            this.btnsell.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btnsell, "btnsell");
            this.btnsell.ForeColor = System.Drawing.Color.White;
            this.btnsell.Name = "btnsell";
            this.btnsell.UseVisualStyleBackColor = false;
            this.btnsell.Click += new System.EventHandler(this.btnsell_Click_1);
            this.btnsell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            this.btnsell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marginctlItemSelection_KeyPress);
            // 
            // btnbuy
            // 
            this.btnbuy.BackColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.btnbuy, "btnbuy");
            this.btnbuy.ForeColor = System.Drawing.Color.White;
            this.btnbuy.Name = "btnbuy";
            this.btnbuy.UseVisualStyleBackColor = false;
            this.btnbuy.Click += new System.EventHandler(this.btnbuy_Click_1);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel3.Controls.Add(this.btnaddmain, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnpositive, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtqty, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnnegative, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.marginctlItemSelection, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btnaddmain
            // 
            resources.ApplyResources(this.btnaddmain, "btnaddmain");
            this.btnaddmain.Name = "btnaddmain";
            this.btnaddmain.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnaddmain.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnaddmain.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnaddmain.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnaddmain.UseVisualStyleBackColor = false;
            this.btnaddmain.Click += new System.EventHandler(this.btnaddmain_Click);
            this.btnaddmain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            this.btnaddmain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // btnpositive
            // 
            resources.ApplyResources(this.btnpositive, "btnpositive");
            this.btnpositive.Name = "btnpositive";
            this.btnpositive.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnpositive.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnpositive.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnpositive.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnpositive.UseVisualStyleBackColor = false;
            this.btnpositive.Click += new System.EventHandler(this.btnpositive_Click);
            this.btnpositive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            this.btnpositive.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // txtqty
            // 
            this.txtqty.BackColor = System.Drawing.Color.Black;
            this.txtqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtqty, "txtqty");
            this.txtqty.ForeColor = System.Drawing.Color.LightGray;
            this.txtqty.Name = "txtqty";
            this.txtqty.ReadOnly = true;
            this.txtqty.TextChanged += new System.EventHandler(this.txtqty_TextChanged);
            this.txtqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            // 
            // btnnegative
            // 
            resources.ApplyResources(this.btnnegative, "btnnegative");
            this.btnnegative.Name = "btnnegative";
            this.btnnegative.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnnegative.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnnegative.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnnegative.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnnegative.UseVisualStyleBackColor = false;
            this.btnnegative.Click += new System.EventHandler(this.btnnegative_Click);
            this.btnnegative.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            this.btnnegative.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // marginctlItemSelection
            // 
            resources.ApplyResources(this.marginctlItemSelection, "marginctlItemSelection");
            this.marginctlItemSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.marginctlItemSelection.ForeColor = System.Drawing.Color.White;
            this.marginctlItemSelection.Name = "marginctlItemSelection";
            this.marginctlItemSelection.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctlItemSelection1_ItemSelection_KeyDown);
            this.marginctlItemSelection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marginctlItemSelection_KeyDown);
            this.marginctlItemSelection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marginctlItemSelection_KeyPress);
            this.marginctlItemSelection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.marginctlItemSelection_KeyUp);
            this.marginctlItemSelection.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.lblotsize);
            this.flowLayoutPanel1.Controls.Add(this.lblotmain);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Name = "label4";
            // 
            // lblotsize
            // 
            resources.ApplyResources(this.lblotsize, "lblotsize");
            this.lblotsize.ForeColor = System.Drawing.Color.Gray;
            this.lblotsize.Name = "lblotsize";
            // 
            // lblotmain
            // 
            resources.ApplyResources(this.lblotmain, "lblotmain");
            this.lblotmain.ForeColor = System.Drawing.Color.Gray;
            this.lblotmain.Name = "lblotmain";
            // 
            // searchtb
            // 
            this.searchtb.BackColor = System.Drawing.Color.Black;
            this.searchtb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.searchtb, "searchtb");
            this.searchtb.ForeColor = System.Drawing.Color.DarkGray;
            this.searchtb.Name = "searchtb";
            this.searchtb.Click += new System.EventHandler(this.searchtb_Click);
            this.searchtb.TextChanged += new System.EventHandler(this.searchtb_TextChanged);
            this.searchtb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchtb_KeyDown);
            // 
            // btnminus1
            // 
            resources.ApplyResources(this.btnminus1, "btnminus1");
            this.btnminus1.Name = "btnminus1";
            this.btnminus1.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnminus1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnminus1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnminus1.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnminus1.UseVisualStyleBackColor = false;
            // 
            // btnplus1
            // 
            resources.ApplyResources(this.btnplus1, "btnplus1");
            this.btnplus1.Name = "btnplus1";
            this.btnplus1.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2007;
            this.btnplus1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.btnplus1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnplus1.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Bottom;
            this.btnplus1.UseVisualStyleBackColor = false;
            // 
            // advancedchkbox
            // 
            this.advancedchkbox.ButtonProperties.BorderOffset = 2;
            resources.ApplyResources(this.advancedchkbox, "advancedchkbox");
            this.advancedchkbox.Name = "advancedchkbox";
            this.advancedchkbox.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.advancedchkbox.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.advancedchkbox.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.advancedchkbox.CheckedChanged += new System.EventHandler(this.advancedchkbox_CheckedChanged);
            // 
            // pnlsearch
            // 
            this.pnlsearch.Controls.Add(this.searchtb);
            resources.ApplyResources(this.pnlsearch, "pnlsearch");
            this.pnlsearch.Name = "pnlsearch";
            // 
            // Margincal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pnlsearch);
            this.Controls.Add(this.advancedchkbox);
            this.Controls.Add(this.btnbuy);
            this.Controls.Add(this.btnsell);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.panel1);
            this.Name = "Margincal";
            this.Load += new System.EventHandler(this.Margincal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Margincal_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Margincal_PreviewKeyDown);
            this.panel1.ResumeLayout(false);
            this.pnlstrg.ResumeLayout(false);
            this.pnlstrg.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.pnleditfno.ResumeLayout(false);
            this.pnleditfno.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.pnloptionedit.ResumeLayout(false);
            this.pnloptionedit.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridmargin)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlcmb.ResumeLayout(false);
            this.pnlcmb.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlsearch.ResumeLayout(false);
            this.pnlsearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
