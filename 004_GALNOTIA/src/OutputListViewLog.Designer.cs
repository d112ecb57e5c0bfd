namespace GALNOTIA
{
    partial class OutputListViewLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabMessages;
        private System.Windows.Forms.TabPage tabAll;
        public NM4DataGridView dgvall;
        private System.Windows.Forms.TabPage tabExchange;
        public NM4DataGridView dgvexchgmsg;
        private System.Windows.Forms.TabPage tabOrderTrade;
        public NM4DataGridView dgvordertradestatus;
        private System.Windows.Forms.TabPage tabErrors;
        public NM4DataGridView dgverrormessages;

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
            this.tabMessages = new System.Windows.Forms.TabControl();
            this.tabAll = new System.Windows.Forms.TabPage();
            this.dgvall = new NM4DataGridView();
            this.tabExchange = new System.Windows.Forms.TabPage();
            this.dgvexchgmsg = new NM4DataGridView();
            this.tabOrderTrade = new System.Windows.Forms.TabPage();
            this.dgvordertradestatus = new NM4DataGridView();
            this.tabErrors = new System.Windows.Forms.TabPage();
            this.dgverrormessages = new NM4DataGridView();
            this.tabMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMessages
            // 
            this.tabMessages.Controls.Add(this.tabAll);
            this.tabMessages.Controls.Add(this.tabExchange);
            this.tabMessages.Controls.Add(this.tabOrderTrade);
            this.tabMessages.Controls.Add(this.tabErrors);
            this.tabMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.SelectedIndex = 0;
            this.tabMessages.TabIndex = 0;
            // 
            // tabAll
            // 
            this.tabAll.Controls.Add(this.dgvall);
            this.tabAll.Name = "tabAll";
            this.tabAll.TabIndex = 0;
            this.tabAll.Text = "All";
            // 
            // dgvall
            // 
            this.dgvall.AllowUserToAddRows = false;
            this.dgvall.AllowUserToDeleteRows = false;
            this.dgvall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvall.ColumnCount = 4;
            this.dgvall.Columns[0].HeaderText = "Time";
            this.dgvall.Columns[0].FillWeight = 10F;
            this.dgvall.Columns[1].HeaderText = "Type";
            this.dgvall.Columns[1].FillWeight = 8F;
            this.dgvall.Columns[2].HeaderText = "Category";
            this.dgvall.Columns[2].FillWeight = 10F;
            this.dgvall.Columns[3].HeaderText = "Message";
            this.dgvall.Columns[3].FillWeight = 72F;
            this.dgvall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvall.Name = "dgvall";
            this.dgvall.ReadOnly = true;
            this.dgvall.RowHeadersVisible = false;
            this.dgvall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvall.TabIndex = 0;
            // 
            // tabExchange
            // 
            this.tabExchange.Controls.Add(this.dgvexchgmsg);
            this.tabExchange.Name = "tabExchange";
            this.tabExchange.TabIndex = 1;
            this.tabExchange.Text = "Exchange Messages";
            // 
            // dgvexchgmsg
            // 
            this.dgvexchgmsg.AllowUserToAddRows = false;
            this.dgvexchgmsg.AllowUserToDeleteRows = false;
            this.dgvexchgmsg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvexchgmsg.ColumnCount = 4;
            this.dgvexchgmsg.Columns[0].HeaderText = "Time";
            this.dgvexchgmsg.Columns[0].FillWeight = 10F;
            this.dgvexchgmsg.Columns[1].HeaderText = "Type";
            this.dgvexchgmsg.Columns[1].FillWeight = 8F;
            this.dgvexchgmsg.Columns[2].HeaderText = "Category";
            this.dgvexchgmsg.Columns[2].FillWeight = 10F;
            this.dgvexchgmsg.Columns[3].HeaderText = "Message";
            this.dgvexchgmsg.Columns[3].FillWeight = 72F;
            this.dgvexchgmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvexchgmsg.Name = "dgvexchgmsg";
            this.dgvexchgmsg.ReadOnly = true;
            this.dgvexchgmsg.RowHeadersVisible = false;
            this.dgvexchgmsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvexchgmsg.TabIndex = 0;
            // 
            // tabOrderTrade
            // 
            this.tabOrderTrade.Controls.Add(this.dgvordertradestatus);
            this.tabOrderTrade.Name = "tabOrderTrade";
            this.tabOrderTrade.TabIndex = 2;
            this.tabOrderTrade.Text = "Order/Trade Status";
            // 
            // dgvordertradestatus
            // 
            this.dgvordertradestatus.AllowUserToAddRows = false;
            this.dgvordertradestatus.AllowUserToDeleteRows = false;
            this.dgvordertradestatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvordertradestatus.ColumnCount = 4;
            this.dgvordertradestatus.Columns[0].HeaderText = "Time";
            this.dgvordertradestatus.Columns[0].FillWeight = 10F;
            this.dgvordertradestatus.Columns[1].HeaderText = "Type";
            this.dgvordertradestatus.Columns[1].FillWeight = 8F;
            this.dgvordertradestatus.Columns[2].HeaderText = "Category";
            this.dgvordertradestatus.Columns[2].FillWeight = 10F;
            this.dgvordertradestatus.Columns[3].HeaderText = "Message";
            this.dgvordertradestatus.Columns[3].FillWeight = 72F;
            this.dgvordertradestatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvordertradestatus.Name = "dgvordertradestatus";
            this.dgvordertradestatus.ReadOnly = true;
            this.dgvordertradestatus.RowHeadersVisible = false;
            this.dgvordertradestatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvordertradestatus.TabIndex = 0;
            // 
            // tabErrors
            // 
            this.tabErrors.Controls.Add(this.dgverrormessages);
            this.tabErrors.Name = "tabErrors";
            this.tabErrors.TabIndex = 3;
            this.tabErrors.Text = "Error Messages";
            // 
            // dgverrormessages
            // 
            this.dgverrormessages.AllowUserToAddRows = false;
            this.dgverrormessages.AllowUserToDeleteRows = false;
            this.dgverrormessages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgverrormessages.ColumnCount = 4;
            this.dgverrormessages.Columns[0].HeaderText = "Time";
            this.dgverrormessages.Columns[0].FillWeight = 10F;
            this.dgverrormessages.Columns[1].HeaderText = "Type";
            this.dgverrormessages.Columns[1].FillWeight = 8F;
            this.dgverrormessages.Columns[2].HeaderText = "Category";
            this.dgverrormessages.Columns[2].FillWeight = 10F;
            this.dgverrormessages.Columns[3].HeaderText = "Message";
            this.dgverrormessages.Columns[3].FillWeight = 72F;
            this.dgverrormessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgverrormessages.Name = "dgverrormessages";
            this.dgverrormessages.ReadOnly = true;
            this.dgverrormessages.RowHeadersVisible = false;
            this.dgverrormessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgverrormessages.TabIndex = 0;
            // 
            // OutputListViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMessages);
            this.Size = new System.Drawing.Size(800, 160);
            this.tabMessages.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
