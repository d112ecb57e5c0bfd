namespace GALNOTIA
{
    partial class SubscriptionPlanConsumption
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubscriptionPlanConsumption));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m4DataGridPlans = new GALNOTIA.NM4DataGridView();
            this.colDate = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeDelivery = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeIntraday = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeFutures = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeOptions = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeCurrencyFutures = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colVolumeCurrencyOptions = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colTotalVolume = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colBalance = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.m4CMSubPCom = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridPlans)).BeginInit();
            this.SuspendLayout();
            // 
            // m4DataGridPlans
            // 
            this.m4DataGridPlans.AllowUserToAddRows = false;
            this.m4DataGridPlans.AllowUserToDeleteRows = false;
            this.m4DataGridPlans.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DataGridPlans.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DataGridPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DataGridPlans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colVolumeDelivery,
            this.colVolumeIntraday,
            this.colVolumeFutures,
            this.colVolumeOptions,
            this.colVolumeCurrencyFutures,
            this.colVolumeCurrencyOptions,
            this.colTotalVolume,
            this.colBalance});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DataGridPlans.DefaultCellStyle = dataGridViewCellStyle12;
            this.m4DataGridPlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DataGridPlans.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DataGridPlans.Location = new System.Drawing.Point(0, 0);
            this.m4DataGridPlans.Name = "m4DataGridPlans";
            this.m4DataGridPlans.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DataGridPlans.Palette")));
            this.m4DataGridPlans.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DataGridPlans.ReadOnly = true;
            this.m4DataGridPlans.RowHeadersVisible = false;
            this.m4DataGridPlans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DataGridPlans.ShowColumnChooser = true;
            this.m4DataGridPlans.Size = new System.Drawing.Size(842, 366);
            this.m4DataGridPlans.SymOperations = this.m4CMSubPCom;
            this.m4DataGridPlans.TabIndex = 0;
            this.m4DataGridPlans.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.m4DataGridPlans_SymOperation);
            // 
            // colDate
            // 
            this.colDate.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDate.FillWeight = 11F;
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.QuickAccess = true;
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeDelivery
            // 
            this.colVolumeDelivery.ColumnValueType = typeof(double);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colVolumeDelivery.DefaultCellStyle = dataGridViewCellStyle14;
            this.colVolumeDelivery.FillWeight = 11F;
            this.colVolumeDelivery.HeaderText = "Volume Delivery";
            this.colVolumeDelivery.Name = "colVolumeDelivery";
            this.colVolumeDelivery.QuickAccess = true;
            this.colVolumeDelivery.ReadOnly = true;
            this.colVolumeDelivery.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeDelivery.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeIntraday
            // 
            this.colVolumeIntraday.ColumnValueType = typeof(double);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colVolumeIntraday.DefaultCellStyle = dataGridViewCellStyle15;
            this.colVolumeIntraday.FillWeight = 10.74205F;
            this.colVolumeIntraday.HeaderText = "Volume Intraday";
            this.colVolumeIntraday.Name = "colVolumeIntraday";
            this.colVolumeIntraday.QuickAccess = true;
            this.colVolumeIntraday.ReadOnly = true;
            this.colVolumeIntraday.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeIntraday.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeFutures
            // 
            this.colVolumeFutures.ColumnValueType = typeof(double);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colVolumeFutures.DefaultCellStyle = dataGridViewCellStyle16;
            this.colVolumeFutures.FillWeight = 11F;
            this.colVolumeFutures.HeaderText = "Volume Futures";
            this.colVolumeFutures.Name = "colVolumeFutures";
            this.colVolumeFutures.QuickAccess = true;
            this.colVolumeFutures.ReadOnly = true;
            this.colVolumeFutures.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeFutures.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeOptions
            // 
            this.colVolumeOptions.ColumnValueType = typeof(double);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colVolumeOptions.DefaultCellStyle = dataGridViewCellStyle17;
            this.colVolumeOptions.FillWeight = 11.14958F;
            this.colVolumeOptions.HeaderText = "Volume Options";
            this.colVolumeOptions.Name = "colVolumeOptions";
            this.colVolumeOptions.QuickAccess = true;
            this.colVolumeOptions.ReadOnly = true;
            this.colVolumeOptions.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeOptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeCurrencyFutures
            // 
            this.colVolumeCurrencyFutures.ColumnValueType = typeof(double);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colVolumeCurrencyFutures.DefaultCellStyle = dataGridViewCellStyle18;
            this.colVolumeCurrencyFutures.FillWeight = 11.14958F;
            this.colVolumeCurrencyFutures.HeaderText = "Volume Currency Futures";
            this.colVolumeCurrencyFutures.Name = "colVolumeCurrencyFutures";
            this.colVolumeCurrencyFutures.QuickAccess = true;
            this.colVolumeCurrencyFutures.ReadOnly = true;
            this.colVolumeCurrencyFutures.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeCurrencyFutures.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colVolumeCurrencyOptions
            // 
            this.colVolumeCurrencyOptions.ColumnValueType = typeof(double);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.colVolumeCurrencyOptions.DefaultCellStyle = dataGridViewCellStyle19;
            this.colVolumeCurrencyOptions.FillWeight = 11.14958F;
            this.colVolumeCurrencyOptions.HeaderText = "Volume Currency Options";
            this.colVolumeCurrencyOptions.Name = "colVolumeCurrencyOptions";
            this.colVolumeCurrencyOptions.QuickAccess = true;
            this.colVolumeCurrencyOptions.ReadOnly = true;
            this.colVolumeCurrencyOptions.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVolumeCurrencyOptions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalVolume
            // 
            this.colTotalVolume.ColumnValueType = typeof(double);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colTotalVolume.DefaultCellStyle = dataGridViewCellStyle20;
            this.colTotalVolume.FillWeight = 9.908392F;
            this.colTotalVolume.HeaderText = "Total Volume";
            this.colTotalVolume.Name = "colTotalVolume";
            this.colTotalVolume.QuickAccess = true;
            this.colTotalVolume.ReadOnly = true;
            this.colTotalVolume.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalance
            // 
            this.colBalance.ColumnValueType = typeof(double);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle21;
            this.colBalance.FillWeight = 9.977697F;
            this.colBalance.HeaderText = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.QuickAccess = true;
            this.colBalance.ReadOnly = true;
            this.colBalance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m4CMSubPCom
            // 
            this.m4CMSubPCom.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // SubscriptionPlanConsumption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m4DataGridPlans);
            this.Name = "SubscriptionPlanConsumption";
            this.Size = new System.Drawing.Size(842, 366);
            ((System.ComponentModel.ISupportInitialize)(this.m4DataGridPlans)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public NM4DataGridView m4DataGridPlans;
        private M4ContextMenu m4CMSubPCom;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4DataGridViewTextBoxColumn colDate;
        private M4DataGridViewTextBoxColumn colVolumeDelivery;
        private M4DataGridViewTextBoxColumn colVolumeIntraday;
        private M4DataGridViewTextBoxColumn colVolumeFutures;
        private M4DataGridViewTextBoxColumn colVolumeOptions;
        private M4DataGridViewTextBoxColumn colVolumeCurrencyFutures;
        private M4DataGridViewTextBoxColumn colVolumeCurrencyOptions;
        private M4DataGridViewTextBoxColumn colTotalVolume;
        private M4DataGridViewTextBoxColumn colBalance;
    }
}
