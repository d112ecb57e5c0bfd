namespace GALNOTIA
{
    partial class MTFControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdMTF = new GALNOTIA.M4RadioButton();
            this.rdNormal = new GALNOTIA.M4RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdMTF);
            this.panel1.Controls.Add(this.rdNormal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 32);
            this.panel1.TabIndex = 1;
            // 
            // rdMTF
            // 
            this.rdMTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdMTF.ButtonProperties.BorderOffset = 1;
            this.rdMTF.ButtonProperties.ShowFocusRect = false;
            this.rdMTF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdMTF.Location = new System.Drawing.Point(140, 7);
            this.rdMTF.Margin = new System.Windows.Forms.Padding(1);
            this.rdMTF.Name = "rdMTF";
            this.rdMTF.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdMTF.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdMTF.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.rdMTF.Size = new System.Drawing.Size(63, 16);
            this.rdMTF.TabIndex = 60;
            this.rdMTF.Text = "MTF";
            // 
            // rdNormal
            // 
            this.rdNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdNormal.ButtonProperties.BorderOffset = 1;
            this.rdNormal.ButtonProperties.ShowFocusRect = false;
            this.rdNormal.Checked = true;
            this.rdNormal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdNormal.Location = new System.Drawing.Point(73, 6);
            this.rdNormal.Margin = new System.Windows.Forms.Padding(1);
            this.rdNormal.Name = "rdNormal";
            this.rdNormal.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdNormal.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdNormal.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdNormal.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdNormal.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.rdNormal.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdNormal.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Custom;
            this.rdNormal.Size = new System.Drawing.Size(65, 17);
            this.rdNormal.TabIndex = 59;
            this.rdNormal.TabStop = true;
            this.rdNormal.Text = "Normal";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Ledger :";
            // 
            // MTFControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.panel1);
            this.Name = "MTFControl";
            this.Size = new System.Drawing.Size(299, 32);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public M4RadioButton rdMTF;
        public M4RadioButton rdNormal;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel panel1;
    }
}
