namespace GALNOTIA
{
	partial class ManageUpiId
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageUpiId));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gridmanageupi = new GALNOTIA.NM4DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.nmanageid = new Nevron.UI.WinForm.Controls.NButton();
			this.UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UpiId = new GALNOTIA.M4DataGridViewTextBoxColumn();
			this.account = new GALNOTIA.M4DataGridViewTextBoxColumn();
			this.bank = new GALNOTIA.M4DataGridViewTextBoxColumn();
			this.cbsetdefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bankid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btndelete = new System.Windows.Forms.DataGridViewButtonColumn();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridmanageupi)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.gridmanageupi, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(387, 150);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// gridmanageupi
			// 
			this.gridmanageupi.AllowUserToAddRows = false;
			this.gridmanageupi.AllowUserToDeleteRows = false;
			this.gridmanageupi.AllowUserToResizeColumns = false;
			this.gridmanageupi.AllowUserToResizeRows = false;
			this.gridmanageupi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gridmanageupi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridmanageupi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UID,
            this.UpiId,
            this.account,
            this.bank,
            this.cbsetdefault,
            this.bankid,
            this.btndelete});
			this.tableLayoutPanel1.SetColumnSpan(this.gridmanageupi, 2);
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridmanageupi.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridmanageupi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridmanageupi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.gridmanageupi.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
			this.gridmanageupi.Location = new System.Drawing.Point(2, 2);
			this.gridmanageupi.Margin = new System.Windows.Forms.Padding(2);
			this.gridmanageupi.Name = "gridmanageupi";
			this.gridmanageupi.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridmanageupi.Palette")));
			this.gridmanageupi.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
			this.gridmanageupi.ReadOnly = true;
			this.gridmanageupi.RowHeadersVisible = false;
			this.gridmanageupi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridmanageupi.ShowColumnChooser = true;
			this.gridmanageupi.Size = new System.Drawing.Size(383, 119);
			this.gridmanageupi.SymOperations = null;
			this.gridmanageupi.TabIndex = 29;
			this.gridmanageupi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridmanageupi_CellClick);
			// 
			// panel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.nmanageid);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 124);
			this.panel1.Margin = new System.Windows.Forms.Padding(1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(385, 25);
			this.panel1.TabIndex = 28;
			// 
			// nmanageid
			// 
			this.nmanageid.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nmanageid.Location = new System.Drawing.Point(145, 1);
			this.nmanageid.Margin = new System.Windows.Forms.Padding(1);
			this.nmanageid.Name = "nmanageid";
			this.nmanageid.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
			this.nmanageid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
			this.nmanageid.Size = new System.Drawing.Size(91, 23);
			this.nmanageid.TabIndex = 26;
			this.nmanageid.Text = "Save";
			this.nmanageid.UseVisualStyleBackColor = false;
			this.nmanageid.Click += new System.EventHandler(this.nmanageid_Click);
			// 
			// UID
			// 
			this.UID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.UID.Frozen = true;
			this.UID.HeaderText = "";
			this.UID.MinimumWidth = 2;
			this.UID.Name = "UID";
			this.UID.ReadOnly = true;
			this.UID.Width = 2;
			// 
			// UpiId
			// 
			this.UpiId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.UpiId.ColumnValueType = typeof(System.DateTime);
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			this.UpiId.DefaultCellStyle = dataGridViewCellStyle3;
			this.UpiId.FillWeight = 109.1371F;
			this.UpiId.Frozen = true;
			this.UpiId.HeaderText = "Linked UPI IDs";
			this.UpiId.Name = "UpiId";
			this.UpiId.QuickAccess = true;
			this.UpiId.ReadOnly = true;
			this.UpiId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.UpiId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.UpiId.Width = 200;
			// 
			// account
			// 
			this.account.ColumnValueType = typeof(string);
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.account.DefaultCellStyle = dataGridViewCellStyle4;
			this.account.Frozen = true;
			this.account.HeaderText = "Account";
			this.account.Name = "account";
			this.account.QuickAccess = true;
			this.account.ReadOnly = true;
			// 
			// bank
			// 
			this.bank.ColumnValueType = typeof(string);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.bank.DefaultCellStyle = dataGridViewCellStyle5;
			this.bank.Frozen = true;
			this.bank.HeaderText = "Bank";
			this.bank.Name = "bank";
			this.bank.QuickAccess = true;
			this.bank.ReadOnly = true;
			// 
			// cbsetdefault
			// 
			this.cbsetdefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.cbsetdefault.FillWeight = 40F;
			this.cbsetdefault.Frozen = true;
			this.cbsetdefault.HeaderText = "Set Default";
			this.cbsetdefault.Name = "cbsetdefault";
			this.cbsetdefault.ReadOnly = true;
			this.cbsetdefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cbsetdefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.cbsetdefault.Width = 90;
			// 
			// bankid
			// 
			this.bankid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.bankid.Frozen = true;
			this.bankid.HeaderText = "";
			this.bankid.MinimumWidth = 2;
			this.bankid.Name = "bankid";
			this.bankid.ReadOnly = true;
			this.bankid.Width = 2;
			// 
			// btndelete
			// 
			this.btndelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.btndelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btndelete.Frozen = true;
			this.btndelete.HeaderText = "";
			this.btndelete.Name = "btndelete";
			this.btndelete.ReadOnly = true;
			this.btndelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.btndelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.btndelete.Width = 90;
			// 
			// ManageUpiId
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ManageUpiId";
			this.Size = new System.Drawing.Size(387, 150);
			this.Load += new System.EventHandler(this.ManageUpiId_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridmanageupi)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nmanageid;
        private System.Windows.Forms.Panel panel1;
        private M4DataGridViewTextBoxColumn UpiId;
        private M4DataGridViewTextBoxColumn account;
        private M4DataGridViewTextBoxColumn bank;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbsetdefault;
		public string checkedupi = string.Empty;
		public string checkedupiID = string.Empty;
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> upilist = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
		private System.Windows.Forms.DataGridViewTextBoxColumn bankid;
        private System.Windows.Forms.DataGridViewButtonColumn btndelete;
		private System.Windows.Forms.DataGridViewTextBoxColumn UID;
		private NM4DataGridView gridmanageupi;
	}
}
