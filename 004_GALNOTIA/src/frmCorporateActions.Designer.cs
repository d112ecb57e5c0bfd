using Nevron.UI.WinForm.Controls;
using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    partial class frmCorporateActions : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public SymGridView gridCA;
        private System.Windows.Forms.Panel pnlCA;
        private System.Windows.Forms.Panel pnlRC;
        public SymGridView gridRC;
        private M4ContextMenu cnt_Research;
        private Nevron.UI.WinForm.Controls.NCommand Buy;
        private Nevron.UI.WinForm.Controls.NCommand Sell;
        private Nevron.UI.WinForm.Controls.NCommand SnapQuote;
        private Nevron.UI.WinForm.Controls.NCommand QuotePage;
        private Nevron.UI.WinForm.Controls.NCommand chart;
        private Nevron.UI.WinForm.Controls.NCommand alert;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label EVENTS;
        private M4ContextMenu m4ContextMenu1;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NCommand nCommand2;
        private Nevron.UI.WinForm.Controls.NCommand nCommand3;
        private Nevron.UI.WinForm.Controls.NCommand nCommand4;
        private Nevron.UI.WinForm.Controls.NCommand nCommand5;
        private Nevron.UI.WinForm.Controls.NCommand nCommand6;
        private Nevron.UI.WinForm.Controls.NCommand nCommand7;
        private M4RadioButton rdToday;
        private M4RadioButton rdThisWeek;
        private M4RadioButton rdNextWeek;
        private M4RadioButton btnCE;
        private M4RadioButton btnCA;
        private Nevron.UI.WinForm.Controls.NCommand nCommand8;
        private System.Windows.Forms.TextBox txt_StockName;
        private NM4DataGridView dupgridCA;
        private NM4DataGridView dupgridRC;
        private Nevron.UI.WinForm.Controls.NPopup nPopupIndices;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private NPopupCombo indicessearch;
        private NCheckBox checkall;
        private M4DataGridViewTextBoxColumn Announcement;
        private M4DataGridViewTextBoxColumn CompanyNameRC;
        private M4DataGridViewTextBoxColumn LTP;
        private M4DataGridViewTextBoxColumn LTPC;
        private M4DataGridViewTextBoxColumn ResultPeriod;
        private M4DataGridViewTextBoxColumn CompanyName;
        private M4DataGridViewTextBoxColumn CALTP;
        private M4DataGridViewTextBoxColumn CALTPCHANGE;
        private M4DataGridViewTextBoxColumn EventType;
        private M4DataGridViewTextBoxColumn Ratio;
        private M4DataGridViewTextBoxColumn ExDate;
        private NCommand nCommand9;
        private NCommand nadd;
        private NCommand nCommandbasketorder2;
        private NCommand naftermarketbasketorder;
        private NCommand nCommand10;
        private NCommand nCommand11;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorporateActions));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlCA = new System.Windows.Forms.Panel();
            this.gridCA = new GALNOTIA.SymGridView();
            this.CompanyName = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CALTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CALTPCHANGE = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.EventType = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.Ratio = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ExDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4ContextMenu1 = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand10 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand11 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand4 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand5 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand6 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand9 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand7 = new Nevron.UI.WinForm.Controls.NCommand();
            this.pnlRC = new System.Windows.Forms.Panel();
            this.gridRC = new GALNOTIA.SymGridView();
            this.Announcement = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.CompanyNameRC = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.LTPC = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.ResultPeriod = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cnt_Research = new GALNOTIA.M4ContextMenu(this.components);
            this.Buy = new Nevron.UI.WinForm.Controls.NCommand();
            this.Sell = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommandbasketorder2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.naftermarketbasketorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.SnapQuote = new Nevron.UI.WinForm.Controls.NCommand();
            this.QuotePage = new Nevron.UI.WinForm.Controls.NCommand();
            this.chart = new Nevron.UI.WinForm.Controls.NCommand();
            this.alert = new Nevron.UI.WinForm.Controls.NCommand();
            this.nadd = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand8 = new Nevron.UI.WinForm.Controls.NCommand();
            this.dupgridRC = new GALNOTIA.NM4DataGridView();
            this.dupgridCA = new GALNOTIA.NM4DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_StockName = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCE = new GALNOTIA.M4RadioButton();
            this.btnCA = new GALNOTIA.M4RadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdToday = new GALNOTIA.M4RadioButton();
            this.rdThisWeek = new GALNOTIA.M4RadioButton();
            this.rdNextWeek = new GALNOTIA.M4RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.EVENTS = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.indicessearch = new Nevron.UI.WinForm.Controls.NPopupCombo();
            this.nPopupIndices = new Nevron.UI.WinForm.Controls.NPopup();
            this.checkall = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.pnlCA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCA)).BeginInit();
            this.pnlRC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridCA)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCA
            // 
            this.pnlCA.Controls.Add(this.gridCA);
            this.pnlCA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCA.Location = new System.Drawing.Point(0, 0);
            this.pnlCA.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCA.Name = "pnlCA";
            this.pnlCA.Size = new System.Drawing.Size(1796, 624);
            this.pnlCA.TabIndex = 13;
            // 
            // gridCA
            // 
            this.gridCA.AllowUserToAddRows = false;
            this.gridCA.AllowUserToDeleteRows = false;
            this.gridCA.AllowUserToOrderColumns = true;
            this.gridCA.AllowUserToResizeColumns = false;
            this.gridCA.AllowUserToResizeRows = false;
            this.gridCA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridCA.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridCA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCA.ColumnHeadersHeight = 28;
            this.gridCA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridCA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CompanyName,
            this.CALTP,
            this.CALTPCHANGE,
            this.EventType,
            this.Ratio,
            this.ExDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCA.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridCA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCA.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridCA.InitializeTimer = false;
            this.gridCA.Location = new System.Drawing.Point(0, 0);
            this.gridCA.Margin = new System.Windows.Forms.Padding(2);
            this.gridCA.MultiSelect = false;
            this.gridCA.Name = "gridCA";
            this.gridCA.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridCA.Palette")));
            this.gridCA.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.gridCA.ReadOnly = true;
            this.gridCA.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCA.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridCA.RowHeadersVisible = false;
            this.gridCA.RowHeadersWidth = 62;
            this.gridCA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCA.ShowColumnChooser = true;
            this.gridCA.Size = new System.Drawing.Size(1796, 624);
            this.gridCA.SymOperations = this.m4ContextMenu1;
            this.gridCA.TabIndex = 12;
            this.gridCA.TabStop = false;
            this.gridCA.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.gridCA_SymDisplayedChanged);
            this.gridCA.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridCA_SymOperation);
            this.gridCA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.gridCA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.gridCA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridCA_KeyUp);
            this.gridCA.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // CompanyName
            // 
            this.CompanyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CompanyName.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CompanyName.DefaultCellStyle = dataGridViewCellStyle4;
            this.CompanyName.HeaderText = "Company Name";
            this.CompanyName.MinimumWidth = 8;
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.QuickAccess = true;
            this.CompanyName.ReadOnly = true;
            this.CompanyName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CompanyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CALTP
            // 
            this.CALTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CALTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.CALTP.DefaultCellStyle = dataGridViewCellStyle5;
            this.CALTP.HeaderText = "LTP";
            this.CALTP.MinimumWidth = 8;
            this.CALTP.Name = "CALTP";
            this.CALTP.QuickAccess = true;
            this.CALTP.ReadOnly = true;
            this.CALTP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CALTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CALTPCHANGE
            // 
            this.CALTPCHANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CALTPCHANGE.ColumnValueType = typeof(double);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.CALTPCHANGE.DefaultCellStyle = dataGridViewCellStyle6;
            this.CALTPCHANGE.HeaderText = "Change (%)";
            this.CALTPCHANGE.MinimumWidth = 8;
            this.CALTPCHANGE.Name = "CALTPCHANGE";
            this.CALTPCHANGE.QuickAccess = true;
            this.CALTPCHANGE.ReadOnly = true;
            this.CALTPCHANGE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CALTPCHANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EventType
            // 
            this.EventType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EventType.ColumnValueType = typeof(string);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.EventType.DefaultCellStyle = dataGridViewCellStyle7;
            this.EventType.FillWeight = 150F;
            this.EventType.HeaderText = "Event type";
            this.EventType.MinimumWidth = 8;
            this.EventType.Name = "EventType";
            this.EventType.QuickAccess = true;
            this.EventType.ReadOnly = true;
            this.EventType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Ratio
            // 
            this.Ratio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ratio.ColumnValueType = typeof(string);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ratio.DefaultCellStyle = dataGridViewCellStyle8;
            this.Ratio.HeaderText = "Ratio / Amt (Rs)";
            this.Ratio.MinimumWidth = 8;
            this.Ratio.Name = "Ratio";
            this.Ratio.QuickAccess = true;
            this.Ratio.ReadOnly = true;
            this.Ratio.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ratio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExDate
            // 
            this.ExDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExDate.ColumnValueType = typeof(string);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ExDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ExDate.HeaderText = "Ex-Date";
            this.ExDate.MinimumWidth = 8;
            this.ExDate.Name = "ExDate";
            this.ExDate.QuickAccess = true;
            this.ExDate.ReadOnly = true;
            this.ExDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ExDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4ContextMenu1
            // 
            this.m4ContextMenu1.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1,
            this.nCommand2,
            this.nCommand10,
            this.nCommand11,
            this.nCommand3,
            this.nCommand4,
            this.nCommand5,
            this.nCommand6,
            this.nCommand9,
            this.nCommand7});
            this.m4ContextMenu1.MenuOptions.FitInWorkingArea = true;
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCommand1.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(112, 0);
            this.nCommand1.Properties.Text = "Buy";
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCommand2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(113, 0);
            this.nCommand2.Properties.Text = "Sell";
            // 
            // nCommand10
            // 
            this.nCommand10.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(66, 131072);
            this.nCommand10.Properties.Text = "Normal Basket Order";
            // 
            // nCommand11
            // 
            this.nCommand11.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(66, 196608);
            this.nCommand11.Properties.Text = "After Market Basket Order";
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nCommand3.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(117, 0);
            this.nCommand3.Properties.Text = "Snap Quote";
            // 
            // nCommand4
            // 
            this.nCommand4.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCommand4.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(81, 131072);
            this.nCommand4.Properties.Text = "Quote Page";
            // 
            // nCommand5
            // 
            this.nCommand5.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nCommand5.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(67, 131072);
            this.nCommand5.Properties.Text = "Chart";
            // 
            // nCommand6
            // 
            this.nCommand6.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nCommand6.Properties.Text = "Alert";
            // 
            // nCommand9
            // 
            this.nCommand9.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(65, 65536);
            this.nCommand9.Properties.Text = "Add To Watchlist";
            // 
            // nCommand7
            // 
            this.nCommand7.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nCommand7.Properties.Text = "Show / Hide Gridlines";
            // 
            // pnlRC
            // 
            this.pnlRC.Controls.Add(this.gridRC);
            this.pnlRC.Controls.Add(this.dupgridRC);
            this.pnlRC.Controls.Add(this.dupgridCA);
            this.pnlRC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRC.Location = new System.Drawing.Point(0, 0);
            this.pnlRC.Margin = new System.Windows.Forms.Padding(2);
            this.pnlRC.Name = "pnlRC";
            this.pnlRC.Size = new System.Drawing.Size(1796, 624);
            this.pnlRC.TabIndex = 14;
            // 
            // gridRC
            // 
            this.gridRC.AllowUserToAddRows = false;
            this.gridRC.AllowUserToDeleteRows = false;
            this.gridRC.AllowUserToOrderColumns = true;
            this.gridRC.AllowUserToResizeColumns = false;
            this.gridRC.AllowUserToResizeRows = false;
            this.gridRC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridRC.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridRC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridRC.ColumnHeadersHeight = 28;
            this.gridRC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridRC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Announcement,
            this.CompanyNameRC,
            this.LTP,
            this.LTPC,
            this.ResultPeriod});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRC.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridRC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRC.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridRC.InitializeTimer = false;
            this.gridRC.Location = new System.Drawing.Point(0, 0);
            this.gridRC.Margin = new System.Windows.Forms.Padding(2);
            this.gridRC.MultiSelect = false;
            this.gridRC.Name = "gridRC";
            this.gridRC.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridRC.Palette")));
            this.gridRC.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.gridRC.ReadOnly = true;
            this.gridRC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRC.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridRC.RowHeadersVisible = false;
            this.gridRC.RowHeadersWidth = 62;
            this.gridRC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRC.ShowColumnChooser = true;
            this.gridRC.Size = new System.Drawing.Size(1796, 624);
            this.gridRC.SymOperations = this.cnt_Research;
            this.gridRC.TabIndex = 12;
            this.gridRC.TabStop = false;
            this.gridRC.eve_SymDisplayedChanged += new System.EventHandler<GALNOTIA.SymDisplayedStateArgs>(this.gridRC_SymDisplayedChanged);
            this.gridRC.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.gridRC_SymOperation);
            this.gridRC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.gridRC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.gridRC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridRC_KeyUp);
            this.gridRC.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // Announcement
            // 
            this.Announcement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Announcement.ColumnValueType = typeof(string);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Announcement.DefaultCellStyle = dataGridViewCellStyle13;
            this.Announcement.HeaderText = "Date Of Announcement";
            this.Announcement.MinimumWidth = 8;
            this.Announcement.Name = "Announcement";
            this.Announcement.QuickAccess = true;
            this.Announcement.ReadOnly = true;
            this.Announcement.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Announcement.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CompanyNameRC
            // 
            this.CompanyNameRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CompanyNameRC.ColumnValueType = typeof(string);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CompanyNameRC.DefaultCellStyle = dataGridViewCellStyle14;
            this.CompanyNameRC.HeaderText = "Symbol";
            this.CompanyNameRC.MinimumWidth = 8;
            this.CompanyNameRC.Name = "CompanyNameRC";
            this.CompanyNameRC.QuickAccess = true;
            this.CompanyNameRC.ReadOnly = true;
            this.CompanyNameRC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CompanyNameRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LTP
            // 
            this.LTP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LTP.ColumnValueType = typeof(double);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.LTP.DefaultCellStyle = dataGridViewCellStyle15;
            this.LTP.HeaderText = "LTP";
            this.LTP.MinimumWidth = 8;
            this.LTP.Name = "LTP";
            this.LTP.QuickAccess = true;
            this.LTP.ReadOnly = true;
            this.LTP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LTPC
            // 
            this.LTPC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LTPC.ColumnValueType = typeof(double);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.LTPC.DefaultCellStyle = dataGridViewCellStyle16;
            this.LTPC.HeaderText = "Change (%)";
            this.LTPC.MinimumWidth = 8;
            this.LTPC.Name = "LTPC";
            this.LTPC.QuickAccess = true;
            this.LTPC.ReadOnly = true;
            this.LTPC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LTPC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ResultPeriod
            // 
            this.ResultPeriod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResultPeriod.ColumnValueType = typeof(string);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ResultPeriod.DefaultCellStyle = dataGridViewCellStyle17;
            this.ResultPeriod.FillWeight = 250F;
            this.ResultPeriod.HeaderText = "Result Period";
            this.ResultPeriod.MinimumWidth = 8;
            this.ResultPeriod.Name = "ResultPeriod";
            this.ResultPeriod.QuickAccess = true;
            this.ResultPeriod.ReadOnly = true;
            this.ResultPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResultPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cnt_Research
            // 
            this.cnt_Research.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Buy,
            this.Sell,
            this.nCommandbasketorder2,
            this.naftermarketbasketorder,
            this.SnapQuote,
            this.QuotePage,
            this.chart,
            this.alert,
            this.nadd,
            this.nCommand8});
            // 
            // Buy
            // 
            this.Buy.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(112, 0);
            this.Buy.Properties.Text = "Buy";
            // 
            // Sell
            // 
            this.Sell.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sell.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(113, 0);
            this.Sell.Properties.Text = "Sell";
            // 
            // nCommandbasketorder2
            // 
            this.nCommandbasketorder2.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(66, 65536);
            this.nCommandbasketorder2.Properties.Text = "Normal Basket Order";
            // 
            // naftermarketbasketorder
            // 
            this.naftermarketbasketorder.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(66, 196608);
            this.naftermarketbasketorder.Properties.Text = "After Market Basket Order";
            // 
            // SnapQuote
            // 
            this.SnapQuote.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SnapQuote.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(117, 0);
            this.SnapQuote.Properties.Text = "Snap Quote";
            // 
            // QuotePage
            // 
            this.QuotePage.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuotePage.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(81, 131072);
            this.QuotePage.Properties.Text = "Quote Page";
            // 
            // chart
            // 
            this.chart.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.chart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(67, 131072);
            this.chart.Properties.Text = "Chart";
            // 
            // alert
            // 
            this.alert.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.alert.Properties.Text = "Alert";
            // 
            // nadd
            // 
            this.nadd.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(65, 65536);
            this.nadd.Properties.Text = "Add To Watchlist";
            // 
            // nCommand8
            // 
            this.nCommand8.Properties.Text = "Show / Hide Gridlines";
            // 
            // dupgridRC
            // 
            this.dupgridRC.AllowUserToAddRows = false;
            this.dupgridRC.AllowUserToDeleteRows = false;
            this.dupgridRC.AllowUserToOrderColumns = true;
            this.dupgridRC.AllowUserToResizeColumns = false;
            this.dupgridRC.AllowUserToResizeRows = false;
            this.dupgridRC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgridRC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgridRC.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgridRC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridRC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dupgridRC.ColumnHeadersHeight = 28;
            this.dupgridRC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgridRC.DefaultCellStyle = dataGridViewCellStyle19;
            this.dupgridRC.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgridRC.Location = new System.Drawing.Point(117, 40);
            this.dupgridRC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dupgridRC.MultiSelect = false;
            this.dupgridRC.Name = "dupgridRC";
            this.dupgridRC.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgridRC.Palette")));
            this.dupgridRC.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.dupgridRC.ReadOnly = true;
            this.dupgridRC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridRC.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dupgridRC.RowHeadersVisible = false;
            this.dupgridRC.RowHeadersWidth = 62;
            this.dupgridRC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgridRC.ShowColumnChooser = true;
            this.dupgridRC.Size = new System.Drawing.Size(1103, 491);
            this.dupgridRC.SymOperations = null;
            this.dupgridRC.TabIndex = 40;
            this.dupgridRC.Visible = false;
            // 
            // dupgridCA
            // 
            this.dupgridCA.AllowUserToAddRows = false;
            this.dupgridCA.AllowUserToDeleteRows = false;
            this.dupgridCA.AllowUserToOrderColumns = true;
            this.dupgridCA.AllowUserToResizeColumns = false;
            this.dupgridCA.AllowUserToResizeRows = false;
            this.dupgridCA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupgridCA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dupgridCA.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dupgridCA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridCA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dupgridCA.ColumnHeadersHeight = 28;
            this.dupgridCA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dupgridCA.DefaultCellStyle = dataGridViewCellStyle22;
            this.dupgridCA.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dupgridCA.Location = new System.Drawing.Point(44, 54);
            this.dupgridCA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dupgridCA.MultiSelect = false;
            this.dupgridCA.Name = "dupgridCA";
            this.dupgridCA.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("dupgridCA.Palette")));
            this.dupgridCA.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.dupgridCA.ReadOnly = true;
            this.dupgridCA.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dupgridCA.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dupgridCA.RowHeadersVisible = false;
            this.dupgridCA.RowHeadersWidth = 62;
            this.dupgridCA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dupgridCA.ShowColumnChooser = true;
            this.dupgridCA.Size = new System.Drawing.Size(1103, 491);
            this.dupgridCA.SymOperations = null;
            this.dupgridCA.TabIndex = 39;
            this.dupgridCA.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.54077F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.71049F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.87355F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.87521F));
            this.tableLayoutPanel1.Controls.Add(this.txt_StockName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.EVENTS, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1800, 700);
            this.tableLayoutPanel1.TabIndex = 13;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // txt_StockName
            // 
            this.txt_StockName.BackColor = System.Drawing.Color.Black;
            this.txt_StockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_StockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_StockName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StockName.ForeColor = System.Drawing.Color.Gray;
            this.txt_StockName.Location = new System.Drawing.Point(1353, 33);
            this.txt_StockName.Name = "txt_StockName";
            this.txt_StockName.Size = new System.Drawing.Size(444, 29);
            this.txt_StockName.TabIndex = 37;
            this.txt_StockName.Text = "Search here";
            this.txt_StockName.Click += new System.EventHandler(this.txt_StockName_Click);
            this.txt_StockName.TextChanged += new System.EventHandler(this.txt_StockName_TextChanged);
            this.txt_StockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_StockName_KeyPress);
            this.txt_StockName.Leave += new System.EventHandler(this.txt_StockName_Leave);
            this.txt_StockName.MouseLeave += new System.EventHandler(this.txt_StockName_Leave);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutPanel1.Controls.Add(this.btnCE);
            this.flowLayoutPanel1.Controls.Add(this.btnCA);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 32);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(455, 38);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCE
            // 
            this.btnCE.ButtonProperties.BorderOffset = 1;
            this.btnCE.ButtonProperties.ShowFocusRect = false;
            this.btnCE.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCE.Location = new System.Drawing.Point(2, 2);
            this.btnCE.Margin = new System.Windows.Forms.Padding(2);
            this.btnCE.Name = "btnCE";
            this.btnCE.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnCE.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCE.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnCE.Size = new System.Drawing.Size(180, 25);
            this.btnCE.TabIndex = 24;
            this.btnCE.Text = "Corporate Events";
            this.btnCE.CheckedChanged += new System.EventHandler(this.btnCE_CheckedChanged);
            this.btnCE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.btnCE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.btnCE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // btnCA
            // 
            this.btnCA.ButtonProperties.BorderOffset = 1;
            this.btnCA.ButtonProperties.ShowFocusRect = false;
            this.btnCA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCA.Location = new System.Drawing.Point(186, 2);
            this.btnCA.Margin = new System.Windows.Forms.Padding(2);
            this.btnCA.Name = "btnCA";
            this.btnCA.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnCA.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCA.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.btnCA.Size = new System.Drawing.Size(180, 25);
            this.btnCA.TabIndex = 25;
            this.btnCA.Text = "Result Calendar";
            this.btnCA.CheckedChanged += new System.EventHandler(this.btnCA_CheckedChanged);
            this.btnCA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.btnCA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.btnCA.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.flowLayoutPanel2.Controls.Add(this.rdToday);
            this.flowLayoutPanel2.Controls.Add(this.rdThisWeek);
            this.flowLayoutPanel2.Controls.Add(this.rdNextWeek);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(887, 32);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(461, 38);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // rdToday
            // 
            this.rdToday.ButtonProperties.BorderOffset = 1;
            this.rdToday.ButtonProperties.ShowFocusRect = false;
            this.rdToday.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdToday.Location = new System.Drawing.Point(2, 2);
            this.rdToday.Margin = new System.Windows.Forms.Padding(2);
            this.rdToday.Name = "rdToday";
            this.rdToday.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdToday.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdToday.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.rdToday.Size = new System.Drawing.Size(75, 25);
            this.rdToday.TabIndex = 22;
            this.rdToday.Text = "Today";
            this.rdToday.CheckedChanged += new System.EventHandler(this.rdToday_CheckedChanged);
            this.rdToday.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.rdToday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.rdToday.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // rdThisWeek
            // 
            this.rdThisWeek.ButtonProperties.BorderOffset = 1;
            this.rdThisWeek.ButtonProperties.ShowFocusRect = false;
            this.rdThisWeek.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdThisWeek.Location = new System.Drawing.Point(81, 2);
            this.rdThisWeek.Margin = new System.Windows.Forms.Padding(2);
            this.rdThisWeek.Name = "rdThisWeek";
            this.rdThisWeek.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdThisWeek.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdThisWeek.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.rdThisWeek.Size = new System.Drawing.Size(106, 25);
            this.rdThisWeek.TabIndex = 23;
            this.rdThisWeek.Text = "This Week";
            this.rdThisWeek.CheckedChanged += new System.EventHandler(this.rdToday_CheckedChanged);
            this.rdThisWeek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.rdThisWeek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.rdThisWeek.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // rdNextWeek
            // 
            this.rdNextWeek.ButtonProperties.BorderOffset = 1;
            this.rdNextWeek.ButtonProperties.ShowFocusRect = false;
            this.rdNextWeek.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdNextWeek.Location = new System.Drawing.Point(191, 2);
            this.rdNextWeek.Margin = new System.Windows.Forms.Padding(2);
            this.rdNextWeek.Name = "rdNextWeek";
            this.rdNextWeek.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdNextWeek.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdNextWeek.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.rdNextWeek.Size = new System.Drawing.Size(135, 25);
            this.rdNextWeek.TabIndex = 24;
            this.rdNextWeek.Text = "Next Week";
            this.rdNextWeek.CheckedChanged += new System.EventHandler(this.rdToday_CheckedChanged);
            this.rdNextWeek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.rdNextWeek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.rdNextWeek.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 4);
            this.panel1.Controls.Add(this.pnlRC);
            this.panel1.Controls.Add(this.pnlCA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 74);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1796, 624);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "EVENTS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EVENTS
            // 
            this.EVENTS.AutoSize = true;
            this.EVENTS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.EVENTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVENTS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVENTS.ForeColor = System.Drawing.Color.White;
            this.EVENTS.Location = new System.Drawing.Point(887, 2);
            this.EVENTS.Margin = new System.Windows.Forms.Padding(2);
            this.EVENTS.Name = "EVENTS";
            this.EVENTS.Size = new System.Drawing.Size(461, 26);
            this.EVENTS.TabIndex = 4;
            this.EVENTS.Text = "DATE";
            this.EVENTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EVENTS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCA_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(463, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(418, 30);
            this.label2.TabIndex = 38;
            this.label2.Text = "INDEX";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.indicessearch);
            this.flowLayoutPanel3.Controls.Add(this.checkall);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(461, 32);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(422, 38);
            this.flowLayoutPanel3.TabIndex = 43;
            // 
            // indicessearch
            // 
            this.indicessearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Border.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.indicessearch.Border.Style = Nevron.UI.BorderStyle3D.RaisedInner;
            this.indicessearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indicessearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.indicessearch.Label.Padding = new Nevron.UI.NPadding(2);
            this.indicessearch.Label.Style.FontInfo = new Nevron.UI.NThemeFontInfo("Segoe UI", 8.25F, Nevron.GraphicsCore.FontStyleEx.Bold);
            this.indicessearch.Label.Style.TextRenderMode = Nevron.UI.TextRenderMode.ClearTypeGridfit;
            this.indicessearch.Label.Text = "";
            this.indicessearch.Location = new System.Drawing.Point(2, 6);
            this.indicessearch.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.indicessearch.MinimumSize = new System.Drawing.Size(180, 30);
            this.indicessearch.Name = "indicessearch";
            this.indicessearch.Palette.BlendStyle = Nevron.UI.BlendStyle.Custom;
            this.indicessearch.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.indicessearch.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.indicessearch.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.indicessearch.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indicessearch.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.indicessearch.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.indicessearch.Popup = this.nPopupIndices;
            this.indicessearch.Size = new System.Drawing.Size(180, 30);
            this.indicessearch.TabIndex = 40;
            // 
            // nPopupIndices
            // 
            this.nPopupIndices.AnimationInfo = new Nevron.UI.NPopupAnimationInfo(0, 1, false, false);
            this.nPopupIndices.Location = new System.Drawing.Point(0, 0);
            this.nPopupIndices.Palette.BlendStyle = Nevron.UI.BlendStyle.Office;
            this.nPopupIndices.Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.nPopupIndices.Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.nPopupIndices.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.PressedLight = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.SelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nPopupIndices.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nPopupIndices.Size = new Nevron.GraphicsCore.NSize(257, 550);
            // 
            // checkall
            // 
            this.checkall.AutoSize = true;
            this.checkall.ButtonProperties.BorderOffset = 2;
            this.checkall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkall.Location = new System.Drawing.Point(188, 5);
            this.checkall.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkall.Name = "checkall";
            this.checkall.Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkall.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.checkall.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.checkall.Size = new System.Drawing.Size(167, 27);
            this.checkall.TabIndex = 42;
            this.checkall.Text = "Show All Indices";
            this.checkall.CheckedChanged += new System.EventHandler(this.checkall_CheckedChanged);
            // 
            // frmCorporateActions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmCorporateActions";
            this.Size = new System.Drawing.Size(1800, 700);
            this.Load += new System.EventHandler(this.frmCorporateActions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorporateActions_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCorporateActions_KeyPress);
            this.pnlCA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCA)).EndInit();
            this.pnlRC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dupgridCA)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
