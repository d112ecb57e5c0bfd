namespace GALNOTIA
{
    partial class ctlChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.StockChartX1 = new AxSTOCKCHARTXLib.AxStockChartX();
            this.mnuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnucToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucDrawingTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucTimeInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucAddStudy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucModifyStudy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucRemoveStudy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucShowHideStudy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // StockChartX1
            // 
            this.StockChartX1.BackColor = System.Drawing.Color.Black;
            this.StockChartX1.ContextMenuStrip = this.mnuChart;
            this.StockChartX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StockChartX1.Location = new System.Drawing.Point(0, 0);
            this.StockChartX1.Name = "StockChartX1";
            this.StockChartX1.Size = new System.Drawing.Size(600, 400);
            this.StockChartX1.TabIndex = 0;
            this.StockChartX1.EnumIndicator += new AxSTOCKCHARTXLib._DStockChartXEvents_EnumIndicatorEventHandler(this.StockChartX1_EnumIndicator);
            this.StockChartX1.IchimokuApplied += new AxSTOCKCHARTXLib._DStockChartXEvents_IchimokuAppliedEventHandler(this.StockChartX1_IchimokuApplied);
            this.StockChartX1.UserDrawingComplete += new AxSTOCKCHARTXLib._DStockChartXEvents_UserDrawingCompleteEventHandler(this.StockChartX1_UserDrawingComplete);
            this.StockChartX1.OnLButtonDown += new System.EventHandler(this.StockChartX1_OnLButtonDown);
            this.StockChartX1.OnKeyUp += new AxSTOCKCHARTXLib._DStockChartXEvents_OnKeyUpEventHandler(this.StockChartX1_OnKeyUp);
            // 
            // mnuChart
            // 
            this.mnuChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnucToolBar,
            this.mnucDrawingTools,
            this.mnucTimeInterval,
            this.mnucAddStudy,
            this.mnucModifyStudy,
            this.mnucRemoveStudy,
            this.mnucShowHideStudy});
            this.mnuChart.Name = "mnuChart";
            // 
            // mnucToolBar
            // 
            this.mnucToolBar.Name = "mnucToolBar";
            this.mnucToolBar.Text = "Chart Toolbar";
            this.mnucToolBar.Click += new System.EventHandler(this.mnucToolBar_Click);
            // 
            // mnucDrawingTools
            // 
            this.mnucDrawingTools.Name = "mnucDrawingTools";
            this.mnucDrawingTools.Text = "Drawing Tools";
            this.mnucDrawingTools.Click += new System.EventHandler(this.mnucDrawingTools_Click);
            // 
            // mnucTimeInterval
            // 
            this.mnucTimeInterval.Name = "mnucTimeInterval";
            this.mnucTimeInterval.Text = "Time Interval";
            this.mnucTimeInterval.Click += new System.EventHandler(this.mnucTimeInterval_Click);
            // 
            // mnucAddStudy
            // 
            this.mnucAddStudy.Name = "mnucAddStudy";
            this.mnucAddStudy.Text = "Add Study";
            this.mnucAddStudy.Click += new System.EventHandler(this.mnucAddStudy_Click);
            // 
            // mnucModifyStudy
            // 
            this.mnucModifyStudy.Name = "mnucModifyStudy";
            this.mnucModifyStudy.Text = "Modify Study";
            this.mnucModifyStudy.Click += new System.EventHandler(this.mnucModifyStudy_Click);
            // 
            // mnucRemoveStudy
            // 
            this.mnucRemoveStudy.Name = "mnucRemoveStudy";
            this.mnucRemoveStudy.Text = "Remove Study";
            this.mnucRemoveStudy.Click += new System.EventHandler(this.mnucRemoveStudy_Click);
            // 
            // mnucShowHideStudy
            // 
            this.mnucShowHideStudy.Name = "mnucShowHideStudy";
            this.mnucShowHideStudy.Text = "Show/Hide Study";
            this.mnucShowHideStudy.Click += new System.EventHandler(this.mnucShowHideStudy_Click);
            // 
            // ctlChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StockChartX1);
            this.Name = "ctlChart";
            this.Size = new System.Drawing.Size(600, 400);
            this.mnuChart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public AxSTOCKCHARTXLib.AxStockChartX StockChartX1;
        private System.Windows.Forms.ContextMenuStrip mnuChart;
        private System.Windows.Forms.ToolStripMenuItem mnucToolBar;
        private System.Windows.Forms.ToolStripMenuItem mnucDrawingTools;
        private System.Windows.Forms.ToolStripMenuItem mnucTimeInterval;
        private System.Windows.Forms.ToolStripMenuItem mnucAddStudy;
        private System.Windows.Forms.ToolStripMenuItem mnucModifyStudy;
        private System.Windows.Forms.ToolStripMenuItem mnucRemoveStudy;
        private System.Windows.Forms.ToolStripMenuItem mnucShowHideStudy;
    }
}
