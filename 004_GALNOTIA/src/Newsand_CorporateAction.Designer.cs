namespace GALNOTIA
{
    partial class Newsand_CorporateAction
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rdnews;
        private System.Windows.Forms.RadioButton rdinsider;
        private System.Windows.Forms.RadioButton rdsubstantial;
        private System.Windows.Forms.RadioButton rdbulkblock;
        private System.Windows.Forms.Panel pnlcontent;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdnews = new System.Windows.Forms.RadioButton();
            this.rdinsider = new System.Windows.Forms.RadioButton();
            this.rdsubstantial = new System.Windows.Forms.RadioButton();
            this.rdbulkblock = new System.Windows.Forms.RadioButton();
            this.pnlcontent = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlcontent, 0, 1);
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
            this.flowLayoutPanel1.Controls.Add(this.rdnews);
            this.flowLayoutPanel1.Controls.Add(this.rdinsider);
            this.flowLayoutPanel1.Controls.Add(this.rdsubstantial);
            this.flowLayoutPanel1.Controls.Add(this.rdbulkblock);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // rdnews
            // 
            this.rdnews.AutoSize = true;
            this.rdnews.ForeColor = System.Drawing.Color.White;
            this.rdnews.Name = "rdnews";
            this.rdnews.Text = "News and Events";
            this.rdnews.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // rdinsider
            // 
            this.rdinsider.AutoSize = true;
            this.rdinsider.ForeColor = System.Drawing.Color.White;
            this.rdinsider.Name = "rdinsider";
            this.rdinsider.Tag = "Insider";
            this.rdinsider.Text = "Insider";
            this.rdinsider.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // rdsubstantial
            // 
            this.rdsubstantial.AutoSize = true;
            this.rdsubstantial.ForeColor = System.Drawing.Color.White;
            this.rdsubstantial.Name = "rdsubstantial";
            this.rdsubstantial.Tag = "Substantial";
            this.rdsubstantial.Text = "Substantial";
            this.rdsubstantial.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // rdbulkblock
            // 
            this.rdbulkblock.AutoSize = true;
            this.rdbulkblock.ForeColor = System.Drawing.Color.White;
            this.rdbulkblock.Name = "rdbulkblock";
            this.rdbulkblock.Tag = "Bulk/Block Deals";
            this.rdbulkblock.Text = "Bulk/Block Deals";
            this.rdbulkblock.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // pnlcontent
            // 
            this.pnlcontent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlcontent.Name = "pnlcontent";
            // 
            // Newsand_CorporateAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Newsand_CorporateAction";
            this.Size = new System.Drawing.Size(1030, 342);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
