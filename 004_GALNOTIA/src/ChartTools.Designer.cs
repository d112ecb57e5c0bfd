using System.ComponentModel;

namespace GALNOTIA
{
    partial class ChartTools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartTools));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.freehand = new Nevron.UI.WinForm.Controls.NButton();
            this.fibfan = new Nevron.UI.WinForm.Controls.NButton();
            this.horizontalLine = new Nevron.UI.WinForm.Controls.NButton();
            this.raffregression = new Nevron.UI.WinForm.Controls.NButton();
            this.rectangle = new Nevron.UI.WinForm.Controls.NButton();
            this.upsymbol = new Nevron.UI.WinForm.Controls.NButton();
            this.freetext = new Nevron.UI.WinForm.Controls.NButton();
            this.trendlines = new Nevron.UI.WinForm.Controls.NButton();
            this.ellipse = new Nevron.UI.WinForm.Controls.NButton();
            this.speedlines = new Nevron.UI.WinForm.Controls.NButton();
            this.gannfan = new Nevron.UI.WinForm.Controls.NButton();
            this.fibarcs = new Nevron.UI.WinForm.Controls.NButton();
            this.fibretracement = new Nevron.UI.WinForm.Controls.NButton();
            this.fibtimezones = new Nevron.UI.WinForm.Controls.NButton();
            this.tirone = new Nevron.UI.WinForm.Controls.NButton();
            this.quadlines = new Nevron.UI.WinForm.Controls.NButton();
            this.deletesymbol = new Nevron.UI.WinForm.Controls.NButton();
            this.downsymbol = new Nevron.UI.WinForm.Controls.NButton();
            this.m_ImageList5 = new System.Windows.Forms.ImageList(this.components);
            this.imglst_16x16 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.82109F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.14058F));
            this.tableLayoutPanel1.Controls.Add(this.freehand, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.fibfan, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.horizontalLine, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.raffregression, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rectangle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.upsymbol, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.freetext, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.trendlines, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ellipse, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.speedlines, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gannfan, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.fibarcs, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.fibretracement, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.fibtimezones, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.tirone, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.quadlines, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.deletesymbol, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.downsymbol, 7, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(365, 71);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // freehand
            // 
            this.freehand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.freehand.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freehand.ImageKey = "(none)";
            this.freehand.Location = new System.Drawing.Point(159, 38);
            this.freehand.Name = "freehand";
            this.freehand.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.freehand.Size = new System.Drawing.Size(33, 30);
            this.freehand.TabIndex = 8;
            this.toolTip1.SetToolTip(this.freehand, "Free Hand");
            this.freehand.UseVisualStyleBackColor = false;
            this.freehand.Click += new System.EventHandler(this.freehand_Click);
            this.freehand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // fibfan
            // 
            this.fibfan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fibfan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fibfan.ImageKey = "(none)";
            this.fibfan.Location = new System.Drawing.Point(81, 38);
            this.fibfan.Name = "fibfan";
            this.fibfan.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.fibfan.Size = new System.Drawing.Size(33, 30);
            this.fibfan.TabIndex = 7;
            this.toolTip1.SetToolTip(this.fibfan, "Fib Fan");
            this.fibfan.UseVisualStyleBackColor = false;
            this.fibfan.Click += new System.EventHandler(this.fibfan_Click);
            this.fibfan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // horizontalLine
            // 
            this.horizontalLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.horizontalLine.ImageKey = "(none)";
            this.horizontalLine.Location = new System.Drawing.Point(42, 38);
            this.horizontalLine.Name = "horizontalLine";
            this.horizontalLine.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.horizontalLine.Size = new System.Drawing.Size(33, 30);
            this.horizontalLine.TabIndex = 6;
            this.toolTip1.SetToolTip(this.horizontalLine, "Horizontal Line");
            this.horizontalLine.UseVisualStyleBackColor = false;
            this.horizontalLine.Click += new System.EventHandler(this.horizontalLine_Click);
            this.horizontalLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // raffregression
            // 
            this.raffregression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raffregression.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.raffregression.ImageKey = "(none)";
            this.raffregression.Location = new System.Drawing.Point(3, 38);
            this.raffregression.Name = "raffregression";
            this.raffregression.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.raffregression.Size = new System.Drawing.Size(33, 30);
            this.raffregression.TabIndex = 5;
            this.toolTip1.SetToolTip(this.raffregression, "Raff Regression");
            this.raffregression.UseVisualStyleBackColor = false;
            this.raffregression.Click += new System.EventHandler(this.raffregression_Click);
            this.raffregression.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // rectangle
            // 
            this.rectangle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rectangle.ImageKey = "(none)";
            this.rectangle.Location = new System.Drawing.Point(120, 38);
            this.rectangle.Name = "rectangle";
            this.rectangle.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.rectangle.Size = new System.Drawing.Size(33, 30);
            this.rectangle.TabIndex = 4;
            this.toolTip1.SetToolTip(this.rectangle, "Rectangle");
            this.rectangle.UseVisualStyleBackColor = false;
            this.rectangle.Click += new System.EventHandler(this.rectangle_Click);
            this.rectangle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // upsymbol
            // 
            this.upsymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upsymbol.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upsymbol.ImageKey = "(none)";
            this.upsymbol.Location = new System.Drawing.Point(237, 38);
            this.upsymbol.Name = "upsymbol";
            this.upsymbol.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.upsymbol.Size = new System.Drawing.Size(33, 30);
            this.upsymbol.TabIndex = 3;
            this.toolTip1.SetToolTip(this.upsymbol, "Buy Symbol");
            this.upsymbol.UseVisualStyleBackColor = false;
            this.upsymbol.Click += new System.EventHandler(this.upsymbol_Click);
            this.upsymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // freetext
            // 
            this.freetext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.freetext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freetext.ImageKey = "(none)";
            this.freetext.Location = new System.Drawing.Point(198, 38);
            this.freetext.Name = "freetext";
            this.freetext.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.freetext.Size = new System.Drawing.Size(33, 30);
            this.freetext.TabIndex = 2;
            this.toolTip1.SetToolTip(this.freetext, "Text");
            this.freetext.UseVisualStyleBackColor = false;
            this.freetext.Click += new System.EventHandler(this.freetext_Click);
            this.freetext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // trendlines
            // 
            this.trendlines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trendlines.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trendlines.ImageKey = "(none)";
            this.trendlines.Location = new System.Drawing.Point(3, 3);
            this.trendlines.Name = "trendlines";
            this.trendlines.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.trendlines.Size = new System.Drawing.Size(33, 29);
            this.trendlines.TabIndex = 1;
            this.toolTip1.SetToolTip(this.trendlines, "Trend Line");
            this.trendlines.UseVisualStyleBackColor = false;
            this.trendlines.Click += new System.EventHandler(this.trendlines_Click);
            this.trendlines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // ellipse
            // 
            this.ellipse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ellipse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ellipse.ImageKey = "(none)";
            this.ellipse.Location = new System.Drawing.Point(42, 3);
            this.ellipse.Name = "ellipse";
            this.ellipse.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.ellipse.Size = new System.Drawing.Size(33, 29);
            this.ellipse.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ellipse, "Ellipse");
            this.ellipse.UseVisualStyleBackColor = false;
            this.ellipse.Click += new System.EventHandler(this.ellipse_Click);
            this.ellipse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // speedlines
            // 
            this.speedlines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.speedlines.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speedlines.ImageKey = "(none)";
            this.speedlines.Location = new System.Drawing.Point(81, 3);
            this.speedlines.Name = "speedlines";
            this.speedlines.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.speedlines.Size = new System.Drawing.Size(33, 29);
            this.speedlines.TabIndex = 1;
            this.toolTip1.SetToolTip(this.speedlines, "Speed Lines");
            this.speedlines.UseVisualStyleBackColor = false;
            this.speedlines.Click += new System.EventHandler(this.speedlines_Click);
            this.speedlines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // gannfan
            // 
            this.gannfan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gannfan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gannfan.ImageKey = "(none)";
            this.gannfan.Location = new System.Drawing.Point(120, 3);
            this.gannfan.Name = "gannfan";
            this.gannfan.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.gannfan.Size = new System.Drawing.Size(33, 29);
            this.gannfan.TabIndex = 1;
            this.toolTip1.SetToolTip(this.gannfan, "Gann Fan");
            this.gannfan.UseVisualStyleBackColor = false;
            this.gannfan.Click += new System.EventHandler(this.gannfan_Click);
            this.gannfan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // fibarcs
            // 
            this.fibarcs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fibarcs.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fibarcs.ImageKey = "(none)";
            this.fibarcs.Location = new System.Drawing.Point(159, 3);
            this.fibarcs.Name = "fibarcs";
            this.fibarcs.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.fibarcs.Size = new System.Drawing.Size(33, 29);
            this.fibarcs.TabIndex = 1;
            this.toolTip1.SetToolTip(this.fibarcs, "Fib Arcs");
            this.fibarcs.UseVisualStyleBackColor = false;
            this.fibarcs.Click += new System.EventHandler(this.fibarcs_Click);
            this.fibarcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // fibretracement
            // 
            this.fibretracement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fibretracement.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fibretracement.ImageKey = "(none)";
            this.fibretracement.Location = new System.Drawing.Point(198, 3);
            this.fibretracement.Name = "fibretracement";
            this.fibretracement.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.fibretracement.Size = new System.Drawing.Size(33, 29);
            this.fibretracement.TabIndex = 1;
            this.toolTip1.SetToolTip(this.fibretracement, "Fib Retracement");
            this.fibretracement.UseVisualStyleBackColor = false;
            this.fibretracement.Click += new System.EventHandler(this.fibretracement_Click);
            this.fibretracement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // fibtimezones
            // 
            this.fibtimezones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fibtimezones.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fibtimezones.ImageKey = "(none)";
            this.fibtimezones.Location = new System.Drawing.Point(237, 3);
            this.fibtimezones.Name = "fibtimezones";
            this.fibtimezones.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.fibtimezones.Size = new System.Drawing.Size(33, 29);
            this.fibtimezones.TabIndex = 1;
            this.toolTip1.SetToolTip(this.fibtimezones, "Fib Time Zones");
            this.fibtimezones.UseVisualStyleBackColor = false;
            this.fibtimezones.Click += new System.EventHandler(this.fibtimezones_Click);
            this.fibtimezones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // tirone
            // 
            this.tirone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tirone.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tirone.ImageKey = "(none)";
            this.tirone.Location = new System.Drawing.Point(276, 3);
            this.tirone.Name = "tirone";
            this.tirone.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.tirone.Size = new System.Drawing.Size(36, 29);
            this.tirone.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tirone, "Tirone");
            this.tirone.UseVisualStyleBackColor = false;
            this.tirone.Click += new System.EventHandler(this.tirone_Click);
            this.tirone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // quadlines
            // 
            this.quadlines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quadlines.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quadlines.ImageKey = "(none)";
            this.quadlines.Location = new System.Drawing.Point(318, 3);
            this.quadlines.Name = "quadlines";
            this.quadlines.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.quadlines.Size = new System.Drawing.Size(44, 29);
            this.quadlines.TabIndex = 1;
            this.toolTip1.SetToolTip(this.quadlines, "Quad Lines");
            this.quadlines.UseVisualStyleBackColor = false;
            this.quadlines.Click += new System.EventHandler(this.quadlines_Click);
            this.quadlines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // deletesymbol
            // 
            this.deletesymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deletesymbol.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deletesymbol.ImageKey = "(none)";
            this.deletesymbol.Location = new System.Drawing.Point(318, 38);
            this.deletesymbol.Name = "deletesymbol";
            this.deletesymbol.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.deletesymbol.Size = new System.Drawing.Size(44, 30);
            this.deletesymbol.TabIndex = 1;
            this.toolTip1.SetToolTip(this.deletesymbol, "Delete Symbol");
            this.deletesymbol.UseVisualStyleBackColor = false;
            this.deletesymbol.Click += new System.EventHandler(this.deletesymbol_Click);
            this.deletesymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // downsymbol
            // 
            this.downsymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downsymbol.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downsymbol.ImageKey = "(none)";
            this.downsymbol.Location = new System.Drawing.Point(276, 38);
            this.downsymbol.Name = "downsymbol";
            this.downsymbol.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.downsymbol.Size = new System.Drawing.Size(36, 30);
            this.downsymbol.TabIndex = 1;
            this.downsymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.downsymbol, "Sell Symbol");
            this.downsymbol.UseVisualStyleBackColor = false;
            this.downsymbol.Click += new System.EventHandler(this.downsymbol_Click);
            this.downsymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            // 
            // m_ImageList5
            // 
            this.m_ImageList5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageList5.ImageStream")));
            this.m_ImageList5.TransparentColor = System.Drawing.Color.Transparent;
            this.m_ImageList5.Images.SetKeyName(0, "LineStudies_Ellipse.png");
            this.m_ImageList5.Images.SetKeyName(1, "Horizontal Line.png");
            this.m_ImageList5.Images.SetKeyName(2, "LineStudies_FibArcs.png");
            this.m_ImageList5.Images.SetKeyName(3, "LineStudies_FibFan.png");
            this.m_ImageList5.Images.SetKeyName(4, "LineStudies_FibRetracements.png");
            this.m_ImageList5.Images.SetKeyName(5, "LineStudies_FibTimeZones.png");
            this.m_ImageList5.Images.SetKeyName(6, "LineStudies_GannFan.png");
            this.m_ImageList5.Images.SetKeyName(7, "LineStudies_QuadLines.png");
            this.m_ImageList5.Images.SetKeyName(8, "LineStudies_RaffRegression.png");
            this.m_ImageList5.Images.SetKeyName(9, "LineStudies_SpeedLines.png");
            this.m_ImageList5.Images.SetKeyName(10, "LineStudies_Tirone.png");
            this.m_ImageList5.Images.SetKeyName(11, "LineStudies_TrendLine.png");
            this.m_ImageList5.Images.SetKeyName(12, "Rect.ico");
            this.m_ImageList5.Images.SetKeyName(13, "crop-landscape.png");
            this.m_ImageList5.Images.SetKeyName(14, "Vertical Line.png");
            this.m_ImageList5.Images.SetKeyName(15, "LineStudies_ErrorChannels.png");
            // 
            // imglst_16x16
            // 
            this.imglst_16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_16x16.ImageStream")));
            this.imglst_16x16.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_16x16.Images.SetKeyName(0, "3D.png");
            this.imglst_16x16.Images.SetKeyName(1, "alarm.png");
            this.imglst_16x16.Images.SetKeyName(2, "arrow_left.png");
            this.imglst_16x16.Images.SetKeyName(3, "arrow_right.png");
            this.imglst_16x16.Images.SetKeyName(4, "arrow_up.png");
            this.imglst_16x16.Images.SetKeyName(5, "backtest.png");
            this.imglst_16x16.Images.SetKeyName(6, "colors.png");
            this.imglst_16x16.Images.SetKeyName(7, "down.png");
            this.imglst_16x16.Images.SetKeyName(8, "exit.png");
            this.imglst_16x16.Images.SetKeyName(9, "floppy_disk.png");
            this.imglst_16x16.Images.SetKeyName(10, "folder_out.png");
            this.imglst_16x16.Images.SetKeyName(11, "forex.png");
            this.imglst_16x16.Images.SetKeyName(12, "help.png");
            this.imglst_16x16.Images.SetKeyName(13, "login.png");
            this.imglst_16x16.Images.SetKeyName(14, "news.png");
            this.imglst_16x16.Images.SetKeyName(15, "popout.png");
            this.imglst_16x16.Images.SetKeyName(16, "price_style_properties.png");
            this.imglst_16x16.Images.SetKeyName(17, "printer3.png");
            this.imglst_16x16.Images.SetKeyName(18, "scanner.png");
            this.imglst_16x16.Images.SetKeyName(19, "separators.png");
            this.imglst_16x16.Images.SetKeyName(20, "template.png");
            this.imglst_16x16.Images.SetKeyName(21, "text.png");
            this.imglst_16x16.Images.SetKeyName(22, "tweet.png");
            this.imglst_16x16.Images.SetKeyName(23, "web.png");
            this.imglst_16x16.Images.SetKeyName(24, "xgrid.png");
            this.imglst_16x16.Images.SetKeyName(25, "ygrid.png");
            this.imglst_16x16.Images.SetKeyName(26, "zoom_in.png");
            this.imglst_16x16.Images.SetKeyName(27, "zoom_out.png");
            this.imglst_16x16.Images.SetKeyName(28, "excel_export.png");
            this.imglst_16x16.Images.SetKeyName(29, "excel_import.png");
            this.imglst_16x16.Images.SetKeyName(30, "delete.png");
            this.imglst_16x16.Images.SetKeyName(31, "chart.png");
            this.imglst_16x16.Images.SetKeyName(32, "gesture.png");
            // 
            // ChartTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.ClientSize = new System.Drawing.Size(365, 71);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartTools";
            this.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Custom;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chart Tools";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChartTools_FormClosing);
            this.Load += new System.EventHandler(this.ChartTools_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartTools_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChartTools_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton freehand;
        private Nevron.UI.WinForm.Controls.NButton fibfan;
        private Nevron.UI.WinForm.Controls.NButton horizontalLine;
        private Nevron.UI.WinForm.Controls.NButton raffregression;
        private Nevron.UI.WinForm.Controls.NButton rectangle;
        private Nevron.UI.WinForm.Controls.NButton upsymbol;
        private Nevron.UI.WinForm.Controls.NButton freetext;
        private Nevron.UI.WinForm.Controls.NButton trendlines;
        private Nevron.UI.WinForm.Controls.NButton ellipse;
        private Nevron.UI.WinForm.Controls.NButton speedlines;
        private Nevron.UI.WinForm.Controls.NButton gannfan;
        private Nevron.UI.WinForm.Controls.NButton fibarcs;
        private Nevron.UI.WinForm.Controls.NButton fibretracement;
        private Nevron.UI.WinForm.Controls.NButton fibtimezones;
        private Nevron.UI.WinForm.Controls.NButton tirone;
        private Nevron.UI.WinForm.Controls.NButton quadlines;
        private Nevron.UI.WinForm.Controls.NButton deletesymbol;
        private Nevron.UI.WinForm.Controls.NButton downsymbol;
        private System.Windows.Forms.ImageList m_ImageList5;
        internal System.Windows.Forms.ImageList imglst_16x16;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
