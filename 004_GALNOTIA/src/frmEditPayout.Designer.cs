namespace GALNOTIA
{
    partial class frmEditPayout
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.btnsave = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Amount :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 52);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Remarks :";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(110, 18);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(180, 20);
            this.txtamount.TabIndex = 0;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(110, 50);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(180, 20);
            this.txtremark.TabIndex = 1;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(110, 84);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(100, 28);
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // frmEditPayout
            // 
            this.ClientSize = new System.Drawing.Size(310, 126);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.btnsave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditPayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Withdrawal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.TextBox txtremark;
        private Nevron.UI.WinForm.Controls.NButton btnsave;
    }
}
