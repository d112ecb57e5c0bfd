namespace GALNOTIA
{
    partial class TwoFAQuestionsSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nuiPanel1 = new Nevron.UI.WinForm.Controls.NUIPanel();
            this.btnsave = new Nevron.UI.WinForm.Controls.NButton();
            this.twoFAQues13 = new GALNOTIA.TwoFAQues();
            this.nGroupBoxEx1 = new Nevron.UI.WinForm.Controls.NGroupBoxEx();
            this.nuiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nGroupBoxEx1)).BeginInit();
            this.nGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nuiPanel1
            // 
            this.nuiPanel1.AutoScroll = true;
            this.nuiPanel1.Controls.Add(this.btnsave);
            this.nuiPanel1.Controls.Add(this.twoFAQues13);
            this.nuiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuiPanel1.Location = new System.Drawing.Point(1, 38);
            this.nuiPanel1.Name = "nuiPanel1";
            this.nuiPanel1.Size = new System.Drawing.Size(368, 100);
            this.nuiPanel1.TabIndex = 2;
            this.nuiPanel1.Text = "nuiPanel1";
            this.nuiPanel1.UseCustomScrollBars = true;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(10, 71);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(351, 23);
            this.btnsave.TabIndex = 9;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // twoFAQues13
            // 
            this.twoFAQues13.Location = new System.Drawing.Point(10, 14);
            this.twoFAQues13.Name = "twoFAQues13";
            this.twoFAQues13.Size = new System.Drawing.Size(351, 51);
            this.twoFAQues13.TabIndex = 1;
            // 
            // nGroupBoxEx1
            // 
            this.nGroupBoxEx1.Controls.Add(this.nuiPanel1);
            this.nGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBoxEx1.HeaderItem.Text = "Kindly answer any 1 question for User Authentication";
            this.nGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.nGroupBoxEx1.Name = "nGroupBoxEx1";
            this.nGroupBoxEx1.Size = new System.Drawing.Size(375, 144);
            this.nGroupBoxEx1.TabIndex = 0;
            this.nGroupBoxEx1.Text = "nGroupBoxEx1";
            // 
            // TwoFAQuestionsSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 144);
            this.Controls.Add(this.nGroupBoxEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TwoFAQuestionsSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TwoFAQuestionsSelection";
            this.nuiPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nGroupBoxEx1)).EndInit();
            this.nGroupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Nevron.UI.WinForm.Controls.NUIPanel nuiPanel1;
        private Nevron.UI.WinForm.Controls.NGroupBoxEx nGroupBoxEx1;
        private Nevron.UI.WinForm.Controls.NButton btnsave;
        private TwoFAQues twoFAQues13;
    }
}
