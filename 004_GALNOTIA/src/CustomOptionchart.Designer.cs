namespace GALNOTIA
{
    partial class CustomOptionchart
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.cbcall = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lboicall = new System.Windows.Forms.Label();
            this.lboiput = new System.Windows.Forms.Label();
            this.cbput = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbltpcall = new System.Windows.Forms.Label();
            this.bcceltp = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbltpput = new System.Windows.Forms.Label();
            this.cbputltp = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbivcall = new System.Windows.Forms.Label();
            this.ceiv = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbivput = new System.Windows.Forms.Label();
            this.peiv = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbvolcall = new System.Windows.Forms.Label();
            this.lbvolput = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbonemin = new System.Windows.Forms.Label();
            this.lb3min = new System.Windows.Forms.Label();
            this.lb5min = new System.Windows.Forms.Label();
            this.lb30min = new System.Windows.Forms.Label();
            this.lb1hr = new System.Windows.Forms.Label();
            this.lb1day = new System.Windows.Forms.Label();
            this.lb1Week = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbtime = new System.Windows.Forms.Label();
            this.lbdate = new System.Windows.Forms.Label();
            this.drstrikeprice = new M4ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.optionchnchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartdup = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.optionchnchart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartdup).BeginInit();
            this.SuspendLayout();

            // cbcall
            this.cbcall.AutoSize = true;
            this.cbcall.ButtonProperties.BorderOffset = 2;
            this.cbcall.Location = new System.Drawing.Point(192, 9);
            this.cbcall.Name = "cbcall";
            this.cbcall.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbcall.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbcall.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.cbcall.Size = new System.Drawing.Size(15, 14);
            this.cbcall.TabIndex = 44;
            this.cbcall.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.cbcall.Click += new System.EventHandler(this.cbcall_Click);
            this.cbcall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lboicall
            this.lboicall.AutoSize = true;
            this.lboicall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboicall.ForeColor = System.Drawing.Color.White;
            this.lboicall.Location = new System.Drawing.Point(211, 10);
            this.lboicall.Margin = new System.Windows.Forms.Padding(1);
            this.lboicall.Name = "lboicall";
            this.lboicall.Size = new System.Drawing.Size(48, 13);
            this.lboicall.TabIndex = 45;
            this.lboicall.Text = "OI : 0.00";
            this.lboicall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lboiput
            this.lboiput.AutoSize = true;
            this.lboiput.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboiput.ForeColor = System.Drawing.Color.White;
            this.lboiput.Location = new System.Drawing.Point(211, 33);
            this.lboiput.Margin = new System.Windows.Forms.Padding(1);
            this.lboiput.Name = "lboiput";
            this.lboiput.Size = new System.Drawing.Size(48, 13);
            this.lboiput.TabIndex = 47;
            this.lboiput.Text = "OI : 0.00";
            this.lboiput.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // cbput
            this.cbput.AutoSize = true;
            this.cbput.ButtonProperties.BorderOffset = 2;
            this.cbput.Location = new System.Drawing.Point(192, 32);
            this.cbput.Name = "cbput";
            this.cbput.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbput.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbput.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.cbput.Size = new System.Drawing.Size(15, 14);
            this.cbput.TabIndex = 46;
            this.cbput.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.cbput.Click += new System.EventHandler(this.cbcall_Click);
            this.cbput.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbltpcall
            this.lbltpcall.AutoSize = true;
            this.lbltpcall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltpcall.ForeColor = System.Drawing.Color.Lime;
            this.lbltpcall.Location = new System.Drawing.Point(346, 10);
            this.lbltpcall.Margin = new System.Windows.Forms.Padding(1);
            this.lbltpcall.Name = "lbltpcall";
            this.lbltpcall.Size = new System.Drawing.Size(55, 13);
            this.lbltpcall.TabIndex = 49;
            this.lbltpcall.Text = "LTP : 0.00";
            this.lbltpcall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // bcceltp
            this.bcceltp.AutoSize = true;
            this.bcceltp.ButtonProperties.BorderOffset = 2;
            this.bcceltp.Location = new System.Drawing.Point(327, 10);
            this.bcceltp.Name = "bcceltp";
            this.bcceltp.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.bcceltp.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.bcceltp.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.bcceltp.Size = new System.Drawing.Size(15, 14);
            this.bcceltp.TabIndex = 48;
            this.bcceltp.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.bcceltp.Click += new System.EventHandler(this.cbcall_Click);
            this.bcceltp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbltpput
            this.lbltpput.AutoSize = true;
            this.lbltpput.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltpput.ForeColor = System.Drawing.Color.Yellow;
            this.lbltpput.Location = new System.Drawing.Point(346, 32);
            this.lbltpput.Margin = new System.Windows.Forms.Padding(1);
            this.lbltpput.Name = "lbltpput";
            this.lbltpput.Size = new System.Drawing.Size(55, 13);
            this.lbltpput.TabIndex = 51;
            this.lbltpput.Text = "LTP : 0.00";
            this.lbltpput.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // cbputltp
            this.cbputltp.AutoSize = true;
            this.cbputltp.ButtonProperties.BorderOffset = 2;
            this.cbputltp.Location = new System.Drawing.Point(327, 32);
            this.cbputltp.Name = "cbputltp";
            this.cbputltp.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbputltp.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.cbputltp.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.cbputltp.Size = new System.Drawing.Size(15, 14);
            this.cbputltp.TabIndex = 50;
            this.cbputltp.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.cbputltp.Click += new System.EventHandler(this.cbcall_Click);
            this.cbputltp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbivcall
            this.lbivcall.AutoSize = true;
            this.lbivcall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbivcall.ForeColor = System.Drawing.Color.Purple;
            this.lbivcall.Location = new System.Drawing.Point(490, 10);
            this.lbivcall.Margin = new System.Windows.Forms.Padding(1);
            this.lbivcall.Name = "lbivcall";
            this.lbivcall.Size = new System.Drawing.Size(47, 13);
            this.lbivcall.TabIndex = 53;
            this.lbivcall.Text = "IV : 0.00";
            this.lbivcall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // ceiv
            this.ceiv.AutoSize = true;
            this.ceiv.ButtonProperties.BorderOffset = 2;
            this.ceiv.Location = new System.Drawing.Point(471, 9);
            this.ceiv.Name = "ceiv";
            this.ceiv.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ceiv.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ceiv.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.ceiv.Size = new System.Drawing.Size(15, 14);
            this.ceiv.TabIndex = 52;
            this.ceiv.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.ceiv.Click += new System.EventHandler(this.cbcall_Click);
            this.ceiv.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbivput
            this.lbivput.AutoSize = true;
            this.lbivput.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbivput.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbivput.Location = new System.Drawing.Point(490, 31);
            this.lbivput.Margin = new System.Windows.Forms.Padding(1);
            this.lbivput.Name = "lbivput";
            this.lbivput.Size = new System.Drawing.Size(47, 13);
            this.lbivput.TabIndex = 55;
            this.lbivput.Text = "IV : 0.00";
            this.lbivput.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // peiv
            this.peiv.AutoSize = true;
            this.peiv.ButtonProperties.BorderOffset = 2;
            this.peiv.Location = new System.Drawing.Point(471, 31);
            this.peiv.Name = "peiv";
            this.peiv.Palette.CheckedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.CheckedLight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.Control = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.Highlight = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.HighlightDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.MenuText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.PressedDark = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.Palette.Window = System.Drawing.Color.FromArgb(0, 0, 0);
            this.peiv.Palette.WindowText = System.Drawing.Color.FromArgb(248, 248, 248);
            this.peiv.PaletteInheritance = default(Nevron.UI.WinForm.Controls.PaletteInheritance);
            this.peiv.Size = new System.Drawing.Size(15, 14);
            this.peiv.TabIndex = 54;
            this.peiv.CheckedChanged += new System.EventHandler(this.cbcall_CheckedChanged);
            this.peiv.Click += new System.EventHandler(this.cbcall_Click);
            this.peiv.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbvolcall
            this.lbvolcall.AutoSize = true;
            this.lbvolcall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbvolcall.ForeColor = System.Drawing.Color.White;
            this.lbvolcall.Location = new System.Drawing.Point(601, 9);
            this.lbvolcall.Margin = new System.Windows.Forms.Padding(1);
            this.lbvolcall.Name = "lbvolcall";
            this.lbvolcall.Size = new System.Drawing.Size(76, 13);
            this.lbvolcall.TabIndex = 57;
            this.lbvolcall.Text = "Volume : 0.00";
            this.lbvolcall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbvolput
            this.lbvolput.AutoSize = true;
            this.lbvolput.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbvolput.ForeColor = System.Drawing.Color.White;
            this.lbvolput.Location = new System.Drawing.Point(601, 31);
            this.lbvolput.Margin = new System.Windows.Forms.Padding(1);
            this.lbvolput.Name = "lbvolput";
            this.lbvolput.Size = new System.Drawing.Size(76, 13);
            this.lbvolput.TabIndex = 59;
            this.lbvolput.Text = "Volume : 0.00";
            this.lbvolput.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // label9
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.label9.Location = new System.Drawing.Point(160, 10);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 60;
            this.label9.Text = "CALL";
            this.label9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label10.Location = new System.Drawing.Point(160, 32);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "PUT";
            this.label10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbonemin
            this.lbonemin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbonemin.AutoSize = true;
            this.lbonemin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbonemin.ForeColor = System.Drawing.Color.Silver;
            this.lbonemin.Location = new System.Drawing.Point(782, 33);
            this.lbonemin.Margin = new System.Windows.Forms.Padding(1);
            this.lbonemin.Name = "lbonemin";
            this.lbonemin.Size = new System.Drawing.Size(24, 13);
            this.lbonemin.TabIndex = 64;
            this.lbonemin.Text = "1M";
            this.lbonemin.Click += new System.EventHandler(this.lbonemin_Click);
            this.lbonemin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb3min
            this.lb3min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb3min.AutoSize = true;
            this.lb3min.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb3min.ForeColor = System.Drawing.Color.Silver;
            this.lb3min.Location = new System.Drawing.Point(816, 33);
            this.lb3min.Margin = new System.Windows.Forms.Padding(1);
            this.lb3min.Name = "lb3min";
            this.lb3min.Size = new System.Drawing.Size(24, 13);
            this.lb3min.TabIndex = 65;
            this.lb3min.Text = "3M";
            this.lb3min.Click += new System.EventHandler(this.lb3min_Click);
            this.lb3min.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb5min
            this.lb5min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb5min.AutoSize = true;
            this.lb5min.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb5min.ForeColor = System.Drawing.Color.Silver;
            this.lb5min.Location = new System.Drawing.Point(850, 33);
            this.lb5min.Margin = new System.Windows.Forms.Padding(1);
            this.lb5min.Name = "lb5min";
            this.lb5min.Size = new System.Drawing.Size(24, 13);
            this.lb5min.TabIndex = 66;
            this.lb5min.Text = "5M";
            this.lb5min.Click += new System.EventHandler(this.lb5min_Click);
            this.lb5min.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb30min
            this.lb30min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb30min.AutoSize = true;
            this.lb30min.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb30min.ForeColor = System.Drawing.Color.Silver;
            this.lb30min.Location = new System.Drawing.Point(884, 33);
            this.lb30min.Margin = new System.Windows.Forms.Padding(1);
            this.lb30min.Name = "lb30min";
            this.lb30min.Size = new System.Drawing.Size(29, 13);
            this.lb30min.TabIndex = 67;
            this.lb30min.Text = "30m";
            this.lb30min.Click += new System.EventHandler(this.lb30min_Click);
            this.lb30min.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb1hr
            this.lb1hr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb1hr.AutoSize = true;
            this.lb1hr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb1hr.ForeColor = System.Drawing.Color.Silver;
            this.lb1hr.Location = new System.Drawing.Point(923, 33);
            this.lb1hr.Margin = new System.Windows.Forms.Padding(1);
            this.lb1hr.Name = "lb1hr";
            this.lb1hr.Size = new System.Drawing.Size(28, 13);
            this.lb1hr.TabIndex = 68;
            this.lb1hr.Text = "1HR";
            this.lb1hr.Click += new System.EventHandler(this.lb1hr_Click);
            this.lb1hr.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb1day
            this.lb1day.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb1day.AutoSize = true;
            this.lb1day.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb1day.ForeColor = System.Drawing.Color.Silver;
            this.lb1day.Location = new System.Drawing.Point(961, 33);
            this.lb1day.Margin = new System.Windows.Forms.Padding(1);
            this.lb1day.Name = "lb1day";
            this.lb1day.Size = new System.Drawing.Size(33, 13);
            this.lb1day.TabIndex = 69;
            this.lb1day.Text = "1Day";
            this.lb1day.Click += new System.EventHandler(this.lb1day_Click);
            this.lb1day.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lb1Week
            this.lb1Week.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb1Week.AutoSize = true;
            this.lb1Week.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb1Week.ForeColor = System.Drawing.Color.Silver;
            this.lb1Week.Location = new System.Drawing.Point(1004, 33);
            this.lb1Week.Margin = new System.Windows.Forms.Padding(1);
            this.lb1Week.Name = "lb1Week";
            this.lb1Week.Size = new System.Drawing.Size(24, 13);
            this.lb1Week.TabIndex = 70;
            this.lb1Week.Text = "1W";
            this.lb1Week.Click += new System.EventHandler(this.lb1Week_Click);
            this.lb1Week.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(8, 5);
            this.label11.Margin = new System.Windows.Forms.Padding(1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Strike Price";
            this.label11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // panel1
            this.panel1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.panel1.Controls.Add(this.lbtime);
            this.panel1.Controls.Add(this.lbdate);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cbcall);
            this.panel1.Controls.Add(this.lboicall);
            this.panel1.Controls.Add(this.lb1Week);
            this.panel1.Controls.Add(this.cbput);
            this.panel1.Controls.Add(this.lb1day);
            this.panel1.Controls.Add(this.lboiput);
            this.panel1.Controls.Add(this.lb1hr);
            this.panel1.Controls.Add(this.bcceltp);
            this.panel1.Controls.Add(this.lb30min);
            this.panel1.Controls.Add(this.lbltpcall);
            this.panel1.Controls.Add(this.lb5min);
            this.panel1.Controls.Add(this.cbputltp);
            this.panel1.Controls.Add(this.lb3min);
            this.panel1.Controls.Add(this.lbltpput);
            this.panel1.Controls.Add(this.lbonemin);
            this.panel1.Controls.Add(this.ceiv);
            this.panel1.Controls.Add(this.drstrikeprice);
            this.panel1.Controls.Add(this.lbivcall);
            this.panel1.Controls.Add(this.peiv);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lbivput);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lbvolcall);
            this.panel1.Controls.Add(this.lbvolput);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1053, 64);
            this.panel1.TabIndex = 73;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // lbtime
            this.lbtime.AutoSize = true;
            this.lbtime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbtime.ForeColor = System.Drawing.Color.White;
            this.lbtime.Location = new System.Drawing.Point(923, 10);
            this.lbtime.Margin = new System.Windows.Forms.Padding(1);
            this.lbtime.Name = "lbtime";
            this.lbtime.Size = new System.Drawing.Size(62, 13);
            this.lbtime.TabIndex = 74;
            this.lbtime.Text = "Time : 0.00";

            // lbdate
            this.lbdate.AutoSize = true;
            this.lbdate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbdate.ForeColor = System.Drawing.Color.White;
            this.lbdate.Location = new System.Drawing.Point(782, 10);
            this.lbdate.Margin = new System.Windows.Forms.Padding(1);
            this.lbdate.Name = "lbdate";
            this.lbdate.Size = new System.Drawing.Size(61, 13);
            this.lbdate.TabIndex = 73;
            this.lbdate.Text = "Date : 0.00";

            // drstrikeprice
            this.drstrikeprice.ArrowBrushColor = System.Drawing.Color.Transparent;
            this.drstrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.drstrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.drstrikeprice.BackColor = System.Drawing.Color.Black;
            this.drstrikeprice.BorderBrushColor = System.Drawing.Color.Black;
            this.drstrikeprice.BorderColor = System.Drawing.Color.Orange;
            this.drstrikeprice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.drstrikeprice.ButtonColor = System.Drawing.Color.Transparent;
            this.drstrikeprice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drstrikeprice.ForeColor = System.Drawing.Color.White;
            this.drstrikeprice.FormattingEnabled = true;
            this.drstrikeprice.Location = new System.Drawing.Point(8, 25);
            this.drstrikeprice.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.drstrikeprice.Name = "drstrikeprice";
            this.drstrikeprice.Size = new System.Drawing.Size(118, 21);
            this.drstrikeprice.TabIndex = 63;
            this.drstrikeprice.SelectedIndexChanged += new System.EventHandler(this.drstrikeprice_SelectedIndexChanged);
            this.drstrikeprice.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1059, 486);
            this.tableLayoutPanel1.TabIndex = 74;
            this.tableLayoutPanel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.optionchnchart);
            this.flowLayoutPanel1.Controls.Add(this.chartdup);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 73);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1053, 410);
            this.flowLayoutPanel1.TabIndex = 73;
            this.flowLayoutPanel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // optionchnchart
            this.optionchnchart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.optionchnchart.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX2.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX2.MajorGrid.LineWidth = 0;
            chartArea1.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Open Interest";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MajorGrid.LineWidth = 0;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.DimGray;
            chartArea1.Name = "ChartArea1";
            this.optionchnchart.ChartAreas.Add(chartArea1);
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Black;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = System.Drawing.Color.White;
            legend1.IsEquallySpacedItems = true;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.optionchnchart.Legends.Add(legend1);
            this.optionchnchart.Location = new System.Drawing.Point(3, 3);
            this.optionchnchart.Name = "optionchnchart";
            this.optionchnchart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.FromArgb(0, 192, 192);
            series1.CustomProperties = "PointWidth=0.6";
            series1.Legend = "Legend1";
            series1.Name = "Call";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            series2.CustomProperties = "PointWidth=0.6";
            series2.Legend = "Legend1";
            series2.Name = "Put";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Lime;
            series3.Legend = "Legend1";
            series3.Name = "CELTP";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Yellow;
            series4.Legend = "Legend1";
            series4.Name = "PELTP";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Purple;
            series5.Legend = "Legend1";
            series5.Name = "CEIV";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.OrangeRed;
            series6.Legend = "Legend1";
            series6.Name = "PEIV";
            this.optionchnchart.Series.Add(series1);
            this.optionchnchart.Series.Add(series2);
            this.optionchnchart.Series.Add(series3);
            this.optionchnchart.Series.Add(series4);
            this.optionchnchart.Series.Add(series5);
            this.optionchnchart.Series.Add(series6);
            this.optionchnchart.Size = new System.Drawing.Size(977, 411);
            this.optionchnchart.TabIndex = 62;
            this.optionchnchart.Text = "Option Chain Chart";
            this.optionchnchart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.optionchnchart_MouseMove);
            this.optionchnchart.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // chartdup
            this.chartdup.BackColor = System.Drawing.Color.Black;
            chartArea2.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX.LabelStyle.Interval = 0D;
            chartArea2.AxisX.LabelStyle.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorGrid.LineWidth = 0;
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisX2.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX2.IsLabelAutoFit = false;
            chartArea2.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX2.MajorGrid.LineWidth = 0;
            chartArea2.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea2.AxisY.MajorGrid.LineWidth = 0;
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated90;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea2.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisY2.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY2.IsLabelAutoFit = false;
            chartArea2.AxisY2.LabelAutoFitMinFontSize = 5;
            chartArea2.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MajorGrid.LineWidth = 0;
            chartArea2.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.BackSecondaryColor = System.Drawing.Color.White;
            chartArea2.BorderColor = System.Drawing.Color.DimGray;
            chartArea2.BorderWidth = 0;
            chartArea2.Name = "ChartArea1";
            this.chartdup.ChartAreas.Add(chartArea2);
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.BackColor = System.Drawing.Color.Black;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend2.ForeColor = System.Drawing.Color.White;
            legend2.IsEquallySpacedItems = true;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            this.chartdup.Legends.Add(legend2);
            this.chartdup.Location = new System.Drawing.Point(986, 3);
            this.chartdup.Name = "chartdup";
            this.chartdup.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Black;
            series7.IsVisibleInLegend = false;
            series7.Legend = "Legend1";
            series7.Name = "Series1";
            this.chartdup.Series.Add(series7);
            this.chartdup.Size = new System.Drawing.Size(63, 411);
            this.chartdup.TabIndex = 63;
            this.chartdup.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ceiv_PreviewKeyDown);

            // CustomOptionchart
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CustomOptionchart";
            this.Size = new System.Drawing.Size(1059, 486);
            this.Load += new System.EventHandler(this.CustomOptionchart_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.optionchnchart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartdup).EndInit();
            this.ResumeLayout(false);
        }

        private Nevron.UI.WinForm.Controls.NCheckBox cbcall;
        private System.Windows.Forms.Label lboicall;
        private System.Windows.Forms.Label lboiput;
        private Nevron.UI.WinForm.Controls.NCheckBox cbput;
        private System.Windows.Forms.Label lbltpcall;
        private Nevron.UI.WinForm.Controls.NCheckBox bcceltp;
        private System.Windows.Forms.Label lbltpput;
        private Nevron.UI.WinForm.Controls.NCheckBox cbputltp;
        private System.Windows.Forms.Label lbivcall;
        private Nevron.UI.WinForm.Controls.NCheckBox ceiv;
        private System.Windows.Forms.Label lbivput;
        private Nevron.UI.WinForm.Controls.NCheckBox peiv;
        private System.Windows.Forms.Label lbvolcall;
        private System.Windows.Forms.Label lbvolput;
        private System.Windows.Forms.Label label10;
        private M4ComboBox drstrikeprice;
        private System.Windows.Forms.Label lbonemin;
        private System.Windows.Forms.Label lb3min;
        private System.Windows.Forms.Label lb5min;
        private System.Windows.Forms.Label lb30min;
        private System.Windows.Forms.Label lb1hr;
        private System.Windows.Forms.Label lb1day;
        private System.Windows.Forms.Label lb1Week;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart optionchnchart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartdup;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbtime;
        private System.Windows.Forms.Label lbdate;
    }
}
