namespace GALNOTIA
{
    partial class unpostedfrm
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

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label AddRow(string caption, string name)
        {
            int row = this.tableLayoutPanel1.RowCount++;
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true }, 0, row);
            System.Windows.Forms.Label value = new System.Windows.Forms.Label { Name = name, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right };
            this.tableLayoutPanel1.Controls.Add(value, 1, row);
            return value;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(8);
            this.tableLayoutPanel1.RowCount = 0;
            this.lbldpdues = AddRow("DP Dues", "lbldpdues");
            this.lbldpcharges = AddRow("DP Charges", "lbldpcharges");
            this.lblcomoshortfall = AddRow("Commodity Shortfall", "lblcomoshortfall");
            this.lblfnopenality = AddRow("F&&O Penalty", "lblfnopenality");
            this.lblist = AddRow("Inter-settlement Charges", "lblist");
            this.lblmtfbal = AddRow("MTF Balance", "lblmtfbal");
            this.lbloth4amt = AddRow("Other Charges 1", "lbloth4amt");
            this.lbloth5amt = AddRow("Other Charges 2", "lbloth5amt");
            this.lblpisbankbal = AddRow("PIS Bank Balance", "lblpisbankbal");
            this.lblwealthpoabal = AddRow("Wealth POA Balance", "lblwealthpoabal");
            // 
            // unpostedfrm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(276, 250);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "unpostedfrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbldpdues;
        private System.Windows.Forms.Label lbldpcharges;
        private System.Windows.Forms.Label lblcomoshortfall;
        private System.Windows.Forms.Label lblfnopenality;
        private System.Windows.Forms.Label lblist;
        private System.Windows.Forms.Label lblmtfbal;
        private System.Windows.Forms.Label lbloth4amt;
        private System.Windows.Forms.Label lbloth5amt;
        private System.Windows.Forms.Label lblpisbankbal;
        private System.Windows.Forms.Label lblwealthpoabal;
    }
}
