namespace GALNOTIA
{
    partial class ctlScreener
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private GALNOTIA.manucommnd manucommnd1;
        private Nevron.UI.WinForm.Controls.NButton nButtonEvents;
        private Nevron.UI.WinForm.Controls.NButton nButtonClear;
        public NM4DataGridView descsymGridViem;
        private M4ContextMenu m4CMdescsymGridViem;
        private Nevron.UI.WinForm.Controls.NCommand nCommanddescsymGridViem;
        private M4DataGridViewTextBoxColumn colTime;
        private M4DataGridViewTextBoxColumn colSymbol;
        private M4DataGridViewTextBoxColumn colEvent;
        private M4DataGridViewTextBoxColumn colLTP;
        private M4DataGridViewTextBoxColumn colChgP;
        private M4DataGridViewTextBoxColumn colMessage;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.manucommnd1 = new GALNOTIA.manucommnd();
            this.nButtonEvents = new Nevron.UI.WinForm.Controls.NButton();
            this.nButtonClear = new Nevron.UI.WinForm.Controls.NButton();
            this.descsymGridViem = new GALNOTIA.NM4DataGridView();
            this.m4CMdescsymGridViem = new GALNOTIA.M4ContextMenu(this.components);
            this.nCommanddescsymGridViem = new Nevron.UI.WinForm.Controls.NCommand();
            this.colTime = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colSymbol = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colEvent = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colLTP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colChgP = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colMessage = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descsymGridViem)).BeginInit();
            this.SuspendLayout();
            // 
            // nButtonEvents
            // 
            this.nButtonEvents.Name = "nButtonEvents";
            this.nButtonEvents.Size = new System.Drawing.Size(90, 23);
            this.nButtonEvents.TabIndex = 1;
            this.nButtonEvents.Text = "Select Events";
            this.nButtonEvents.Click += new System.EventHandler(this.nButtonEvents_Click);
            // 
            // nButtonClear
            // 
            this.nButtonClear.Name = "nButtonClear";
            this.nButtonClear.Size = new System.Drawing.Size(90, 23);
            this.nButtonClear.TabIndex = 2;
            this.nButtonClear.Text = "Clear";
            this.nButtonClear.Click += new System.EventHandler(this.nButtonClear_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.descsymGridViem, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Controls.Add(this.manucommnd1);
            this.flowLayoutPanel1.Controls.Add(this.nButtonEvents);
            this.flowLayoutPanel1.Controls.Add(this.nButtonClear);
            // 
            // descsymGridViem
            // 
            this.descsymGridViem.AllowUserToAddRows = false;
            this.descsymGridViem.AllowUserToDeleteRows = false;
            this.descsymGridViem.AllowUserToResizeRows = false;
            this.descsymGridViem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.descsymGridViem.BackgroundColor = System.Drawing.Color.Black;
            this.descsymGridViem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.descsymGridViem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colSymbol,
            this.colEvent,
            this.colLTP,
            this.colChgP,
            this.colMessage});
            this.descsymGridViem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descsymGridViem.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.descsymGridViem.Name = "descsymGridViem";
            this.descsymGridViem.ReadOnly = true;
            this.descsymGridViem.RowHeadersVisible = false;
            this.descsymGridViem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.descsymGridViem.ShowColumnChooser = true;
            this.descsymGridViem.SymOperations = this.m4CMdescsymGridViem;
            this.descsymGridViem.SymOperation += new System.EventHandler<GALNOTIA.SymOperationStateArgs>(this.descsymGridViem_SymOperation);
            this.m4CMdescsymGridViem.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] { this.nCommanddescsymGridViem });
            this.nCommanddescsymGridViem.Properties.Text = "Show / Hide Gridlines";
            this.colTime.HeaderText = "Time";
            this.colTime.Name = "colTime";
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colEvent.HeaderText = "Event";
            this.colEvent.Name = "colEvent";
            this.colLTP.HeaderText = "LTP";
            this.colLTP.Name = "colLTP";
            this.colChgP.HeaderText = "% Chg";
            this.colChgP.Name = "colChgP";
            this.colMessage.HeaderText = "Message";
            this.colMessage.Name = "colMessage";
            // 
            // ctlScreener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlScreener";
            this.Size = new System.Drawing.Size(605, 609);
            ((System.ComponentModel.ISupportInitialize)(this.descsymGridViem)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
