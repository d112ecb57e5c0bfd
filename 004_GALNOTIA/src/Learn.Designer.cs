namespace GALNOTIA
{
    partial class Learn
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.ForeColor = System.Drawing.Color.White;
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Text = "How to use the Margin Calculator\r\n\r\n" +
                "1. Choose the exchange, the instrument type, the symbol and the expiry; for options also the strike price and CE/PE.\r\n" +
                "2. Enter the quantity in lots, choose Buy or Sell and click Add. Add as many legs as the position has.\r\n" +
                "3. The calculator sends all legs together and shows the SPAN margin, the exposure margin and the total margin. " +
                "Hedged legs (for example a bought and a sold option of the same underlying) need less margin together than apart; " +
                "the margin benefit is shown separately.\r\n" +
                "4. Remove a leg or click Reset to start again. Basket opens the listed legs in a basket order.\r\n\r\n" +
                "The margins are those of the exchange files of the day and may change during the day.";
            // 
            // Learn
            // 
            this.Controls.Add(this.txtHelp);
            this.Name = "Learn";
            this.Size = new System.Drawing.Size(1000, 350);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
    }
}
