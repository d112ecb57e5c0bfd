namespace GALNOTIA
{
    partial class MessageBoxChart_snapqote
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
            this.lblquestion = new System.Windows.Forms.Label();
            this.btnchart = new Nevron.UI.WinForm.Controls.NButton();
            this.btnsnapquote = new Nevron.UI.WinForm.Controls.NButton();
            this.chkdontshow = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblquestion
            // 
            this.lblquestion.Location = new System.Drawing.Point(12, 12);
            this.lblquestion.Name = "lblquestion";
            this.lblquestion.Size = new System.Drawing.Size(296, 36);
            this.lblquestion.Text = "Double-click on a scrip opens its Chart or its Snap Quote. Which one do you want? (You can change this later in User Settings.)";
            // 
            // btnchart
            // 
            this.btnchart.Location = new System.Drawing.Point(62, 56);
            this.btnchart.Name = "btnchart";
            this.btnchart.Size = new System.Drawing.Size(92, 28);
            this.btnchart.TabIndex = 0;
            this.btnchart.Text = "Chart";
            this.btnchart.Click += new System.EventHandler(this.btnchart_Click);
            // 
            // btnsnapquote
            // 
            this.btnsnapquote.Location = new System.Drawing.Point(166, 56);
            this.btnsnapquote.Name = "btnsnapquote";
            this.btnsnapquote.Size = new System.Drawing.Size(92, 28);
            this.btnsnapquote.TabIndex = 1;
            this.btnsnapquote.Text = "Snap Quote";
            this.btnsnapquote.Click += new System.EventHandler(this.btnsnapquote_Click);
            // 
            // chkdontshow
            // 
            this.chkdontshow.Location = new System.Drawing.Point(12, 92);
            this.chkdontshow.Name = "chkdontshow";
            this.chkdontshow.Size = new System.Drawing.Size(200, 20);
            this.chkdontshow.TabIndex = 2;
            this.chkdontshow.Text = "Don't show this again";
            // 
            // MessageBoxChart_snapqote
            // 
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.lblquestion);
            this.Controls.Add(this.btnchart);
            this.Controls.Add(this.btnsnapquote);
            this.Controls.Add(this.chkdontshow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxChart_snapqote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TX3";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblquestion;
        private Nevron.UI.WinForm.Controls.NButton btnchart;
        private Nevron.UI.WinForm.Controls.NButton btnsnapquote;
        private System.Windows.Forms.CheckBox chkdontshow;
    }
}
