namespace GALNOTIA
{
    partial class frmTimeIntrvl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _Ginstance = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeIntrvl));
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.btnOne = new Nevron.UI.WinForm.Controls.NButton();
            this.btn3 = new Nevron.UI.WinForm.Controls.NButton();
            this.btn30 = new Nevron.UI.WinForm.Controls.NButton();
            this.btn5 = new Nevron.UI.WinForm.Controls.NButton();
            this.btn15 = new Nevron.UI.WinForm.Controls.NButton();
            this.btn60 = new Nevron.UI.WinForm.Controls.NButton();
            this.btnD = new Nevron.UI.WinForm.Controls.NButton();
            this.btnW = new Nevron.UI.WinForm.Controls.NButton();
            this.btnM = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nButton1
            // 
            this.nButton1.Location = new System.Drawing.Point(0, 0);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.nButton1.Size = new System.Drawing.Size(87, 23);
            this.nButton1.TabIndex = 16;
            this.nButton1.UseVisualStyleBackColor = false;
            // 
            // btnOne
            // 
            this.btnOne.Location = new System.Drawing.Point(3, 3);
            this.btnOne.Name = "btnOne";
            this.btnOne.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btnOne.Size = new System.Drawing.Size(33, 28);
            this.btnOne.TabIndex = 1;
            this.btnOne.Text = "1";
            this.toolTip1.SetToolTip(this.btnOne, "1 Min");
            this.btnOne.UseVisualStyleBackColor = false;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            this.btnOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            this.btnOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeInterval_KeyPress);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(43, 3);
            this.btn3.Name = "btn3";
            this.btn3.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btn3.Size = new System.Drawing.Size(33, 28);
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.toolTip1.SetToolTip(this.btn3, "3 Min");
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            this.btn3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btn30
            // 
            this.btn30.Location = new System.Drawing.Point(167, 3);
            this.btn30.Name = "btn30";
            this.btn30.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btn30.Size = new System.Drawing.Size(33, 28);
            this.btn30.TabIndex = 5;
            this.btn30.Text = "30";
            this.toolTip1.SetToolTip(this.btn30, "30 Min");
            this.btn30.UseVisualStyleBackColor = false;
            this.btn30.Click += new System.EventHandler(this.btn30_Click);
            this.btn30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(85, 3);
            this.btn5.Name = "btn5";
            this.btn5.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btn5.Size = new System.Drawing.Size(33, 28);
            this.btn5.TabIndex = 3;
            this.btn5.Text = "5";
            this.toolTip1.SetToolTip(this.btn5, "5 min");
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            this.btn5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btn15
            // 
            this.btn15.Location = new System.Drawing.Point(126, 3);
            this.btn15.Name = "btn15";
            this.btn15.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btn15.Size = new System.Drawing.Size(33, 28);
            this.btn15.TabIndex = 4;
            this.btn15.Text = "15";
            this.toolTip1.SetToolTip(this.btn15, "15 Min");
            this.btn15.UseVisualStyleBackColor = false;
            this.btn15.Click += new System.EventHandler(this.btn15_Click);
            this.btn15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btn60
            // 
            this.btn60.Location = new System.Drawing.Point(3, 37);
            this.btn60.Name = "btn60";
            this.btn60.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btn60.Size = new System.Drawing.Size(33, 28);
            this.btn60.TabIndex = 6;
            this.btn60.Text = "60";
            this.toolTip1.SetToolTip(this.btn60, "60 Min");
            this.btn60.UseVisualStyleBackColor = false;
            this.btn60.Click += new System.EventHandler(this.btn60_Click);
            this.btn60.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btnD
            // 
            this.btnD.Location = new System.Drawing.Point(43, 37);
            this.btnD.Name = "btnD";
            this.btnD.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btnD.Size = new System.Drawing.Size(33, 28);
            this.btnD.TabIndex = 7;
            this.btnD.Text = "D";
            this.toolTip1.SetToolTip(this.btnD, "1 Day");
            this.btnD.UseVisualStyleBackColor = false;
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            this.btnD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btnW
            // 
            this.btnW.Location = new System.Drawing.Point(85, 37);
            this.btnW.Name = "btnW";
            this.btnW.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btnW.Size = new System.Drawing.Size(33, 28);
            this.btnW.TabIndex = 8;
            this.btnW.Text = "W";
            this.toolTip1.SetToolTip(this.btnW, "Weekly");
            this.btnW.UseVisualStyleBackColor = false;
            this.btnW.Click += new System.EventHandler(this.btnW_Click);
            this.btnW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // btnM
            // 
            this.btnM.Location = new System.Drawing.Point(126, 37);
            this.btnM.Name = "btnM";
            this.btnM.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.btnM.Size = new System.Drawing.Size(33, 28);
            this.btnM.TabIndex = 9;
            this.btnM.Text = "M";
            this.toolTip1.SetToolTip(this.btnM, "Monthly");
            this.btnM.UseVisualStyleBackColor = false;
            this.btnM.Click += new System.EventHandler(this.btnM_Click);
            this.btnM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.Controls.Add(this.btn5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn15, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn30, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOne, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnM, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnW, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnD, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn60, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.57143F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.42857F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(203, 70);
            this.tableLayoutPanel1.TabIndex = 15;
            this.tableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timeInterval_MouseDown);
            // 
            // frmTimeIntrvl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.ClientSize = new System.Drawing.Size(203, 72);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.nButton1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimeIntrvl";
            this.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chart Period Selection";
            this.TopMost = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.timeInterval_FormClosing);
            this.Load += new System.EventHandler(this.frmTimeIntrvl_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeInterval_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeInterval_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Nevron.UI.WinForm.Controls.NButton nButton1;
        private Nevron.UI.WinForm.Controls.NButton btnOne;
        private Nevron.UI.WinForm.Controls.NButton btn3;
        private Nevron.UI.WinForm.Controls.NButton btn30;
        private Nevron.UI.WinForm.Controls.NButton btn5;
        private Nevron.UI.WinForm.Controls.NButton btn15;
        private Nevron.UI.WinForm.Controls.NButton btn60;
        private Nevron.UI.WinForm.Controls.NButton btnD;
        private Nevron.UI.WinForm.Controls.NButton btnW;
        private Nevron.UI.WinForm.Controls.NButton btnM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
