/*
 * A small tool window lets the user pick either a stock, in the embedded item-selection control,
 * or an index, from a drop-down hosted in a popup, and then loads the pick into the main form's
 * active chart. Every path ends in searchCtlItemSelection_ItemSelection_KeyDown, which gets a
 * BasicStockInformation and a Return key event. For stocks that object comes from getBSI(); for
 * indices it is looked up in ContractFileCaching.sym2BSI by the streaming symbol stored in the
 * index field. The two radio buttons switch which picker and whether the Load button are shown.
 * One shared instance lives in a static field that is created on demand and cleared when the form
 * closes or is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;

namespace GALNOTIA
{
    public class searchWindow : NForm
    {
        #region Instance
        /// <summary>
        /// Shared window instance; FormClosing and Dispose set it back to null so that the next
        /// GInstance access builds a new window.
        /// </summary>
        private static searchWindow _Ginstance;
        public static searchWindow GInstance
        {
            get
            {
                // The window is created on the first access, and again on the first access after a
                // close has cleared the field.
                if (_Ginstance == null)
                {
                    _Ginstance = new searchWindow();
                }
                return _Ginstance;
            }
        }
        #endregion

        #region Variables
        private IndicesDropDown indicesDropDown1;
        /// <summary>
        /// These two constants go to SendMessage in the MouseDown handler, so that dragging on the
        /// selection control moves the window as if its caption were dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HTCAPTION = 2;
        private IContainer components;
        /// <summary>
        /// exchange and index are written together whenever an index is picked; index holds the
        /// streaming symbol used as the key into sym2BSI.
        /// </summary>
        private string exchange;
        private string index;
        private TableLayoutPanel tableLayoutPanel1;
        private NButton btnLoad;
        private FlowLayoutPanel flowLayoutPanel1;
        private M4RadioButton rbstock;
        private M4RadioButton rbIndices;
        private NPopupCombo nPpCmbIndx;
        private NPopup nPopupIndices;
        public ctlItemSelection searchCtlItemSelection;
        #endregion

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(searchWindow));

        #region Enums
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int
        wParam, int lParam);
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="searchWindow"/> class.
        /// </summary>
        public searchWindow()
        {
            // Must run first, because SetTab, ApplyStyling and the popup wiring below all touch
            // controls it creates.
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("search_stock", "search_stock", "popup");

            SetTab();

            ApplyStyling();

            // create the IndicesDropDown.
            this.indicesDropDown1 = new IndicesDropDown(false);
            // The drop-down lives inside the popup, and a change of its selection loads the chart
            // straight away.
            this.indicesDropDown1.SelectedIndexChanged += new EventHandler(indicesDropDown1_SelectedIndexChanged);
            this.nPopupIndices.HostedControl = this.indicesDropDown1;

            // Return accepts and Escape cancels the popup; the Closed handler acts only on an
            // accepted close.
            nPopupIndices.ActivateOnDisplay = true;
            nPopupIndices.AcceptKey = Keys.Return;
            nPopupIndices.CancelKey = Keys.Escape;
            nPopupIndices.Closed += new EventHandler(nPopupIndices_Closed);
        }


        /// <summary>The n popup indices_ closed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void nPopupIndices_Closed(object sender, EventArgs e)
        {
            // A cancelled close leaves exchange, index and the combo text as they were.
            if (nPopupIndices.CloseResult == PopupCloseResult.Accept)
            {
                this.exchange = this.indicesDropDown1.SelectedExchange;
                this.index = this.indicesDropDown1.SelectedStreamingSymbol;
                this.nPpCmbIndx.Text = this.indicesDropDown1.SelectedIndex;
                // Passes the index's BasicStockInformation with a made-up Return key, so that
                // indices take the same chart-loading path as stocks.
                searchCtlItemSelection_ItemSelection_KeyDown(ContractFileCaching.sym2BSI[index], new KeyEventArgs(Keys.Return));
            }
        }


        /// <summary>The indices drop down 1_selected index changed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void indicesDropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closes the popup before loading, then does the same steps as an accepted close.
            this.nPpCmbIndx.Popup.Close();
            this.exchange = this.indicesDropDown1.SelectedExchange;
            this.index = this.indicesDropDown1.SelectedStreamingSymbol;
            this.nPpCmbIndx.Text = this.indicesDropDown1.SelectedIndex;
            searchCtlItemSelection_ItemSelection_KeyDown(ContractFileCaching.sym2BSI[index], new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Lets the user reach each of the selection control's combo boxes with the Tab key.
        /// </summary>
        private void SetTab()
        {
            searchCtlItemSelection.cbTradeType.TabStop = true;
            searchCtlItemSelection.cbexchange.TabStop = true;
            searchCtlItemSelection.cbInstrumenttype.TabStop = true;
            searchCtlItemSelection.cbequity.TabStop = true;
            searchCtlItemSelection.cbcepe.TabStop = true;
            searchCtlItemSelection.cbfnoexpirydate.TabStop = true;
            searchCtlItemSelection.cbfnostrikeprice.TabStop = true;
            searchCtlItemSelection.cbCompanyName.TabStop = true;
        }

        /// <summary>
        /// Handles the Load event of the searchWindow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void searchWindow_Load(object sender, EventArgs e)
        {
            // Saves the active chart's object template before any new symbol is loaded into it.
            frmMain.GInstance.m_ActiveChart.SaveObjectTemplate();

            searchCtlItemSelection.id = true;
            // Absolute-width columns are switched to AutoSize, so the inner layout fits its
            // contents and the auto-sizing form grows or shrinks to match.
            foreach (ColumnStyle styl in searchCtlItemSelection.tableLayoutPanel1.ColumnStyles)
            {
                if (styl.SizeType == SizeType.Absolute)
                {
                    styl.SizeType = SizeType.AutoSize;
                }
            }
            searchCtlItemSelection.LoadDefaultMarketWatch();
            // Starts keyboard focus on the equity combo.
            searchCtlItemSelection.cbequity.Select();
        }

        /// <summary>The apply styling.</summary>
        private void ApplyStyling()
        {
            // Changes three colours of the form's palette, then applies the whole palette.
            NPalette palette = Palette;
            palette.ControlDark = Color.DarkGray;
            palette.ControlLight = Color.DarkGray;
            palette.Window = Color.Black;

            ApplyPalette(palette);
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles the ItemSelection event of the searchCtlItemSelection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void searchCtlItemSelection_ItemSelection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The cast runs before the Return check can guard it, so a sender that is not a
                // BasicStockInformation throws here. The catch below logs that exception, and
                // any later one, and restores the cursor.
                if (e.KeyCode == Keys.Return && ((BasicStockInformation)sender).StreamingSymbol != null)
                {
                    // The wait cursor is reset at the end of a successful load, or in the catch
                    // block.
                    Cursor.Current = Cursors.WaitCursor;
                    BasicStockInformation bsi = sender as BasicStockInformation;

                    // An "INDEX" exchange logs the Indices radio text and the popup combo text;
                    // any other exchange logs the Stock radio text and the company name.
                    if (bsi.Exchange.Equals("INDEX"))
                    {
                        frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbIndices.Text.ToString()), "chart", "search_stock", "dropdown|" + Utils.removespace(nPpCmbIndx.Text.ToString()), "search_stock", "click");
                    }
                    else
                    {
                        frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbstock.Text.ToString()), "chart", "search_stock", "dropdown|" + Utils.removespace(bsi.CompanyName.ToString()), "search_stock", "click");
                    }

                    // The title is built from the selected contract and the active chart's current
                    // periodicity.
                    String chartTitle = frmMain.GetChartTitle(bsi, frmMain.GInstance.m_ActiveChart.m_Periodicity).ToString(); //- 1.0.7.5

                    //M4M4-1268: Company names like "M&M Finance" and "90s Tavern & Bar" are not appearing correctly in the title
                    if (chartTitle.Contains("&"))
                    {
                        // WinForms reads a single & in control text as a mnemonic marker, so "M&M
                        // Finance" would show as "MM Finance" with an underlined M; "&&" shows one
                        // literal &.
                        chartTitle = chartTitle.Replace("&", "&&");
                    }

                    // The active document's tab title changes only when the "Chart" entry of
                    // POPUPLIST_Settings converts to false; the chart panel text below is always
                    // set.
                    if (!Convert.ToBoolean(Utils.POPUPLIST_Settings["Chart"]))
                    {
                        frmMain.GInstance.m_DocMan.ActiveDocument.Text = chartTitle;
                    }
                    frmMain.GInstance.m_ActiveChart.pnl.Text = chartTitle; //+ 1.0.7.5;
                    // LoadTemplate stays true while LoadChart runs and is reset to false only when
                    // the load succeeds.
                    frmMain.GInstance.m_ActiveChart.LoadTemplate = true;

                    if (!frmMain.GInstance.m_ActiveChart.LoadChart(bsi))
                    {
                        // if false means no data available so no need to update the bsi. It should stay intact.
                        return;
                    }
                    frmMain.GInstance.m_ActiveChart.LoadTemplate = false;
                    // The panel key joins the interval text, symbol, " Chart" and the chart id;
                    // for example "5 Min", "ABC" and 2 give "5 Min ABC Chart2".
                    frmMain.GInstance.m_ActiveChart.pnl.Key =
                        frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.m_ActiveChart.m_Periodicity) + " " + frmMain.GInstance.m_ActiveChart.m_StreamingSymbol + " Chart" + Convert.ToString(frmMain.GInstance.m_ActiveChart.idnumber);

                    Cursor.Current = Cursors.Default;

                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape inside the selection control closes the whole window.
                    this.Close();
                }
                // Runs after a successful load, after Escape and after any other key; it is
                // skipped only when LoadChart returned false or an exception was thrown.
                this.DaySeparators();

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Logger.Error("search window item selection failed", ex);
            }
        }

        /// <summary>The day separators.</summary>
        private void DaySeparators()
        {
            // Copies the static ctlChart day-separator setting onto the active chart's
            // StockChartX1.
            if (ctlChart.ShowHideDaySeparator)
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = true;
            }
            else
            {
                frmMain.GInstance.m_ActiveChart.StockChartX1.ShowHideDaySeparator = false;
            }
        }


        /// <summary>The search window_ form closing.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void searchWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared instance so that a closed window is not handed out again.
            _Ginstance = null;
        }

        private void searchWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape is handled both here and in KeyDown, so the window closes whichever key event
            // reaches it.
            if (e.KeyChar == (Char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>The search window_ key down.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void searchWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>The search ctl item selection_ mouse down.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void searchCtlItemSelection_MouseDown(object sender, MouseEventArgs e)
        {
            // On a single left click, capture is released and a caption hit is sent to the window,
            // which starts a normal window drag from the selection control.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 1)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
                }
            }
        }
        #endregion

        #region Methods
        private void searchCtlItemSelection_Load(object sender, EventArgs e)
        {
            // StartPosition only matters before the form is shown, so setting it here affects
            // later showings.
            this.StartPosition = FormStartPosition.CenterParent;
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles the Click event of the btnLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            if (rbstock.Checked)
            {
                // Stock mode reads the current pick straight from the selection control.
                searchCtlItemSelection_ItemSelection_KeyDown(searchCtlItemSelection.getBSI(), new KeyEventArgs(Keys.Return));
                frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbstock.Text.ToString()), "chart", "search_stock", "load|" + Utils.removespace(rbstock.Text.ToString()), "search_stock", "click");
            }
            else if (rbIndices.Checked)
            {
                // Indices mode reuses the last symbol stored by the popup handlers.
                searchCtlItemSelection_ItemSelection_KeyDown(ContractFileCaching.sym2BSI[index], new KeyEventArgs(Keys.Return));
                frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbIndices.Text.ToString()), "chart", "search_stock", "load|" + Utils.removespace(rbIndices.Text.ToString()), "search_stock", "click");
            }

            // Focus is given back only if the shared instance is still set, that is, if the window
            // was not closed while the chart loaded.
            if (_Ginstance != null)
            {
                _Ginstance.Focus();
            }
            Logger.Info("search window load done");
        }

        private void rbstock_CheckedChanged(object sender, EventArgs e)
        {
            if (rbstock.Checked)
            {
                frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbstock.Text.ToString()), "chart", "search_stock", "radio_button|" + Utils.removespace(rbstock.Text.ToString()), "search_stock", "click");
                // Stock mode shows the selection control and the Load button and hides the index
                // combo.
                nPpCmbIndx.Visible = false;
                searchCtlItemSelection.Visible = true;
                btnLoad.Visible = true;
                searchCtlItemSelection.BringToFront();
            }
        }
        private void rbindices_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIndices.Checked)
            {
                frmMain.GInstance.GaEventTrack("search_stock|" + Utils.removespace(rbIndices.Text.ToString()), "chart", "search_stock", "radio_button|" + Utils.removespace(rbIndices.Text.ToString()), "search_stock", "click");
                // Indices mode hides the selection control and the Load button; an index loads as
                // soon as it is picked in the popup.
                nPpCmbIndx.Visible = true;
                searchCtlItemSelection.Visible = false;
                btnLoad.Visible = false;
                nPpCmbIndx.BringToFront();
            }
        }

        private void nPpCmbIndx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return opens the index popup from whichever of the combo's three key events receives
            // it.
            if (e.KeyChar == '\r')
            {
                nPopupIndices.Display();
            }
        }

        private void nPpCmbIndx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                nPopupIndices.Display();
            }
        }

        /// <summary>
        /// PreviewKeyDown also catches Escape, so the window closes even when the combo would
        /// otherwise handle that key itself.
        /// </summary>
        private void nPpCmbIndx_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                nPopupIndices.Display();
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region Form Methods
        /// <summary>
        /// Clears the shared instance along with disposing components, but only when disposing and
        /// components is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                _Ginstance = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a one-row, four-column table: radio buttons in column 0, the selection control
        /// in 1, Load in 2, and the index combo, hidden at first, in 3. btnLoad is the form's
        /// AcceptButton, so Enter on the form triggers Load, and Stock is checked at start.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager searchWindow1 = new ComponentResourceManager(typeof(searchWindow));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnLoad = new NButton();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.rbstock = new M4RadioButton();
            this.rbIndices = new M4RadioButton();
            this.searchCtlItemSelection = new ctlItemSelection();
            this.nPpCmbIndx = new NPopupCombo();
            this.nPopupIndices = new NPopup();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnLoad, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchCtlItemSelection, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nPpCmbIndx, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1256, 32);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = AnchorStyles.Left;
            this.btnLoad.Border.BaseColor = Color.FromArgb(20, 20, 20);
            this.btnLoad.Border.InteractiveBorder = true;
            this.btnLoad.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLoad.Location = new Point(1071, 5);
            this.btnLoad.Margin = new Padding(1);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Palette.Scheme = ColorScheme.Custom;
            this.btnLoad.PaletteInheritance = PaletteInheritance.None;
            this.btnLoad.Size = new Size(48, 21);
            this.btnLoad.TabIndex = 4;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rbstock);
            this.flowLayoutPanel1.Controls.Add(this.rbIndices);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(0, 0, 3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(141, 32);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // rbstock
            // 
            this.rbstock.Anchor = AnchorStyles.None;
            this.rbstock.AutoSize = true;
            this.rbstock.ButtonProperties.BorderOffset = 2;
            this.rbstock.Checked = true;
            this.rbstock.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rbstock.Location = new Point(5, 8);
            this.rbstock.Margin = new Padding(5, 8, 0, 0);
            this.rbstock.Name = "rbstock";
            this.rbstock.Palette.ControlBorder = Color.FromArgb(247, 148, 29);
            this.rbstock.Palette.ControlText = Color.FromArgb(247, 148, 29);
            this.rbstock.Palette.Highlight = Color.FromArgb(247, 148, 29);
            this.rbstock.Palette.HighlightDark = Color.FromArgb(247, 148, 29);
            this.rbstock.Palette.HighlightText = Color.FromArgb(247, 148, 29);
            this.rbstock.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rbstock.PaletteInheritance = PaletteInheritance.None;
            this.rbstock.Size = new Size(56, 17);
            this.rbstock.TabIndex = 1;
            this.rbstock.TabStop = true;
            this.rbstock.Text = "Stock ";
            this.rbstock.UseVisualStyleBackColor = true;
            this.rbstock.CheckedChanged += new EventHandler(this.rbstock_CheckedChanged);
            this.rbstock.KeyDown += new KeyEventHandler(this.searchWindow_KeyDown);
            this.rbstock.KeyPress += new KeyPressEventHandler(searchWindow_KeyPress);
            // 
            // rbIndices
            // 
            this.rbIndices.Anchor = AnchorStyles.None;
            this.rbIndices.AutoSize = true;
            this.rbIndices.ButtonProperties.BorderOffset = 2;
            this.rbIndices.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rbIndices.Location = new Point(66, 8);
            this.rbIndices.Margin = new Padding(5, 8, 0, 0);
            this.rbIndices.Name = "rbIndices";
            this.rbIndices.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.rbIndices.Palette.Window = Color.FromArgb(0, 0, 0);
            this.rbIndices.PaletteInheritance = PaletteInheritance.None;
            this.rbIndices.Size = new Size(64, 17);
            this.rbIndices.TabIndex = 2;
            this.rbIndices.TabStop = true;
            this.rbIndices.Text = "Indices ";
            this.rbIndices.UseVisualStyleBackColor = true;
            this.rbIndices.CheckedChanged += new EventHandler(this.rbindices_CheckedChanged);
            this.rbIndices.KeyDown += new KeyEventHandler(this.searchWindow_KeyDown);
            this.rbIndices.KeyPress += new KeyPressEventHandler(searchWindow_KeyPress);
            // 
            // searchCtlItemSelection
            // 
            this.searchCtlItemSelection.Anchor = AnchorStyles.None;
            this.searchCtlItemSelection.AutoSize = true;
            this.searchCtlItemSelection.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.searchCtlItemSelection.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.searchCtlItemSelection.BackColor = Color.Gray;
            this.searchCtlItemSelection.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.searchCtlItemSelection.ForeColor = Color.White;
            this.searchCtlItemSelection.Location = new Point(144, 3);
            this.searchCtlItemSelection.Margin = new Padding(0);
            this.searchCtlItemSelection.Name = "searchCtlItemSelection";
            this.searchCtlItemSelection.Size = new Size(926, 25);
            this.searchCtlItemSelection.TabIndex = 3;
            this.searchCtlItemSelection.ItemSelection_KeyDown += new KeyEventHandler(this.searchCtlItemSelection_ItemSelection_KeyDown);
            // 
            // nPpCmbIndx
            // 
            this.nPpCmbIndx.Anchor = AnchorStyles.None;
            this.nPpCmbIndx.BackColor = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Border.BaseColor = Color.FromArgb(17, 17, 17);
            this.nPpCmbIndx.Border.InteractiveBorder = true;
            this.nPpCmbIndx.Border.Style = Nevron.UI.BorderStyle3D.Material;
            this.nPpCmbIndx.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nPpCmbIndx.ForeColor = Color.FromArgb(255, 204, 255);
            this.nPpCmbIndx.Label.Padding = new Nevron.UI.NPadding(2);
            this.nPpCmbIndx.Label.Style.FontInfo = new Nevron.UI.NThemeFontInfo("Segoe UI", 8.25F, Nevron.GraphicsCore.FontStyleEx.Bold);
            this.nPpCmbIndx.Label.Style.TextRenderMode = Nevron.UI.TextRenderMode.Default;
            this.nPpCmbIndx.Label.Text = "";
            this.nPpCmbIndx.Location = new Point(1128, 6);
            this.nPpCmbIndx.Margin = new Padding(0);
            this.nPpCmbIndx.MinimumSize = new Size(120, 20);
            this.nPpCmbIndx.Name = "nPpCmbIndx";
            this.nPpCmbIndx.Palette.BlendStyle = Nevron.UI.BlendStyle.Office;
            this.nPpCmbIndx.Palette.Border = Color.FromArgb(8, 8, 8);
            this.nPpCmbIndx.Palette.Caption = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.CheckedDark = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.Control = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.ControlBorder = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.ControlDark = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.nPpCmbIndx.Palette.Menu = Color.FromArgb(28, 28, 28);
            this.nPpCmbIndx.Palette.SecondaryBorder = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.Window = Color.FromArgb(0, 0, 0);
            this.nPpCmbIndx.Palette.WindowText = Color.FromArgb(255, 204, 255);
            this.nPpCmbIndx.PaletteInheritance = PaletteInheritance.None;
            this.nPpCmbIndx.Popup = this.nPopupIndices;
            this.nPpCmbIndx.Size = new Size(120, 20);
            this.nPpCmbIndx.TabIndex = 3;
            this.nPpCmbIndx.Visible = false;
            this.nPpCmbIndx.KeyDown += new KeyEventHandler(this.nPpCmbIndx_KeyDown);
            this.nPpCmbIndx.KeyPress += new KeyPressEventHandler(this.nPpCmbIndx_KeyPress);
            this.nPpCmbIndx.PreviewKeyDown += new PreviewKeyDownEventHandler(this.nPpCmbIndx_PreviewKeyDown);
            // 
            // nPopupIndices
            // 
            this.nPopupIndices.AnimationInfo = new Nevron.UI.NPopupAnimationInfo(Nevron.UI.AnimationType.None, 1, false, false);
            this.nPopupIndices.Location = new Point(0, 0);
            this.nPopupIndices.Palette.BlendStyle = Nevron.UI.BlendStyle.Normal;
            this.nPopupIndices.Palette.Caption = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.CheckedDark = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.CheckedLight = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.Control = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlBorder = Color.FromArgb(175, 175, 175);
            this.nPopupIndices.Palette.ControlDark = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlLight = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.ControlText = Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Palette.Highlight = Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.HighlightDark = Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.HighlightLight = Color.FromArgb(34, 34, 34);
            this.nPopupIndices.Palette.Menu = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.MenuText = Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Palette.PressedDark = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.PressedLight = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.SecondaryBorder = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.SelectedBorder = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.Window = Color.FromArgb(0, 0, 0);
            this.nPopupIndices.Palette.WindowText = Color.FromArgb(255, 255, 255);
            this.nPopupIndices.Size = new Nevron.GraphicsCore.NSize(257, 550);
            // 
            // searchWindow
            // 
            this.AcceptButton = this.btnLoad;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(1256, 32);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Icon = ((Icon)(searchWindow1.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "searchWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Search Stock/Indices";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.searchWindow_FormClosing);
            this.Load += new EventHandler(this.searchWindow_Load);
            this.KeyDown += new KeyEventHandler(this.searchWindow_KeyDown);
            this.KeyPress += new KeyPressEventHandler(searchWindow_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
