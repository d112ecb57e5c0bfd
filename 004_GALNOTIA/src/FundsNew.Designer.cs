namespace GALNOTIA
{
    partial class FundsNew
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

        private Nevron.UI.WinForm.Controls.NButton AddButton(string name, string text, int column, System.EventHandler click)
        {
            Nevron.UI.WinForm.Controls.NButton button = new Nevron.UI.WinForm.Controls.NButton();
            button.Location = new System.Drawing.Point(8 + column * 128, 36);
            button.Name = name;
            button.Size = new System.Drawing.Size(120, 30);
            button.TabIndex = column;
            button.Text = text;
            button.Click += click;
            this.pnlTop.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbllimit = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lbllimit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(600, 74);
            this.nbtnaddfunds = AddButton("nbtnaddfunds", "Add Funds", 0, new System.EventHandler(this.nbtnaddfunds_Click));
            this.nbtnwithdraw = AddButton("nbtnwithdraw", "Withdraw", 1, new System.EventHandler(this.nbtnwithdraw_Click));
            this.nbtnhistory = AddButton("nbtnhistory", "Transfer History", 2, new System.EventHandler(this.nbtnhistory_Click));
            this.nbtnmanageupi = AddButton("nbtnmanageupi", "Manage UPI IDs", 3, new System.EventHandler(this.nbtnmanageupi_Click));
            // 
            // lbllimit
            // 
            this.lbllimit.Location = new System.Drawing.Point(8, 8);
            this.lbllimit.Name = "lbllimit";
            this.lbllimit.Size = new System.Drawing.Size(400, 20);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            // 
            // FundsNew
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FundsNew";
            this.Size = new System.Drawing.Size(600, 660);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbllimit;
        private System.Windows.Forms.Panel pnlContent;
        public Nevron.UI.WinForm.Controls.NButton nbtnaddfunds;
        private Nevron.UI.WinForm.Controls.NButton nbtnwithdraw;
        private Nevron.UI.WinForm.Controls.NButton nbtnhistory;
        private Nevron.UI.WinForm.Controls.NButton nbtnmanageupi;
    }
}
