namespace GALNOTIA
{
    partial class InternetBanking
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbank = new System.Windows.Forms.ComboBox();
            this.txtaddamount = new System.Windows.Forms.TextBox();
            this.btnpay = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "Bank Account :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "Amount :";
            // 
            // cbbank
            // 
            this.cbbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbank.Location = new System.Drawing.Point(140, 17);
            this.cbbank.Name = "cbbank";
            this.cbbank.Size = new System.Drawing.Size(260, 21);
            this.cbbank.TabIndex = 0;
            // 
            // txtaddamount
            // 
            this.txtaddamount.Location = new System.Drawing.Point(140, 53);
            this.txtaddamount.Name = "txtaddamount";
            this.txtaddamount.Size = new System.Drawing.Size(160, 20);
            this.txtaddamount.TabIndex = 1;
            // 
            // btnpay
            // 
            this.btnpay.Location = new System.Drawing.Point(140, 90);
            this.btnpay.Name = "btnpay";
            this.btnpay.Size = new System.Drawing.Size(120, 30);
            this.btnpay.TabIndex = 2;
            this.btnpay.Text = "Add Funds";
            this.btnpay.Click += new System.EventHandler(this.btnpay_Click);
            // 
            // InternetBanking
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbbank);
            this.Controls.Add(this.txtaddamount);
            this.Controls.Add(this.btnpay);
            this.Name = "InternetBanking";
            this.Size = new System.Drawing.Size(450, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbank;
        public System.Windows.Forms.TextBox txtaddamount;
        private Nevron.UI.WinForm.Controls.NButton btnpay;
    }
}
