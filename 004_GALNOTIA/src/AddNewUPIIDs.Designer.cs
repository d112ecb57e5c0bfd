namespace GALNOTIA
{
    partial class AddNewUPIIDs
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
            this.label3 = new System.Windows.Forms.Label();
            this.txtupi = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.cbaccount = new System.Windows.Forms.ComboBox();
            this.btnsave = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "UPI ID";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Name";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Bank Account";
            // 
            // txtupi
            // 
            this.txtupi.Location = new System.Drawing.Point(105, 10);
            this.txtupi.Name = "txtupi";
            this.txtupi.Size = new System.Drawing.Size(220, 20);
            this.txtupi.TabIndex = 0;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(105, 38);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(220, 20);
            this.txtname.TabIndex = 1;
            // 
            // cbaccount
            // 
            this.cbaccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbaccount.Location = new System.Drawing.Point(105, 66);
            this.cbaccount.Name = "cbaccount";
            this.cbaccount.Size = new System.Drawing.Size(220, 21);
            this.cbaccount.TabIndex = 2;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(105, 100);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(100, 28);
            this.btnsave.TabIndex = 3;
            this.btnsave.Text = "Add";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // AddNewUPIIDs
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtupi);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.cbaccount);
            this.Controls.Add(this.btnsave);
            this.Name = "AddNewUPIIDs";
            this.Size = new System.Drawing.Size(340, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtupi;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.ComboBox cbaccount;
        private Nevron.UI.WinForm.Controls.NButton btnsave;
    }
}
