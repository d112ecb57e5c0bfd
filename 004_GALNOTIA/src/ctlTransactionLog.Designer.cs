namespace GALNOTIA
{
    partial class ctlTransactionLog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.outputListViewLog = new GALNOTIA.M4DataGridView();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.outputListViewLog)).BeginInit();
            this.SuspendLayout();
            // 
            // outputListViewLog
            // 
            this.outputListViewLog.AllowUserToAddRows = false;
            this.outputListViewLog.AllowUserToDeleteRows = false;
            this.outputListViewLog.AllowUserToOrderColumns = true;
            this.outputListViewLog.AllowUserToResizeRows = false;
            this.outputListViewLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.outputListViewLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.outputListViewLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outputListViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colMessage});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.outputListViewLog.DefaultCellStyle = dataGridViewCellStyle5;
            this.outputListViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputListViewLog.Location = new System.Drawing.Point(0, 0);
            this.outputListViewLog.Name = "outputListViewLog";
            this.outputListViewLog.ReadOnly = true;
            this.outputListViewLog.RowHeadersVisible = false;
            this.outputListViewLog.Size = new System.Drawing.Size(850, 600);
            this.outputListViewLog.TabIndex = 0;
            this.outputListViewLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctlTransactionLog_KeyDown);
            this.outputListViewLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctlTransactionLog_KeyPress);
            // 
            // colTime
            // 
            this.colTime.FillWeight = 15F;
            this.colTime.HeaderText = "Time";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            // 
            // colMessage
            // 
            this.colMessage.FillWeight = 85F;
            this.colMessage.HeaderText = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.ReadOnly = true;
            // 
            // ctlTransactionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.outputListViewLog);
            this.Name = "ctlTransactionLog";
            this.Size = new System.Drawing.Size(850, 600);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctlTransactionLog_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctlTransactionLog_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.outputListViewLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private M4DataGridView outputListViewLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessage;
    }
}
