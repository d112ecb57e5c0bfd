namespace GALNOTIA
{
    partial class TwoFAQues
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
            this.nCheckBox1 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nTextBox1 = new Nevron.UI.WinForm.Controls.NTextBox();
            this.SuspendLayout();
            // 
            // nCheckBox1
            // 
            this.nCheckBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nCheckBox1.Name = "nCheckBox1";
            this.nCheckBox1.Size = new System.Drawing.Size(351, 24);
            this.nCheckBox1.TabIndex = 0;
            this.nCheckBox1.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // nTextBox1
            // 
            this.nTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nTextBox1.Enabled = false;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(351, 22);
            this.nTextBox1.TabIndex = 1;
            // 
            // TwoFAQues
            // 
            this.Controls.Add(this.nTextBox1);
            this.Controls.Add(this.nCheckBox1);
            this.Name = "TwoFAQues";
            this.Size = new System.Drawing.Size(351, 51);
            this.ResumeLayout(false);
        }

        #endregion

        public Nevron.UI.WinForm.Controls.NCheckBox nCheckBox1;
        public Nevron.UI.WinForm.Controls.NTextBox nTextBox1;
    }
}
