namespace GALNOTIA
{
    partial class UPIcontrol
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
            this.cbupi = new System.Windows.Forms.ComboBox();
            this.amountUpitext = new System.Windows.Forms.TextBox();
            this.btnpay = new Nevron.UI.WinForm.Controls.NButton();
            this.lnkadd = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "UPI ID :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "Amount :";
            // 
            // cbupi
            // 
            this.cbupi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbupi.Location = new System.Drawing.Point(140, 17);
            this.cbupi.Name = "cbupi";
            this.cbupi.Size = new System.Drawing.Size(260, 21);
            this.cbupi.TabIndex = 0;
            // 
            // amountUpitext
            // 
            this.amountUpitext.Location = new System.Drawing.Point(140, 53);
            this.amountUpitext.Name = "amountUpitext";
            this.amountUpitext.Size = new System.Drawing.Size(160, 20);
            this.amountUpitext.TabIndex = 1;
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
            // lnkadd
            // 
            this.lnkadd.Location = new System.Drawing.Point(280, 98);
            this.lnkadd.Name = "lnkadd";
            this.lnkadd.Size = new System.Drawing.Size(120, 20);
            this.lnkadd.TabIndex = 3;
            this.lnkadd.Text = "Add New UPI ID";
            this.lnkadd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkadd_LinkClicked);
            // 
            // UPIcontrol
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbupi);
            this.Controls.Add(this.amountUpitext);
            this.Controls.Add(this.btnpay);
            this.Controls.Add(this.lnkadd);
            this.Name = "UPIcontrol";
            this.Size = new System.Drawing.Size(450, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbupi;
        public System.Windows.Forms.TextBox amountUpitext;
        private Nevron.UI.WinForm.Controls.NButton btnpay;
        private System.Windows.Forms.LinkLabel lnkadd;
    }
}
