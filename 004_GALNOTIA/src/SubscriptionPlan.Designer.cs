
namespace GALNOTIA
{
    partial class SubscriptionPlan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rateGridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubscriptionPlan));
            System.Windows.Forms.DataGridViewCellStyle colRatePlanRefNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colPlanNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colStartDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colEndDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colSubcriptionFeesStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colConsumedFeesStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colBalanceFeesStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colPlanStatusStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volumeGridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colVolPlanRefNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volPlanNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volStartDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volEndDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volSubscriptionFeesStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colAllowedVolumeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colConsumedVolumeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colBalanceVolumeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volPlanStatusStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.nTabControl1 = new Nevron.UI.WinForm.Controls.NTabControl();
            this.nTabPage1 = new Nevron.UI.WinForm.Controls.NTabPage();
            this.m4DGVRateBasedSubscriptionRecords = new NM4DataGridView();
            this.colRatePlanRefNo = new M4DataGridViewTextBoxColumn();
            this.colPlanName = new M4DataGridViewTextBoxColumn();
            this.colStartDate = new M4DataGridViewTextBoxColumn();
            this.colEndDate = new M4DataGridViewTextBoxColumn();
            this.colSubcriptionFees = new M4DataGridViewTextBoxColumn();
            this.colConsumedFees = new M4DataGridViewTextBoxColumn();
            this.colBalanceFees = new M4DataGridViewTextBoxColumn();
            this.colPlanStatus = new M4DataGridViewTextBoxColumn();
            this.CMSubscriptionplan = new M4ContextMenu(this.components);
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nTabPage2 = new Nevron.UI.WinForm.Controls.NTabPage();
            this.m4DGVVolumeBasedSubscriptionRecords = new NM4DataGridView();
            this.colVolPlanRefNo = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new M4DataGridViewTextBoxColumn();
            this.colAllowedVolume = new M4DataGridViewTextBoxColumn();
            this.colConsumedVolume = new M4DataGridViewTextBoxColumn();
            this.colBalanceVolume = new M4DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new M4DataGridViewTextBoxColumn();
            this.CMValumebased = new M4ContextMenu(this.components);
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nTabControl1.SuspendLayout();
            this.nTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVRateBasedSubscriptionRecords)).BeginInit();
            this.nTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVVolumeBasedSubscriptionRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // nTabControl1
            // 
            this.nTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTabControl1.Controls.Add(this.nTabPage1);
            this.nTabControl1.Controls.Add(this.nTabPage2);
            this.nTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nTabControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTabControl1.Location = new System.Drawing.Point(0, 0);
            this.nTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.nTabControl1.Name = "nTabControl1";
            this.nTabControl1.Padding = new System.Windows.Forms.Padding(4, 29, 4, 4);
            this.nTabControl1.Selectable = true;
            this.nTabControl1.SelectedIndex = 0;
            this.nTabControl1.ShowCloseOnEachTab = true;
            this.nTabControl1.Size = new System.Drawing.Size(970, 415);
            this.nTabControl1.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.nTabControl1.TabIndex = 0;
            // 
            // nTabPage1
            // 
            this.nTabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nTabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTabPage1.Controls.Add(this.m4DGVRateBasedSubscriptionRecords);
            this.nTabPage1.Location = new System.Drawing.Point(4, 29);
            this.nTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.nTabPage1.Name = "nTabPage1";
            this.nTabPage1.Size = new System.Drawing.Size(960, 380);
            this.nTabPage1.TabIndex = 1;
            this.nTabPage1.Text = "Rate Based";
            // 
            // m4DGVRateBasedSubscriptionRecords
            // 
            this.m4DGVRateBasedSubscriptionRecords.AllowUserToAddRows = false;
            this.m4DGVRateBasedSubscriptionRecords.AllowUserToDeleteRows = false;
            this.m4DGVRateBasedSubscriptionRecords.AllowUserToOrderColumns = true;
            this.m4DGVRateBasedSubscriptionRecords.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVRateBasedSubscriptionRecords.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVRateBasedSubscriptionRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVRateBasedSubscriptionRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRatePlanRefNo,
            this.colPlanName,
            this.colStartDate,
            this.colEndDate,
            this.colSubcriptionFees,
            this.colConsumedFees,
            this.colBalanceFees,
            this.colPlanStatus});
            rateGridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rateGridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rateGridCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rateGridCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            rateGridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rateGridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rateGridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVRateBasedSubscriptionRecords.DefaultCellStyle = rateGridCellStyle;
            this.m4DGVRateBasedSubscriptionRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVRateBasedSubscriptionRecords.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVRateBasedSubscriptionRecords.Location = new System.Drawing.Point(0, 0);
            this.m4DGVRateBasedSubscriptionRecords.Name = "m4DGVRateBasedSubscriptionRecords";
            this.m4DGVRateBasedSubscriptionRecords.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVRateBasedSubscriptionRecords.Palette")));
            this.m4DGVRateBasedSubscriptionRecords.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DGVRateBasedSubscriptionRecords.ReadOnly = true;
            this.m4DGVRateBasedSubscriptionRecords.RowHeadersVisible = false;
            this.m4DGVRateBasedSubscriptionRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVRateBasedSubscriptionRecords.ShowColumnChooser = true;
            this.m4DGVRateBasedSubscriptionRecords.Size = new System.Drawing.Size(958, 378);
            this.m4DGVRateBasedSubscriptionRecords.SymOperations = this.CMSubscriptionplan;
            this.m4DGVRateBasedSubscriptionRecords.TabIndex = 0;
            this.m4DGVRateBasedSubscriptionRecords.Tag = "Rate Based";
            this.m4DGVRateBasedSubscriptionRecords.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.m4DGVRateBasedSubscriptionRecords_SymOperation);
            this.m4DGVRateBasedSubscriptionRecords.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4DGVSubscriptionPlan_CellContentClick);
            // 
            // colRatePlanRefNo
            // 
            this.colRatePlanRefNo.ColumnValueType = typeof(string);
            colRatePlanRefNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colRatePlanRefNo.DefaultCellStyle = colRatePlanRefNoStyle;
            this.colRatePlanRefNo.HeaderText = "Plan Ref No.";
            this.colRatePlanRefNo.Name = "colRatePlanRefNo";
            this.colRatePlanRefNo.QuickAccess = true;
            this.colRatePlanRefNo.ReadOnly = true;
            this.colRatePlanRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRatePlanRefNo.Visible = false;
            // 
            // colPlanName
            // 
            this.colPlanName.ColumnValueType = typeof(string);
            colPlanNameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colPlanName.DefaultCellStyle = colPlanNameStyle;
            this.colPlanName.HeaderText = "Plan Name";
            this.colPlanName.Name = "colPlanName";
            this.colPlanName.QuickAccess = true;
            this.colPlanName.ReadOnly = true;
            this.colPlanName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStartDate
            // 
            this.colStartDate.ColumnValueType = typeof(string);
            colStartDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStartDate.DefaultCellStyle = colStartDateStyle;
            this.colStartDate.HeaderText = "Start Date";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.QuickAccess = true;
            this.colStartDate.ReadOnly = true;
            this.colStartDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEndDate
            // 
            this.colEndDate.ColumnValueType = typeof(string);
            colEndDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colEndDate.DefaultCellStyle = colEndDateStyle;
            this.colEndDate.HeaderText = "End Date";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.QuickAccess = true;
            this.colEndDate.ReadOnly = true;
            this.colEndDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubcriptionFees
            // 
            this.colSubcriptionFees.ColumnValueType = typeof(string);
            colSubcriptionFeesStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubcriptionFees.DefaultCellStyle = colSubcriptionFeesStyle;
            this.colSubcriptionFees.HeaderText = "Subscription Fees (Rs.)";
            this.colSubcriptionFees.Name = "colSubcriptionFees";
            this.colSubcriptionFees.QuickAccess = true;
            this.colSubcriptionFees.ReadOnly = true;
            this.colSubcriptionFees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colConsumedFees
            // 
            this.colConsumedFees.ColumnValueType = typeof(string);
            colConsumedFeesStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colConsumedFees.DefaultCellStyle = colConsumedFeesStyle;
            this.colConsumedFees.HeaderText = "Consumed Fees (Rs.)";
            this.colConsumedFees.Name = "colConsumedFees";
            this.colConsumedFees.QuickAccess = true;
            this.colConsumedFees.ReadOnly = true;
            this.colConsumedFees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalanceFees
            // 
            this.colBalanceFees.ColumnValueType = typeof(string);
            colBalanceFeesStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colBalanceFees.DefaultCellStyle = colBalanceFeesStyle;
            this.colBalanceFees.HeaderText = "Balance Fees (Rs.)";
            this.colBalanceFees.Name = "colBalanceFees";
            this.colBalanceFees.QuickAccess = true;
            this.colBalanceFees.ReadOnly = true;
            this.colBalanceFees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPlanStatus
            // 
            this.colPlanStatus.ColumnValueType = typeof(string);
            colPlanStatusStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colPlanStatus.DefaultCellStyle = colPlanStatusStyle;
            this.colPlanStatus.HeaderText = "Plan Status";
            this.colPlanStatus.Name = "colPlanStatus";
            this.colPlanStatus.QuickAccess = true;
            this.colPlanStatus.ReadOnly = true;
            this.colPlanStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CMSubscriptionplan
            // 
            this.CMSubscriptionplan.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand3});
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.Text = "Show / Hide Gridlines";
            // 
            // nTabPage2
            // 
            this.nTabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nTabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTabPage2.Controls.Add(this.m4DGVVolumeBasedSubscriptionRecords);
            this.nTabPage2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTabPage2.Location = new System.Drawing.Point(4, 29);
            this.nTabPage2.Name = "nTabPage2";
            this.nTabPage2.Size = new System.Drawing.Size(960, 380);
            this.nTabPage2.TabIndex = 2;
            this.nTabPage2.Text = "Volume Based";
            // 
            // m4DGVVolumeBasedSubscriptionRecords
            // 
            this.m4DGVVolumeBasedSubscriptionRecords.AllowUserToAddRows = false;
            this.m4DGVVolumeBasedSubscriptionRecords.AllowUserToDeleteRows = false;
            this.m4DGVVolumeBasedSubscriptionRecords.AllowUserToOrderColumns = true;
            this.m4DGVVolumeBasedSubscriptionRecords.AllowUserToResizeRows = false;
            this.m4DGVVolumeBasedSubscriptionRecords.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4DGVVolumeBasedSubscriptionRecords.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4DGVVolumeBasedSubscriptionRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4DGVVolumeBasedSubscriptionRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVolPlanRefNo,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.colAllowedVolume,
            this.colConsumedVolume,
            this.colBalanceVolume,
            this.dataGridViewTextBoxColumn7});
            volumeGridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            volumeGridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            volumeGridCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            volumeGridCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            volumeGridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            volumeGridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            volumeGridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4DGVVolumeBasedSubscriptionRecords.DefaultCellStyle = volumeGridCellStyle;
            this.m4DGVVolumeBasedSubscriptionRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4DGVVolumeBasedSubscriptionRecords.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4DGVVolumeBasedSubscriptionRecords.Location = new System.Drawing.Point(0, 0);
            this.m4DGVVolumeBasedSubscriptionRecords.Margin = new System.Windows.Forms.Padding(1);
            this.m4DGVVolumeBasedSubscriptionRecords.Name = "m4DGVVolumeBasedSubscriptionRecords";
            this.m4DGVVolumeBasedSubscriptionRecords.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4DGVVolumeBasedSubscriptionRecords.Palette")));
            this.m4DGVVolumeBasedSubscriptionRecords.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4DGVVolumeBasedSubscriptionRecords.ReadOnly = true;
            this.m4DGVVolumeBasedSubscriptionRecords.RowHeadersVisible = false;
            this.m4DGVVolumeBasedSubscriptionRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4DGVVolumeBasedSubscriptionRecords.ShowColumnChooser = true;
            this.m4DGVVolumeBasedSubscriptionRecords.Size = new System.Drawing.Size(958, 378);
            this.m4DGVVolumeBasedSubscriptionRecords.SymOperations = this.CMValumebased;
            this.m4DGVVolumeBasedSubscriptionRecords.TabIndex = 1;
            this.m4DGVVolumeBasedSubscriptionRecords.Tag = "Volume Based";
            this.m4DGVVolumeBasedSubscriptionRecords.SymOperation += new System.EventHandler<SymOperationStateArgs>(this.m4DGVVolumeBasedSubscriptionRecords_SymOperation);
            this.m4DGVVolumeBasedSubscriptionRecords.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m4DGVSubscriptionPlan_CellContentClick);
            // 
            // colVolPlanRefNo
            // 
            this.colVolPlanRefNo.ColumnValueType = typeof(string);
            colVolPlanRefNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colVolPlanRefNo.DefaultCellStyle = colVolPlanRefNoStyle;
            this.colVolPlanRefNo.HeaderText = "Plan Ref No.";
            this.colVolPlanRefNo.Name = "colVolPlanRefNo";
            this.colVolPlanRefNo.QuickAccess = true;
            this.colVolPlanRefNo.ReadOnly = true;
            this.colVolPlanRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolPlanRefNo.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.ColumnValueType = typeof(string);
            volPlanNameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = volPlanNameStyle;
            this.dataGridViewTextBoxColumn1.HeaderText = "Plan Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.QuickAccess = true;
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.ColumnValueType = typeof(string);
            volStartDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = volStartDateStyle;
            this.dataGridViewTextBoxColumn2.HeaderText = "Start Date";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.QuickAccess = true;
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.ColumnValueType = typeof(string);
            volEndDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = volEndDateStyle;
            this.dataGridViewTextBoxColumn3.HeaderText = "End Date";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.QuickAccess = true;
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.ColumnValueType = typeof(string);
            volSubscriptionFeesStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = volSubscriptionFeesStyle;
            this.dataGridViewTextBoxColumn4.HeaderText = "Subscription Fees (Rs.)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.QuickAccess = true;
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAllowedVolume
            // 
            this.colAllowedVolume.ColumnValueType = typeof(string);
            colAllowedVolumeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAllowedVolume.DefaultCellStyle = colAllowedVolumeStyle;
            this.colAllowedVolume.HeaderText = "Allowed Volume";
            this.colAllowedVolume.Name = "colAllowedVolume";
            this.colAllowedVolume.QuickAccess = true;
            this.colAllowedVolume.ReadOnly = true;
            this.colAllowedVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colConsumedVolume
            // 
            this.colConsumedVolume.ColumnValueType = typeof(string);
            colConsumedVolumeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colConsumedVolume.DefaultCellStyle = colConsumedVolumeStyle;
            this.colConsumedVolume.HeaderText = "Consumed Volume";
            this.colConsumedVolume.Name = "colConsumedVolume";
            this.colConsumedVolume.QuickAccess = true;
            this.colConsumedVolume.ReadOnly = true;
            this.colConsumedVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalanceVolume
            // 
            this.colBalanceVolume.ColumnValueType = typeof(string);
            colBalanceVolumeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colBalanceVolume.DefaultCellStyle = colBalanceVolumeStyle;
            this.colBalanceVolume.HeaderText = "Balance Volume";
            this.colBalanceVolume.Name = "colBalanceVolume";
            this.colBalanceVolume.QuickAccess = true;
            this.colBalanceVolume.ReadOnly = true;
            this.colBalanceVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.ColumnValueType = typeof(string);
            volPlanStatusStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = volPlanStatusStyle;
            this.dataGridViewTextBoxColumn7.HeaderText = "Plan Status";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.QuickAccess = true;
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CMValumebased
            // 
            this.CMValumebased.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nCommand1});
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.Text = "Show / Hide Gridlines";
            // 
            // SubscriptionPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.nTabControl1);
            this.Name = "SubscriptionPlan";
            this.Size = new System.Drawing.Size(970, 415);
            this.nTabControl1.ResumeLayout(false);
            this.nTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVRateBasedSubscriptionRecords)).EndInit();
            this.nTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m4DGVVolumeBasedSubscriptionRecords)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Nevron.UI.WinForm.Controls.NTabControl nTabControl1;
        private Nevron.UI.WinForm.Controls.NTabPage nTabPage1;
        public NM4DataGridView m4DGVRateBasedSubscriptionRecords;
        private Nevron.UI.WinForm.Controls.NTabPage nTabPage2;
        public NM4DataGridView m4DGVVolumeBasedSubscriptionRecords;
        private M4ContextMenu CMSubscriptionplan;
        private Nevron.UI.WinForm.Controls.NCommand nCommand3;
        private M4ContextMenu CMValumebased;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private M4DataGridViewTextBoxColumn colRatePlanRefNo;
        private M4DataGridViewTextBoxColumn colPlanName;
        private M4DataGridViewTextBoxColumn colStartDate;
        private M4DataGridViewTextBoxColumn colEndDate;
        private M4DataGridViewTextBoxColumn colSubcriptionFees;
        private M4DataGridViewTextBoxColumn colConsumedFees;
        private M4DataGridViewTextBoxColumn colBalanceFees;
        private M4DataGridViewTextBoxColumn colPlanStatus;
        private M4DataGridViewTextBoxColumn colVolPlanRefNo;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private M4DataGridViewTextBoxColumn colAllowedVolume;
        private M4DataGridViewTextBoxColumn colConsumedVolume;
        private M4DataGridViewTextBoxColumn colBalanceVolume;
        private M4DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    }
}
