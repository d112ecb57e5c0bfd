namespace GALNOTIA
{
    partial class frmFOpredefined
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
            this.rdinsertspot = new System.Windows.Forms.RadioButton();
            this.rdinsertfuture = new System.Windows.Forms.RadioButton();
            this.cbexp = new System.Windows.Forms.ComboBox();
            this.btnOK = new Nevron.UI.WinForm.Controls.NButton();
            this.btnCancel = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // rdinsertspot
            // 
            this.rdinsertspot.Checked = true;
            this.rdinsertspot.Location = new System.Drawing.Point(20, 16);
            this.rdinsertspot.Name = "rdinsertspot";
            this.rdinsertspot.Size = new System.Drawing.Size(200, 22);
            this.rdinsertspot.TabIndex = 0;
            this.rdinsertspot.TabStop = true;
            this.rdinsertspot.Text = "Insert Spot";
            // 
            // rdinsertfuture
            // 
            this.rdinsertfuture.Location = new System.Drawing.Point(20, 44);
            this.rdinsertfuture.Name = "rdinsertfuture";
            this.rdinsertfuture.Size = new System.Drawing.Size(120, 22);
            this.rdinsertfuture.TabIndex = 1;
            this.rdinsertfuture.Text = "Insert Future";
            this.rdinsertfuture.CheckedChanged += new System.EventHandler(this.rdinsertfuture_CheckedChanged);
            // 
            // cbexp
            // 
            this.cbexp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexp.Enabled = false;
            this.cbexp.Items.AddRange(new object[] { "CURRENT MONTH", "NEXT MONTH", "FAR MONTH" });
            this.cbexp.Location = new System.Drawing.Point(145, 44);
            this.cbexp.Name = "cbexp";
            this.cbexp.Size = new System.Drawing.Size(130, 21);
            this.cbexp.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(70, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(170, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmFOpredefined
            // 
            this.ClientSize = new System.Drawing.Size(300, 128);
            this.Controls.Add(this.rdinsertspot);
            this.Controls.Add(this.rdinsertfuture);
            this.Controls.Add(this.cbexp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFOpredefined";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "F&&O Stocks";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.RadioButton rdinsertspot;
        public System.Windows.Forms.RadioButton rdinsertfuture;
        public System.Windows.Forms.ComboBox cbexp;
        private Nevron.UI.WinForm.Controls.NButton btnOK;
        private Nevron.UI.WinForm.Controls.NButton btnCancel;
    }
}
