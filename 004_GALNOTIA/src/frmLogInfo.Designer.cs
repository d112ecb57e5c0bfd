namespace GALNOTIA
{
    partial class frmLogInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogInfo));
            this.rtxtloginfo = new System.Windows.Forms.RichTextBox();
            this.btnsavefile = new Nevron.UI.WinForm.Controls.NButton();
            this.btnclrlog = new Nevron.UI.WinForm.Controls.NButton();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rtxtloginfo
            // 
            this.rtxtloginfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtloginfo.BackColor = System.Drawing.Color.Black;
            this.rtxtloginfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtloginfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtloginfo.ForeColor = System.Drawing.Color.White;
            this.rtxtloginfo.Location = new System.Drawing.Point(1, 0);
            this.rtxtloginfo.Name = "rtxtloginfo";
            this.rtxtloginfo.Size = new System.Drawing.Size(859, 371);
            this.rtxtloginfo.TabIndex = 0;
            this.rtxtloginfo.Text = "";
            // 
            // btnsavefile
            // 
            this.btnsavefile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsavefile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavefile.Location = new System.Drawing.Point(702, 374);
            this.btnsavefile.Name = "btnsavefile";
            this.btnsavefile.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.btnsavefile.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.btnsavefile.Size = new System.Drawing.Size(75, 23);
            this.btnsavefile.TabIndex = 3;
            this.btnsavefile.Text = "Save File";
            this.btnsavefile.UseVisualStyleBackColor = false;
            this.btnsavefile.Click += new System.EventHandler(this.btnsavefile_Click);
            // 
            // btnclrlog
            // 
            this.btnclrlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclrlog.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclrlog.Location = new System.Drawing.Point(783, 374);
            this.btnclrlog.Name = "btnclrlog";
            this.btnclrlog.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Dark;
            this.btnclrlog.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.btnclrlog.Size = new System.Drawing.Size(75, 23);
            this.btnclrlog.TabIndex = 4;
            this.btnclrlog.Text = "Clear Log";
            this.btnclrlog.UseVisualStyleBackColor = false;
            this.btnclrlog.Click += new System.EventHandler(this.btnclrlog_Click);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.BackColor = System.Drawing.Color.Black;
            this.txtsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsearch.ForeColor = System.Drawing.Color.White;
            this.txtsearch.Location = new System.Drawing.Point(506, 375);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(190, 22);
            this.txtsearch.TabIndex = 3;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(428, 379);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Search Here :";
            // 
            // frmLogInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33))))); 
            this.ClientSize = new System.Drawing.Size(860, 398);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.btnclrlog);
            this.Controls.Add(this.btnsavefile);
            this.Controls.Add(this.rtxtloginfo);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmLogInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogInfo_FormClosing);
            this.Load += new System.EventHandler(this.frmLogInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogInfo_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RichTextBox rtxtloginfo;
        private Nevron.UI.WinForm.Controls.NButton btnsavefile;
        private Nevron.UI.WinForm.Controls.NButton btnclrlog;
        private System.Windows.Forms.TextBox txtsearch;
        private System.Windows.Forms.Label label1;
    }
}
