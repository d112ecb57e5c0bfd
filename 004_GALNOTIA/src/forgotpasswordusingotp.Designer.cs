namespace GALNOTIA
{
    partial class forgotpasswordusingotp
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
            this.nBtnForgotpaasword = new Nevron.UI.WinForm.Controls.NButton();
            this.txtpanno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nBtnForgotpaasword
            // 
            this.nBtnForgotpaasword.Enabled = false;
            this.nBtnForgotpaasword.Location = new System.Drawing.Point(19, 140);
            this.nBtnForgotpaasword.Name = "nBtnForgotpaasword";
            this.nBtnForgotpaasword.Palette.BlendStyle = Nevron.UI.BlendStyle.Glass;
            this.nBtnForgotpaasword.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.nBtnForgotpaasword.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnForgotpaasword.Size = new System.Drawing.Size(206, 23);
            this.nBtnForgotpaasword.TabIndex = 18;
            this.nBtnForgotpaasword.Text = "SEND OTP";
            this.nBtnForgotpaasword.UseVisualStyleBackColor = false;
            this.nBtnForgotpaasword.Click += new System.EventHandler(this.nBtnForgotpaasword_Click);
            // 
            // txtpanno
            // 
            this.txtpanno.BackColor = System.Drawing.Color.Black;
            this.txtpanno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpanno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtpanno.ForeColor = System.Drawing.Color.White;
            this.txtpanno.Location = new System.Drawing.Point(19, 87);
            this.txtpanno.Margin = new System.Windows.Forms.Padding(2);
            this.txtpanno.MaxLength = 10;
            this.txtpanno.Name = "txtpanno";
            this.txtpanno.Size = new System.Drawing.Size(206, 20);
            this.txtpanno.TabIndex = 17;
            this.txtpanno.TextChanged += new System.EventHandler(this.txtpanno_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 69);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "PAN";
            // 
            // txtLoginId
            // 
            this.txtLoginId.BackColor = System.Drawing.Color.Black;
            this.txtLoginId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoginId.ForeColor = System.Drawing.Color.White;
            this.txtLoginId.Location = new System.Drawing.Point(19, 34);
            this.txtLoginId.Margin = new System.Windows.Forms.Padding(2);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(206, 20);
            this.txtLoginId.TabIndex = 13;
            this.txtLoginId.TextChanged += new System.EventHandler(this.txtemailid_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Login ID";
            // 
            // forgotpasswordusingotp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.nBtnForgotpaasword);
            this.Controls.Add(this.txtpanno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLoginId);
            this.Controls.Add(this.label1);
            this.Name = "forgotpasswordusingotp";
            this.Size = new System.Drawing.Size(332, 221);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Nevron.UI.WinForm.Controls.NButton nBtnForgotpaasword;
        private System.Windows.Forms.TextBox txtpanno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLoginId;
        private System.Windows.Forms.Label label1;
    }
}
