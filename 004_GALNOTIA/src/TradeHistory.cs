/*
 * Shows the account's completed orders in a grid for a chosen date window and filters them on
 * screen. Load and the Search button each format the two picker dates on the UI thread, request
 * the history for the current account on a background task, deserialize the JSON into thro, and
 * then call FillGridView, which moves back onto the grid's thread to rebuild the rows. The segment
 * and action combos refilter the cached thro without a new request, and the stock box filters it
 * by symbol prefix. The date pickers keep the window to at most 14 days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class TradeHistory : UserControl
    {
        /// <summary>
        /// Holds the most recent deserialized response. The background fetch task writes it and
        /// every filter reads it, so the filters work on whichever fetch finished last.
        /// </summary>
        private TradeHistoryRootobject thro;
        private IContainer components;
        public NM4DataGridView dgvtradehistory;
        public TableLayoutPanel tableLayoutPanel1;
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public TextBox txt_StockName;
        public M4ComboBox cbaction;
        public M4ComboBox cbsegment;
        public M4DateTimePicker nDateTimeFrom;
        public M4DateTimePicker nDateTimeTo;
        public Panel panel1;
        public NButton btnsearch;
        /// <summary>
        /// These 17 columns are added to the grid in this same order, and row values are passed by
        /// position in that order. Adding or moving a column means changing every SetValues call to
        /// match.
        /// </summary>
        private DataGridViewTextBoxColumn nexc;
        private DataGridViewTextBoxColumn ordID;
        private DataGridViewTextBoxColumn nstReqID;
        private DataGridViewTextBoxColumn trsTyp;
        private DataGridViewTextBoxColumn symName;
        private M4DataGridViewTextBoxColumn avgPrc;
        private M4DataGridViewTextBoxColumn trgPrc;
        private M4DataGridViewTextBoxColumn qtyTF;
        private M4DataGridViewTextBoxColumn dsQty;
        private M4DataGridViewTextBoxColumn exOID;
        private M4DataGridViewTextBoxColumn sts;
        private M4DataGridViewTextBoxColumn ordTyp;
        private M4DataGridViewTextBoxColumn dur;
        private M4DataGridViewTextBoxColumn prdCode;
        private M4DataGridViewTextBoxColumn trdSym;
        private M4DataGridViewTextBoxColumn exTimStm;
        private M4DataGridViewTextBoxColumn flDtTim;

        public TradeHistory()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps exactly one subscription from this
                // instance on the shared main-form event.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("trade_history", "trade_history", "popup");

                thro = new TradeHistoryRootobject();

                // Setting From raises nDateTimeFrom_ValueChanged, which sets To to From plus 14
                // days. If To holds day D, From becomes D minus 14 and To is set back to D.
                nDateTimeFrom.Value = nDateTimeTo.Value.AddDays(-14);
                dgvtradehistory.UpdateStyle(false, false, false);

                UpdateTradeBookColumnOrder();
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }


        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// DisplayIndex changes only where a column appears on screen. The column's position in the
        /// Columns collection, which SetValues follows, stays as it was added in
        /// InitializeComponent.
        /// </summary>
        private void UpdateTradeBookColumnOrder()
        {
            try
            {
                dgvtradehistory.Columns["prdCode"].DisplayIndex = 0;
                dgvtradehistory.Columns["symName"].DisplayIndex = 1;
                dgvtradehistory.Columns["trsTyp"].DisplayIndex = 2;
                dgvtradehistory.Columns["qtyTF"].DisplayIndex = 3;
                dgvtradehistory.Columns["avgPrc"].DisplayIndex = 4;
                dgvtradehistory.Columns["ordTyp"].DisplayIndex = 5;
                dgvtradehistory.Columns["sts"].DisplayIndex = 6;
                dgvtradehistory.Columns["nexc"].DisplayIndex = 7;
                dgvtradehistory.Columns["exTimStm"].DisplayIndex = 8;
                dgvtradehistory.Columns["exOID"].DisplayIndex = 9;
                dgvtradehistory.Columns["ordID"].DisplayIndex = 10;

            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {

                // The rebuilt rows arrive in response order, so leftover sort arrows are cleared.
                foreach (var col in dgvtradehistory.Columns)
                {
                    ((DataGridViewColumn)col).HeaderCell.SortGlyphDirection = SortOrder.None;
                }

                frmMain.GInstance.GaEventTrack("trade_history|search", "report", "trade_history",
                   Utils.removespace(Convert.ToString(btnsearch.Text)) + "|" + Utils.removespace(Convert.ToString(cbsegment.SelectedItem)) + "|" + Utils.removespace(Convert.ToString(cbaction.SelectedItem)), "trade_history");

                // Resets the box to the placeholder. TextChanged stops at its placeholder check,
                // so no symbol filter stays applied over the new results.
                txt_StockName.Text = "Search Stock";
                // Both dates are read into strings here on the UI thread, so the background task
                // below never touches the pickers.
                var fromDate = nDateTimeFrom.Value.ToString("MM/dd/yyyy");
                var toDate = nDateTimeTo.Value.ToString("MM/dd/yyyy");

                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        var resp = frmMain.GInstance.StaticDataInstance.GetResponse(
                            $"https://api.tradedesk.example/mw-eq/eq/order/history/{frmMain.GInstance.AccID}?sDt={fromDate}&eDt={toDate}", null, GetStaticData.Methods.GET,
                             true, false, false, false, 2000000, false, false, false, true, false, false);
                        // A null response leaves thro and the grid as they were.
                        if (resp == null)
                            return;

                        thro = JsonConvert.DeserializeObject<TradeHistoryRootobject>(resp);

                        // thro has already been replaced at this point. A response without data
                        // therefore leaves the combo handlers nothing to refilter, while the grid
                        // still shows the older rows.
                        if (thro.data == null)
                            return;
                        FillGridView();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"Task - {ex.Message}{ex.StackTrace}");
                    }
                });

            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        private void FillGridView()
        {
            // FillGridView is called from background tasks as well as from UI events, so Invoke
            // runs the rebuild on the thread that owns the grid. The caller waits until the
            // rebuild finishes.
            dgvtradehistory.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    dgvtradehistory.Rows.Clear();
                    foreach (TradeHistoryHstordbk item in thro.data.hstOrdBk)
                    {
                        // Only rows whose status equals "complete", ignoring case, are shown. A
                        // null status is skipped.
                        if (item.sts != null && item.sts.ToLower().Equals("complete"))
                        {
                            // Index 0 of each combo is "ALL", so an index above 0 means that
                            // filter applies. For example, segment "NSE" with action "ALL" takes
                            // the second branch and keeps only items whose exc equals NSE in any
                            // case.
                            if (cbsegment.SelectedIndex > 0 && cbaction.SelectedIndex > 0)
                            {
                                if (item.exc.ToUpper().Equals(cbsegment.Text.ToUpper()) && item.trsTyp.ToUpper().Equals(cbaction.Text.ToUpper()))
                                {
                                    fillgrid(item);
                                }
                            }
                            else if (cbsegment.SelectedIndex > 0 && cbaction.SelectedIndex <= 0)
                            {
                                if (item.exc.ToUpper().Equals(cbsegment.Text.ToUpper()))
                                {
                                    fillgrid(item);
                                }
                            }
                            else if (cbsegment.SelectedIndex <= 0 && cbaction.SelectedIndex > 0)
                            {
                                if (item.trsTyp.ToUpper().Equals(cbaction.Text.ToUpper()))
                                {
                                    fillgrid(item);
                                }
                            }
                            else
                            {
                                fillgrid(item);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error($"{ex.Message}{ex.StackTrace}");
                }

            }));
        }

        /// <summary>
        /// Rows.Add returns the new row's index, and its cells are then set in Columns collection
        /// order: exc lands in nexc, ordID in ordID, and so on through flDtTim, hidden columns
        /// included. Errors are caught per row, so one bad item does not stop the rest.
        /// </summary>
        private void fillgrid(TradeHistoryHstordbk item)
        {
            try
            {
                int index = dgvtradehistory.Rows.Add();

                dgvtradehistory.Rows[index].SetValues(
                   item.exc,
                   item.ordID,
                   item.nstReqID,
                   item.trsTyp,
                   item.symName,
                   item.avgPrc,
                   item.trgPrc,
                   item.qtyTF,
                   item.dsQty,
                   item.exOID,
                   item.sts,
                   item.ordTyp,
                   item.dur,
                   item.prdCode,
                   item.trdSym,
                   item.exTimStm,
                   item.flDtTim
                   );
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        private void cbsegment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until a fetched response with data is stored there is nothing to refilter. This
            // guard also covers Load setting SelectedIndex to 0 before its fetch.
            if (thro.data == null)
                return;
            FillGridView();
        }

        private void cbaction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (thro.data == null)
                return;
            FillGridView();
        }

        private void nDateTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            // Any change to From moves To to exactly 14 days later, whether From moved forward or
            // backward.
            nDateTimeTo.Value = nDateTimeFrom.Value.AddDays(14);
        }

        private void nDateTimeTo_ValueChanged(object sender, EventArgs e)
        {
            // TimeSpan.Days counts whole days, so From on the 1st and To on the 20th gives 19, and
            // To is pulled back to the 15th. That assignment raises this handler again, the span
            // is now 14, and the check stops.
            if ((nDateTimeTo.Value - nDateTimeFrom.Value).Days > 14)
                nDateTimeTo.Value = nDateTimeFrom.Value.AddDays(14);
        }

        /// <summary>
        /// One static log4net logger is shared by all instances. Every catch in this class writes
        /// the message plus the stack trace through it.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TradeHistory));

        private void TradeHistory_Leave(object sender, EventArgs e)
        {
            // Passes the grid and the key "TradeHistory_Position" to Utils.genarategridlayout
            // whenever focus leaves this control.
            Utils.genarategridlayout(dgvtradehistory, "TradeHistory_Position");
        }

        /// <summary>
        /// Runs the same fetch as btnsearch_Click, but first resets both combos to "ALL". The dates
        /// are captured before that reset, and the combo handlers return at their guard while no
        /// data is loaded.
        /// </summary>
        private void TradeHistory_Load(object sender, EventArgs e)
        {
            foreach (var col in dgvtradehistory.Columns)
            {
                ((DataGridViewColumn)col).HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            frmMain.GInstance.GaEventTrack("trade_history|search", "report", "trade_history",
                  Utils.removespace(Convert.ToString(btnsearch.Text)) + "|" + Utils.removespace(Convert.ToString(cbsegment.SelectedItem)) + "|" + Utils.removespace(Convert.ToString(cbaction.SelectedItem)), "trade_history");

            txt_StockName.Text = "Search Stock";
            var fromDate = nDateTimeFrom.Value.ToString("MM/dd/yyyy");
            var toDate = nDateTimeTo.Value.ToString("MM/dd/yyyy");

            cbsegment.SelectedIndex = 0;
            cbaction.SelectedIndex = 0;

            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    var resp = frmMain.GInstance.StaticDataInstance.GetResponse(
                        $"https://api.tradedesk.example/mw-eq/eq/order/history/{frmMain.GInstance.AccID}?sDt={fromDate}&eDt={toDate}", null, GetStaticData.Methods.GET,
                         true, false, false, false, 2000000, false, false, false, true, false, false);
                    if (resp == null)
                        return;

                    thro = JsonConvert.DeserializeObject<TradeHistoryRootobject>(resp);

                    if (thro.data == null)
                        return;
                    FillGridView();
                }
                catch (Exception ex)
                {
                    Logger.Error($"Task - OnLoad - {ex.Message}{ex.StackTrace}");
                }
            });
        }

        /// <summary>
        /// Placeholder handling: restoring the text goes through TextChanged, which stops at its
        /// placeholder check.
        /// </summary>
        private void txt_StockName_LostFocus(object sender, EventArgs e)
        {
            txt_StockName.Text = "Search Stock";
        }

        private void txt_StockName_GotFocus(object sender, EventArgs e)
        {
            txt_StockName.Text = "";
        }

        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Escape. The grid, pickers, combos, button and this box all share this
            // handler, so Escape in any of them closes the docking panel that holds this control.
            // Parent must be an M4DockingPanel or the cast throws.
            if (e.KeyChar == 27)
            {
                ((M4DockingPanel)Parent).Close();
                FocusEnabler.Enabler();
            }
        }

        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text under two characters, including the empty text a click leaves, rebuilds the
                // grid with the combo filters instead of the symbol filter. The placeholder has 12
                // characters, so this check does not catch it.
                if (txt_StockName.Text.Length < 2)
                {
                    FillGridView();
                    return;
                }
                if (txt_StockName.Text.Equals("Search Stock"))
                {
                    return;
                }


                if (thro.data == null)
                    return;

                // Unlike FillGridView, this path runs directly on the UI thread inside the text
                // event and ignores the segment and action combos. Only the complete-status rule
                // and the symbol prefix apply.
                dgvtradehistory.Rows.Clear();


                foreach (TradeHistoryHstordbk item in thro.data.hstOrdBk)
                {
                    if (item.sts != null && item.sts.ToLower().Equals("complete"))
                    {
                        // The query is upper-cased but the item fields are not. So "re" matches a
                        // trdSym or symName whose first two characters are "RE".
                        if (item.trdSym.StartsWith(txt_StockName.Text.ToUpper()) || item.symName.StartsWith(txt_StockName.Text.ToUpper()))
                        {
                            int index = dgvtradehistory.Rows.Add();

                            dgvtradehistory.Rows[index].SetValues(
                               item.exc,
                               item.ordID,
                               item.nstReqID,
                               item.trsTyp,
                               item.symName,
                               item.avgPrc,
                               item.trgPrc,
                               item.qtyTF,
                               item.dsQty,
                               item.exOID,
                               item.sts,
                               item.ordTyp,
                               item.dur,
                               item.prdCode,
                               item.trdSym,
                               item.exTimStm,
                               item.flDtTim);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            // Emptying the box raises TextChanged with length 0, which restores the combo-filtered
            // list.
            txt_StockName.Text = string.Empty;
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Outlines every cell of the three layout rows with a 1-pixel black pen at the cell
        /// bounds. The pen is disposed at the end of each paint call.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                var graphics = e.Graphics;
                var rectangle = e.CellBounds;

                using (var pen = new Pen(Color.Black, 1))
                {
                    // Set the Pen Settings
                    pen.Alignment = PenAlignment.Center;
                    pen.DashStyle = DashStyle.Solid;
                    switch (e.Row)
                    {
                        case 0:
                            e.Graphics.DrawRectangle(pen, rectangle);
                            break;
                        case 1:
                            e.Graphics.DrawRectangle(pen, rectangle);
                            break;
                        case 2:
                            e.Graphics.DrawRectangle(pen, rectangle);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex.Message}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Standard WinForms dispose: releases the designer components only when disposing is true,
        /// then disposes the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the screen as a six-column table. Row 0 holds the Segment combo (ALL, NSE, BSE,
        /// CDS, NFO, BFO, BCD), the Action combo (ALL, BUY, SELL) and the stock box. Row 1 holds
        /// the From and To pickers and the Search button panel, and row 2 holds the read-only,
        /// full-row-select grid. Columns trgPrc, dsQty, nstReqID, trdSym and flDtTim are hidden but
        /// still filled. Layout is suspended while controls are added and resumed at the end, and
        /// Load and Leave are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var gridCellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(TradeHistory));
            var avgPrcCellStyle = new DataGridViewCellStyle();
            var trgPrcCellStyle = new DataGridViewCellStyle();
            var qtyTFCellStyle = new DataGridViewCellStyle();
            var dsQtyCellStyle = new DataGridViewCellStyle();
            var exOIDCellStyle = new DataGridViewCellStyle();
            var stsCellStyle = new DataGridViewCellStyle();
            var ordTypCellStyle = new DataGridViewCellStyle();
            var durCellStyle = new DataGridViewCellStyle();
            var prdCodeCellStyle = new DataGridViewCellStyle();
            var trdSymCellStyle = new DataGridViewCellStyle();
            var exTimStmCellStyle = new DataGridViewCellStyle();
            var flDtTimCellStyle = new DataGridViewCellStyle();
            var boldFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

            tableLayoutPanel1 = new TableLayoutPanel();
            dgvtradehistory = new NM4DataGridView();
            nexc = new DataGridViewTextBoxColumn();
            ordID = new DataGridViewTextBoxColumn();
            nstReqID = new DataGridViewTextBoxColumn();
            trsTyp = new DataGridViewTextBoxColumn();
            symName = new DataGridViewTextBoxColumn();
            avgPrc = new M4DataGridViewTextBoxColumn();
            trgPrc = new M4DataGridViewTextBoxColumn();
            qtyTF = new M4DataGridViewTextBoxColumn();
            dsQty = new M4DataGridViewTextBoxColumn();
            exOID = new M4DataGridViewTextBoxColumn();
            sts = new M4DataGridViewTextBoxColumn();
            ordTyp = new M4DataGridViewTextBoxColumn();
            dur = new M4DataGridViewTextBoxColumn();
            prdCode = new M4DataGridViewTextBoxColumn();
            trdSym = new M4DataGridViewTextBoxColumn();
            exTimStm = new M4DataGridViewTextBoxColumn();
            flDtTim = new M4DataGridViewTextBoxColumn();
            nDateTimeTo = new M4DateTimePicker();
            nDateTimeFrom = new M4DateTimePicker();
            cbaction = new M4ComboBox();
            cbsegment = new M4ComboBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            txt_StockName = new TextBox();
            panel1 = new Panel();
            btnsearch = new NButton();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)dgvtradehistory).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();

            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.73062F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.1107F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.70111F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.68266F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.94465F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.83026F));
            tableLayoutPanel1.Controls.Add(dgvtradehistory, 0, 2);
            tableLayoutPanel1.Controls.Add(nDateTimeTo, 3, 1);
            tableLayoutPanel1.Controls.Add(nDateTimeFrom, 1, 1);
            tableLayoutPanel1.Controls.Add(cbaction, 3, 0);
            tableLayoutPanel1.Controls.Add(cbsegment, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 2, 0);
            tableLayoutPanel1.Controls.Add(label3, 4, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 1);
            tableLayoutPanel1.Controls.Add(label5, 2, 1);
            tableLayoutPanel1.Controls.Add(txt_StockName, 5, 0);
            tableLayoutPanel1.Controls.Add(panel1, 4, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 7.081485F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.845434F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 86.07308F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tableLayoutPanel1.Size = new Size(816, 652);
            tableLayoutPanel1.TabIndex = 0;
            tableLayoutPanel1.CellPaint += tableLayoutPanel1_CellPaint;
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;

            // dgvtradehistory
            dgvtradehistory.AllowUserToAddRows = false;
            dgvtradehistory.AllowUserToDeleteRows = false;
            dgvtradehistory.AllowUserToOrderColumns = true;
            dgvtradehistory.AllowUserToResizeRows = false;
            dgvtradehistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvtradehistory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgvtradehistory.BackgroundColor = Color.FromArgb(0, 0, 0);
            dgvtradehistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvtradehistory.Columns.AddRange(new DataGridViewColumn[]
            {
                nexc, ordID, nstReqID, trsTyp, symName, avgPrc, trgPrc, qtyTF, dsQty,
                exOID, sts, ordTyp, dur, prdCode, trdSym, exTimStm, flDtTim
            });
            tableLayoutPanel1.SetColumnSpan(dgvtradehistory, 8);
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = SystemColors.HighlightText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            dgvtradehistory.DefaultCellStyle = gridCellStyle;
            dgvtradehistory.GridColor = Color.FromArgb(39, 39, 39);
            dgvtradehistory.Location = new Point(3, 93);
            dgvtradehistory.Name = "dgvtradehistory";
            dgvtradehistory.Palette = (NPalette)resources.GetObject("dgvtradehistory.Palette");
            dgvtradehistory.PaletteInheritance = PaletteInheritance.None;
            dgvtradehistory.ReadOnly = true;
            dgvtradehistory.RowHeadersVisible = false;
            dgvtradehistory.RowHeadersWidth = 62;
            dgvtradehistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvtradehistory.ShowColumnChooser = true;
            dgvtradehistory.Size = new Size(810, 556);
            dgvtradehistory.SymOperations = null;
            dgvtradehistory.TabIndex = 0;
            dgvtradehistory.KeyPress += txt_StockName_KeyPress;

            // nexc
            nexc.HeaderText = "Exchange";
            nexc.MinimumWidth = 8;
            nexc.Name = "nexc";
            nexc.ReadOnly = true;
            nexc.Width = 116;

            // ordID
            ordID.HeaderText = "Order ID";
            ordID.MinimumWidth = 8;
            ordID.Name = "ordID";
            ordID.ReadOnly = true;
            ordID.Width = 98;

            // nstReqID
            nstReqID.HeaderText = "Nest Req ID";
            nstReqID.MinimumWidth = 8;
            nstReqID.Name = "nstReqID";
            nstReqID.ReadOnly = true;
            nstReqID.Visible = false;
            nstReqID.Width = 91;

            // trsTyp
            trsTyp.HeaderText = " Buy/Sell";
            trsTyp.MinimumWidth = 8;
            trsTyp.Name = "trsTyp";
            trsTyp.ReadOnly = true;
            trsTyp.Width = 106;

            // symName
            symName.HeaderText = "Trading Symbol";
            symName.MinimumWidth = 8;
            symName.Name = "symName";
            symName.ReadOnly = true;
            symName.Width = 142;

            // avgPrc
            avgPrc.ColumnValueType = typeof(string);
            avgPrcCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            avgPrc.DefaultCellStyle = avgPrcCellStyle;
            avgPrc.HeaderText = "AvgPrc";
            avgPrc.MinimumWidth = 8;
            avgPrc.Name = "avgPrc";
            avgPrc.QuickAccess = true;
            avgPrc.ReadOnly = true;
            avgPrc.Width = 95;

            // trgPrc
            trgPrc.ColumnValueType = typeof(string);
            trgPrcCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            trgPrc.DefaultCellStyle = trgPrcCellStyle;
            trgPrc.HeaderText = "Trigger Price";
            trgPrc.MinimumWidth = 8;
            trgPrc.Name = "trgPrc";
            trgPrc.QuickAccess = true;
            trgPrc.ReadOnly = true;
            trgPrc.Visible = false;
            trgPrc.Width = 85;

            // qtyTF
            qtyTF.ColumnValueType = typeof(string);
            qtyTFCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            qtyTF.DefaultCellStyle = qtyTFCellStyle;
            qtyTF.HeaderText = "Traded Qty";
            qtyTF.MinimumWidth = 8;
            qtyTF.Name = "qtyTF";
            qtyTF.QuickAccess = true;
            qtyTF.ReadOnly = true;
            qtyTF.Width = 114;

            // dsQty
            dsQty.ColumnValueType = typeof(string);
            dsQtyCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dsQty.DefaultCellStyle = dsQtyCellStyle;
            dsQty.HeaderText = "Disclosed Qty";
            dsQty.MinimumWidth = 8;
            dsQty.Name = "dsQty";
            dsQty.QuickAccess = true;
            dsQty.ReadOnly = true;
            dsQty.Visible = false;
            dsQty.Width = 89;

            // exOID
            exOID.ColumnValueType = typeof(string);
            exOIDCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            exOID.DefaultCellStyle = exOIDCellStyle;
            exOID.HeaderText = "Exchange Order ID";
            exOID.MinimumWidth = 8;
            exOID.Name = "exOID";
            exOID.QuickAccess = true;
            exOID.ReadOnly = true;
            exOID.Width = 151;

            // sts
            sts.ColumnValueType = typeof(string);
            stsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sts.DefaultCellStyle = stsCellStyle;
            sts.HeaderText = "Status";
            sts.MinimumWidth = 8;
            sts.Name = "sts";
            sts.QuickAccess = true;
            sts.ReadOnly = true;
            sts.Width = 92;

            // ordTyp
            ordTyp.ColumnValueType = typeof(string);
            ordTypCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ordTyp.DefaultCellStyle = ordTypCellStyle;
            ordTyp.HeaderText = "Order Type";
            ordTyp.MinimumWidth = 8;
            ordTyp.Name = "ordTyp";
            ordTyp.QuickAccess = true;
            ordTyp.ReadOnly = true;
            ordTyp.Width = 114;

            // dur
            dur.ColumnValueType = typeof(string);
            durCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dur.DefaultCellStyle = durCellStyle;
            dur.HeaderText = "Duration";
            dur.MinimumWidth = 8;
            dur.Name = "dur";
            dur.QuickAccess = true;
            dur.ReadOnly = true;
            dur.Width = 106;

            // prdCode
            prdCode.ColumnValueType = typeof(string);
            prdCodeCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            prdCode.DefaultCellStyle = prdCodeCellStyle;
            prdCode.HeaderText = "Product Code";
            prdCode.MinimumWidth = 8;
            prdCode.Name = "prdCode";
            prdCode.QuickAccess = true;
            prdCode.ReadOnly = true;
            prdCode.Width = 131;

            // trdSym
            trdSym.ColumnValueType = typeof(string);
            trdSymCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            trdSym.DefaultCellStyle = trdSymCellStyle;
            trdSym.HeaderText = "Symbol";
            trdSym.MinimumWidth = 8;
            trdSym.Name = "trdSym";
            trdSym.QuickAccess = true;
            trdSym.ReadOnly = true;
            trdSym.Visible = false;
            trdSym.Width = 66;

            // exTimStm
            exTimStm.ColumnValueType = typeof(string);
            exTimStmCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            exTimStm.DefaultCellStyle = exTimStmCellStyle;
            exTimStm.HeaderText = "Exc DateTime";
            exTimStm.MinimumWidth = 8;
            exTimStm.Name = "exTimStm";
            exTimStm.QuickAccess = true;
            exTimStm.ReadOnly = true;
            exTimStm.Width = 133;

            // flDtTim
            flDtTim.ColumnValueType = typeof(string);
            flDtTimCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            flDtTim.DefaultCellStyle = flDtTimCellStyle;
            flDtTim.HeaderText = "Trade DateTime";
            flDtTim.MinimumWidth = 8;
            flDtTim.Name = "flDtTim";
            flDtTim.QuickAccess = true;
            flDtTim.ReadOnly = true;
            flDtTim.Visible = false;
            flDtTim.Width = 150;

            // nDateTimeTo
            nDateTimeTo.BackColor = Color.FromArgb(245, 245, 245);
            nDateTimeTo.BorderColor = Color.Black;
            nDateTimeTo.BorderStyle = ButtonBorderStyle.Solid;
            nDateTimeTo.CalendarForeColor = Color.White;
            nDateTimeTo.CalendarMonthBackground = Color.Black;
            nDateTimeTo.CalendarTitleBackColor = Color.Black;
            nDateTimeTo.CalendarTitleForeColor = Color.White;
            nDateTimeTo.CalendarTrailingForeColor = Color.Black;
            nDateTimeTo.Dock = DockStyle.Fill;
            nDateTimeTo.Font = boldFont;
            nDateTimeTo.ForeColor = Color.FromArgb(0, 0, 0);
            nDateTimeTo.Format = DateTimePickerFormat.Short;
            nDateTimeTo.Location = new Point(357, 52);
            nDateTimeTo.Margin = new Padding(3, 6, 3, 3);
            nDateTimeTo.Name = "nDateTimeTo";
            nDateTimeTo.Size = new Size(121, 29);
            nDateTimeTo.TabIndex = 10;
            nDateTimeTo.ValueChanged += nDateTimeTo_ValueChanged;
            nDateTimeTo.KeyPress += txt_StockName_KeyPress;

            // nDateTimeFrom
            nDateTimeFrom.BackColor = Color.FromArgb(245, 245, 245);
            nDateTimeFrom.BorderColor = Color.Black;
            nDateTimeFrom.BorderStyle = ButtonBorderStyle.Solid;
            nDateTimeFrom.CalendarForeColor = Color.White;
            nDateTimeFrom.CalendarMonthBackground = Color.Black;
            nDateTimeFrom.CalendarTitleBackColor = Color.Black;
            nDateTimeFrom.CalendarTitleForeColor = Color.White;
            nDateTimeFrom.CalendarTrailingForeColor = Color.Black;
            nDateTimeFrom.Dock = DockStyle.Fill;
            nDateTimeFrom.Font = boldFont;
            nDateTimeFrom.ForeColor = Color.FromArgb(0, 0, 0);
            nDateTimeFrom.Format = DateTimePickerFormat.Short;
            nDateTimeFrom.Location = new Point(106, 52);
            nDateTimeFrom.Margin = new Padding(3, 6, 3, 3);
            nDateTimeFrom.Name = "nDateTimeFrom";
            nDateTimeFrom.Size = new Size(158, 29);
            nDateTimeFrom.TabIndex = 9;
            nDateTimeFrom.Value = new DateTime(2014, 1, 1, 0, 0, 0, 0);
            nDateTimeFrom.ValueChanged += nDateTimeFrom_ValueChanged;
            nDateTimeFrom.KeyPress += txt_StockName_KeyPress;

            // cbaction
            cbaction.ArrowBrushColor = Color.Transparent;
            cbaction.AutoCompleteMode = AutoCompleteMode.Append;
            cbaction.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbaction.BackColor = Color.Black;
            cbaction.BorderBrushColor = Color.Black;
            cbaction.BorderColor = Color.Orange;
            cbaction.BorderStyle = ButtonBorderStyle.Solid;
            cbaction.ButtonColor = Color.Transparent;
            cbaction.Dock = DockStyle.Fill;
            cbaction.Font = boldFont;
            cbaction.ForeColor = Color.White;
            cbaction.FormattingEnabled = true;
            cbaction.Items.AddRange(new object[] { "ALL", "BUY", "SELL" });
            cbaction.Location = new Point(357, 9);
            cbaction.Margin = new Padding(3, 9, 3, 3);
            cbaction.Name = "cbaction";
            cbaction.Size = new Size(121, 31);
            cbaction.TabIndex = 7;
            cbaction.SelectedIndexChanged += cbaction_SelectedIndexChanged;
            cbaction.KeyPress += txt_StockName_KeyPress;

            // cbsegment
            cbsegment.ArrowBrushColor = Color.Transparent;
            cbsegment.AutoCompleteMode = AutoCompleteMode.Append;
            cbsegment.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbsegment.BackColor = Color.Black;
            cbsegment.BorderBrushColor = Color.Black;
            cbsegment.BorderColor = Color.Orange;
            cbsegment.BorderStyle = ButtonBorderStyle.Solid;
            cbsegment.ButtonColor = Color.Transparent;
            cbsegment.Dock = DockStyle.Fill;
            cbsegment.Font = boldFont;
            cbsegment.ForeColor = Color.White;
            cbsegment.FormattingEnabled = true;
            cbsegment.Items.AddRange(new object[] { "ALL", "NSE", "BSE", "CDS", "NFO", "BFO", "BCD" });
            cbsegment.Location = new Point(106, 9);
            cbsegment.Margin = new Padding(3, 9, 3, 3);
            cbsegment.Name = "cbsegment";
            cbsegment.Size = new Size(158, 31);
            cbsegment.TabIndex = 6;
            cbsegment.SelectedIndexChanged += cbsegment_SelectedIndexChanged;
            cbsegment.KeyPress += txt_StockName_KeyPress;

            // label1
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = boldFont;
            label1.ForeColor = Color.White;
            label1.Location = new Point(2, 2);
            label1.Margin = new Padding(2);
            label1.Name = "label1";
            label1.Size = new Size(99, 42);
            label1.TabIndex = 0;
            label1.Text = "Segment";
            label1.TextAlign = ContentAlignment.MiddleCenter;

            // label2
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = boldFont;
            label2.ForeColor = Color.White;
            label2.Location = new Point(269, 2);
            label2.Margin = new Padding(2);
            label2.Name = "label2";
            label2.Size = new Size(83, 42);
            label2.TabIndex = 1;
            label2.Text = "Action";
            label2.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Font = boldFont;
            label3.ForeColor = Color.White;
            label3.Location = new Point(483, 2);
            label3.Margin = new Padding(2);
            label3.Name = "label3";
            label3.Size = new Size(117, 42);
            label3.TabIndex = 2;
            label3.Text = "Search Stock :";
            label3.TextAlign = ContentAlignment.MiddleCenter;

            // label4
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Font = boldFont;
            label4.ForeColor = Color.White;
            label4.Location = new Point(2, 48);
            label4.Margin = new Padding(2);
            label4.Name = "label4";
            label4.Size = new Size(99, 40);
            label4.TabIndex = 3;
            label4.Text = "From";
            label4.TextAlign = ContentAlignment.MiddleCenter;

            // label5
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Font = boldFont;
            label5.ForeColor = Color.White;
            label5.Location = new Point(269, 48);
            label5.Margin = new Padding(2);
            label5.Name = "label5";
            label5.Size = new Size(83, 40);
            label5.TabIndex = 4;
            label5.Text = "To";
            label5.TextAlign = ContentAlignment.MiddleCenter;

            // txt_StockName
            txt_StockName.BackColor = Color.Black;
            txt_StockName.BorderStyle = BorderStyle.FixedSingle;
            txt_StockName.Dock = DockStyle.Fill;
            txt_StockName.Font = boldFont;
            txt_StockName.ForeColor = Color.Gray;
            txt_StockName.Location = new Point(604, 5);
            txt_StockName.Margin = new Padding(2, 5, 2, 2);
            txt_StockName.Name = "txt_StockName";
            txt_StockName.Size = new Size(210, 29);
            txt_StockName.TabIndex = 8;
            txt_StockName.Text = "Search Stock";
            txt_StockName.Click += txt_StockName_Click;
            txt_StockName.TextChanged += txt_StockName_TextChanged;
            txt_StockName.KeyPress += txt_StockName_KeyPress;

            // panel1
            tableLayoutPanel1.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(btnsearch);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(483, 48);
            panel1.Margin = new Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new Size(331, 40);
            panel1.TabIndex = 64;

            // btnsearch
            btnsearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnsearch.Font = boldFont;
            btnsearch.Location = new Point(157, 1);
            btnsearch.Margin = new Padding(4, 5, 4, 5);
            btnsearch.Name = "btnsearch";
            btnsearch.Palette.Scheme = (ColorScheme)5;
            btnsearch.PaletteInheritance = PaletteInheritance.None;
            btnsearch.Size = new Size(170, 35);
            btnsearch.TabIndex = 0;
            btnsearch.Text = "Search";
            btnsearch.UseVisualStyleBackColor = false;
            btnsearch.Click += btnsearch_Click;
            btnsearch.KeyPress += txt_StockName_KeyPress;

            // TradeHistory
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(33, 33, 33);
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(4, 5, 4, 5);
            Name = "TradeHistory";
            Size = new Size(816, 652);
            Load += TradeHistory_Load;
            Leave += TradeHistory_Leave;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)dgvtradehistory).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
