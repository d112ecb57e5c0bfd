namespace GALNOTIA
{
    partial class frmmailsend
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtemailid = new System.Windows.Forms.TextBox();
            this.nRdSendPDF = new GALNOTIA.M4RadioButton();
            this.m4RdSendExcel = new GALNOTIA.M4RadioButton();
            this.nBtnSendMail = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "E-mail Id :";
            // 
            // txtemailid
            // 
            this.txtemailid.Location = new System.Drawing.Point(86, 14);
            this.txtemailid.Name = "txtemailid";
            this.txtemailid.Size = new System.Drawing.Size(230, 20);
            this.txtemailid.TabIndex = 0;
            // 
            // nRdSendPDF
            // 
            this.nRdSendPDF.Checked = true;
            this.nRdSendPDF.Location = new System.Drawing.Point(86, 44);
            this.nRdSendPDF.Name = "nRdSendPDF";
            this.nRdSendPDF.Size = new System.Drawing.Size(70, 20);
            this.nRdSendPDF.TabIndex = 1;
            this.nRdSendPDF.Text = "PDF";
            // 
            // m4RdSendExcel
            // 
            this.m4RdSendExcel.Location = new System.Drawing.Point(166, 44);
            this.m4RdSendExcel.Name = "m4RdSendExcel";
            this.m4RdSendExcel.Size = new System.Drawing.Size(70, 20);
            this.m4RdSendExcel.TabIndex = 2;
            this.m4RdSendExcel.Text = "Excel";
            // 
            // nBtnSendMail
            // 
            this.nBtnSendMail.Location = new System.Drawing.Point(124, 76);
            this.nBtnSendMail.Name = "nBtnSendMail";
            this.nBtnSendMail.Size = new System.Drawing.Size(92, 28);
            this.nBtnSendMail.TabIndex = 3;
            this.nBtnSendMail.Text = "Submit";
            this.nBtnSendMail.Click += new System.EventHandler(this.nBtnSendMail_Click);
            // 
            // frmmailsend
            // 
            this.ClientSize = new System.Drawing.Size(330, 116);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtemailid);
            this.Controls.Add(this.nRdSendPDF);
            this.Controls.Add(this.m4RdSendExcel);
            this.Controls.Add(this.nBtnSendMail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmmailsend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Mail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtemailid;
        private GALNOTIA.M4RadioButton nRdSendPDF;
        private GALNOTIA.M4RadioButton m4RdSendExcel;
        private Nevron.UI.WinForm.Controls.NButton nBtnSendMail;
    }
}
