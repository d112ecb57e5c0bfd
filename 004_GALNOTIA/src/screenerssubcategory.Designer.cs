namespace GALNOTIA
{
    partial class screenerssubcategory
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbstar = new System.Windows.Forms.PictureBox();
            this.btnsubcategory = new System.Windows.Forms.Button();
            this.pbwhitestar = new System.Windows.Forms.PictureBox();
            this.pbscreener = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbstar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbwhitestar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbscreener)).BeginInit();
            this.SuspendLayout();
            // 
            // pbstar
            // 
            this.pbstar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbstar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbstar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbstar.Image = global::GALNOTIA.Properties.Resources.emptystars;
            this.pbstar.Location = new System.Drawing.Point(146, 5);
            this.pbstar.Name = "pbstar";
            this.pbstar.Size = new System.Drawing.Size(17, 26);
            this.pbstar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbstar.TabIndex = 4;
            this.pbstar.TabStop = false;
            this.pbstar.Click += new System.EventHandler(this.pbstar_Click);
            // 
            // btnsubcategory
            // 
            this.btnsubcategory.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btnsubcategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnsubcategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnsubcategory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnsubcategory.ForeColor = System.Drawing.Color.White;
            this.btnsubcategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsubcategory.Location = new System.Drawing.Point(0, 0);
            this.btnsubcategory.Name = "btnsubcategory";
            this.btnsubcategory.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnsubcategory.Size = new System.Drawing.Size(173, 35);
            this.btnsubcategory.TabIndex = 3;
            this.btnsubcategory.Text = "Candelstick";
            this.btnsubcategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsubcategory.UseVisualStyleBackColor = false;
            this.btnsubcategory.Click += new System.EventHandler(this.btnsubcategory_Click);
            // 
            // pbwhitestar
            // 
            this.pbwhitestar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbwhitestar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbwhitestar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbwhitestar.Image = global::GALNOTIA.Properties.Resources.wstar;
            this.pbwhitestar.Location = new System.Drawing.Point(146, 5);
            this.pbwhitestar.Name = "pbwhitestar";
            this.pbwhitestar.Size = new System.Drawing.Size(17, 26);
            this.pbwhitestar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbwhitestar.TabIndex = 5;
            this.pbwhitestar.TabStop = false;
            this.pbwhitestar.Visible = false;
            this.pbwhitestar.Click += new System.EventHandler(this.pbwhitestar_Click);
            // 
            // pbscreener
            // 
            this.pbscreener.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pbscreener.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbscreener.Image = global::GALNOTIA.Properties.Resources.wstar;
            this.pbscreener.Location = new System.Drawing.Point(7, 12);
            this.pbscreener.Name = "pbscreener";
            this.pbscreener.Size = new System.Drawing.Size(12, 12);
            this.pbscreener.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbscreener.TabIndex = 6;
            this.pbscreener.TabStop = false;
            this.pbscreener.Click += new System.EventHandler(this.btnsubcategory_Click);
            // 
            // screenerssubcategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.pbstar);
            this.Controls.Add(this.pbscreener);
            this.Controls.Add(this.pbwhitestar);
            this.Controls.Add(this.btnsubcategory);
            this.Name = "screenerssubcategory";
            this.Size = new System.Drawing.Size(173, 36);
            this.Load += new System.EventHandler(this.screenerssubcategory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbstar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbwhitestar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbscreener)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnsubcategory;
        private System.Windows.Forms.PictureBox pbstar;
        private System.Windows.Forms.PictureBox pbwhitestar;
        private System.Windows.Forms.PictureBox pbscreener;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
