namespace GALNOTIA
{
    partial class screenersmaincategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(screenersmaincategory));
            this.btnmaincategory = new System.Windows.Forms.Button();
            this.pnlsubmenu = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnmaincategory
            // 
            this.btnmaincategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.btnmaincategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnmaincategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnmaincategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnmaincategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnmaincategory.ForeColor = System.Drawing.Color.White;
            this.btnmaincategory.Image = ((System.Drawing.Image)(resources.GetObject("btnmaincategory.Image")));
            this.btnmaincategory.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnmaincategory.Location = new System.Drawing.Point(0, 0);
            this.btnmaincategory.Name = "btnmaincategory";
            this.btnmaincategory.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnmaincategory.Size = new System.Drawing.Size(194, 35);
            this.btnmaincategory.TabIndex = 2;
            this.btnmaincategory.Text = "Candelstick";
            this.btnmaincategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnmaincategory.UseVisualStyleBackColor = false;
            this.btnmaincategory.Click += new System.EventHandler(this.btnmaincategory_Click);
            this.btnmaincategory.Leave += new System.EventHandler(this.btnmaincategory_Leave);
            // 
            // pnlsubmenu
            // 
            this.pnlsubmenu.Location = new System.Drawing.Point(0, 35);
            this.pnlsubmenu.Name = "pnlsubmenu";
            this.pnlsubmenu.Size = new System.Drawing.Size(194, 164);
            this.pnlsubmenu.TabIndex = 3;
            this.pnlsubmenu.Visible = false;
            this.pnlsubmenu.Leave += new System.EventHandler(this.pnlsubmenu_Leave);
            // 
            // screenersmaincategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pnlsubmenu);
            this.Controls.Add(this.btnmaincategory);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "screenersmaincategory";
            this.Size = new System.Drawing.Size(194, 230);
            this.Load += new System.EventHandler(this.screenersmaincategory_Load);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Button btnmaincategory;
        public System.Windows.Forms.Panel pnlsubmenu;
    }
}
