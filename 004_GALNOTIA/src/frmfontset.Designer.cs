namespace GALNOTIA
{
    partial class frmfontset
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
            this.cbfont = new System.Windows.Forms.ComboBox();
            this.cbstyle = new System.Windows.Forms.ComboBox();
            this.numsize = new System.Windows.Forms.NumericUpDown();
            this.lblsample = new System.Windows.Forms.Label();
            this.btnok = new Nevron.UI.WinForm.Controls.NButton();
            this.btncancel = new Nevron.UI.WinForm.Controls.NButton();
            ((System.ComponentModel.ISupportInitialize)(this.numsize)).BeginInit();
            this.SuspendLayout();
            // 
            // cbfont
            // 
            this.cbfont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbfont.Location = new System.Drawing.Point(12, 12);
            this.cbfont.Name = "cbfont";
            this.cbfont.Size = new System.Drawing.Size(180, 21);
            this.cbfont.TabIndex = 0;
            this.cbfont.SelectedIndexChanged += new System.EventHandler(this.ShowSample);
            // 
            // cbstyle
            // 
            this.cbstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbstyle.Location = new System.Drawing.Point(200, 12);
            this.cbstyle.Name = "cbstyle";
            this.cbstyle.Size = new System.Drawing.Size(90, 21);
            this.cbstyle.TabIndex = 1;
            this.cbstyle.SelectedIndexChanged += new System.EventHandler(this.ShowSample);
            // 
            // numsize
            // 
            this.numsize.Location = new System.Drawing.Point(298, 12);
            this.numsize.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numsize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.numsize.Name = "numsize";
            this.numsize.Size = new System.Drawing.Size(50, 20);
            this.numsize.TabIndex = 2;
            this.numsize.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numsize.ValueChanged += new System.EventHandler(this.ShowSample);
            // 
            // lblsample
            // 
            this.lblsample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblsample.Location = new System.Drawing.Point(12, 44);
            this.lblsample.Name = "lblsample";
            this.lblsample.Size = new System.Drawing.Size(336, 40);
            this.lblsample.Text = "AaBbYyZz 12345";
            this.lblsample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(158, 94);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(92, 28);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "OK";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel.Location = new System.Drawing.Point(256, 94);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(92, 28);
            this.btncancel.TabIndex = 4;
            this.btncancel.Text = "Cancel";
            // 
            // frmfontset
            // 
            this.AcceptButton = this.btnok;
            this.CancelButton = this.btncancel;
            this.ClientSize = new System.Drawing.Size(360, 134);
            this.Controls.Add(this.cbfont);
            this.Controls.Add(this.cbstyle);
            this.Controls.Add(this.numsize);
            this.Controls.Add(this.lblsample);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmfontset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Font";
            this.Load += new System.EventHandler(this.frmfontset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numsize)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cbfont;
        private System.Windows.Forms.ComboBox cbstyle;
        private System.Windows.Forms.NumericUpDown numsize;
        private System.Windows.Forms.Label lblsample;
        private Nevron.UI.WinForm.Controls.NButton btnok;
        private Nevron.UI.WinForm.Controls.NButton btncancel;
    }
}
