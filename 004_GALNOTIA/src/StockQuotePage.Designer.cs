namespace GALNOTIA
{
    partial class StockQuotePage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQuotePage));
            this.mainpnl = new System.Windows.Forms.Panel();
            this.btnabout = new System.Windows.Forms.Button();
            this.btnpeer = new System.Windows.Forms.Button();
            this.btntech = new System.Windows.Forms.Button();
            this.btnkeyration = new System.Windows.Forms.Button();
            this.btnfinhealth = new System.Windows.Forms.Button();
            this.btnnews = new System.Windows.Forms.Button();
            this.btnmarketdata = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnswot = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BSERed = new System.Windows.Forms.Button();
            this.BSEGrn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_bse_open = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_bse_volume = new System.Windows.Forms.Label();
            this.lb_bseprevclose = new System.Windows.Forms.Label();
            this.lb_bse_low = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_bse_high = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.streamBseg = new System.Windows.Forms.Label();
            this.streamBSe = new System.Windows.Forms.Label();
            this.pnlfuture = new System.Windows.Forms.Panel();
            this.fnogrrn = new System.Windows.Forms.Button();
            this.fnored = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_future_change = new System.Windows.Forms.Label();
            this.lb_future_stream = new System.Windows.Forms.Label();
            this.lb_future_open = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_future_volume = new System.Windows.Forms.Label();
            this.lb_future_preclose = new System.Windows.Forms.Label();
            this.lb_future_low = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_future_high = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnoptionchain = new Nevron.UI.WinForm.Controls.NButton();
            this.cbnfo = new M4ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NSEGrn = new System.Windows.Forms.Button();
            this.NSERed = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.volnse = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.closnse = new System.Windows.Forms.Label();
            this.opense = new System.Windows.Forms.Label();
            this.lownse = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.highnse = new System.Windows.Forms.Label();
            this.open = new System.Windows.Forms.Label();
            this.Low = new System.Windows.Forms.Label();
            this.high = new System.Windows.Forms.Label();
            this.streamNsel = new System.Windows.Forms.Label();
            this.StreamNSE = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbfuture = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlfuture.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainpnl
            // 
            this.mainpnl.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.SetColumnSpan(this.mainpnl, 21);
            this.mainpnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainpnl.Location = new System.Drawing.Point(4, 288);
            this.mainpnl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mainpnl.Name = "mainpnl";
            this.mainpnl.Size = new System.Drawing.Size(1574, 519);
            this.mainpnl.TabIndex = 27;
            // 
            // btnabout
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnabout, 2);
            this.btnabout.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnabout.FlatAppearance.BorderSize = 0;
            this.btnabout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnabout.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnabout.Location = new System.Drawing.Point(1425, 243);
            this.btnabout.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.btnabout.Name = "btnabout";
            this.btnabout.Size = new System.Drawing.Size(155, 40);
            this.btnabout.TabIndex = 7;
            this.btnabout.Text = "About";
            this.btnabout.UseVisualStyleBackColor = false;
            this.btnabout.Click += new System.EventHandler(this.btnabt_Click);
            // 
            // btnpeer
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnpeer, 3);
            this.btnpeer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnpeer.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnpeer.FlatAppearance.BorderSize = 0;
            this.btnpeer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnpeer.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnpeer.Location = new System.Drawing.Point(900, 243);
            this.btnpeer.Margin = new System.Windows.Forms.Padding(0);
            this.btnpeer.Name = "btnpeer";
            this.btnpeer.Size = new System.Drawing.Size(225, 40);
            this.btnpeer.TabIndex = 6;
            this.btnpeer.Text = "Peer Performance";
            this.btnpeer.UseVisualStyleBackColor = false;
            this.btnpeer.Click += new System.EventHandler(this.btnpeer_Click);
            // 
            // btntech
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btntech, 3);
            this.btntech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btntech.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btntech.FlatAppearance.BorderSize = 0;
            this.btntech.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btntech.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btntech.Location = new System.Drawing.Point(225, 243);
            this.btntech.Margin = new System.Windows.Forms.Padding(0);
            this.btntech.Name = "btntech";
            this.btntech.Size = new System.Drawing.Size(225, 40);
            this.btntech.TabIndex = 2;
            this.btntech.Text = "Technical Analysis";
            this.btntech.UseVisualStyleBackColor = false;
            this.btntech.Click += new System.EventHandler(this.btntechnical_Click);
            // 
            // btnkeyration
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnkeyration, 2);
            this.btnkeyration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnkeyration.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnkeyration.FlatAppearance.BorderSize = 0;
            this.btnkeyration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnkeyration.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnkeyration.Location = new System.Drawing.Point(1125, 243);
            this.btnkeyration.Margin = new System.Windows.Forms.Padding(0);
            this.btnkeyration.Name = "btnkeyration";
            this.btnkeyration.Size = new System.Drawing.Size(150, 40);
            this.btnkeyration.TabIndex = 5;
            this.btnkeyration.Text = "Key Ratios";
            this.btnkeyration.UseVisualStyleBackColor = false;
            this.btnkeyration.Click += new System.EventHandler(this.btnkeyration_Click);
            // 
            // btnfinhealth
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnfinhealth, 3);
            this.btnfinhealth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnfinhealth.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnfinhealth.FlatAppearance.BorderSize = 0;
            this.btnfinhealth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnfinhealth.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnfinhealth.Location = new System.Drawing.Point(675, 243);
            this.btnfinhealth.Margin = new System.Windows.Forms.Padding(0);
            this.btnfinhealth.Name = "btnfinhealth";
            this.btnfinhealth.Size = new System.Drawing.Size(225, 40);
            this.btnfinhealth.TabIndex = 4;
            this.btnfinhealth.Text = "Financial Health";
            this.btnfinhealth.UseVisualStyleBackColor = false;
            this.btnfinhealth.Click += new System.EventHandler(this.mtfinancialhealth_Click);
            // 
            // btnnews
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnnews, 3);
            this.btnnews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnnews.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnnews.FlatAppearance.BorderSize = 0;
            this.btnnews.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnnews.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnnews.Location = new System.Drawing.Point(450, 243);
            this.btnnews.Margin = new System.Windows.Forms.Padding(0);
            this.btnnews.Name = "btnnews";
            this.btnnews.Size = new System.Drawing.Size(225, 40);
            this.btnnews.TabIndex = 3;
            this.btnnews.Text = "News / Events / Deals";
            this.btnnews.UseVisualStyleBackColor = false;
            this.btnnews.Click += new System.EventHandler(this.btnnews_Click);
            // 
            // btnmarketdata
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnmarketdata, 3);
            this.btnmarketdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnmarketdata.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnmarketdata.FlatAppearance.BorderSize = 0;
            this.btnmarketdata.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnmarketdata.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnmarketdata.Location = new System.Drawing.Point(2, 243);
            this.btnmarketdata.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnmarketdata.Name = "btnmarketdata";
            this.btnmarketdata.Size = new System.Drawing.Size(223, 40);
            this.btnmarketdata.TabIndex = 1;
            this.btnmarketdata.Text = "Market Data";
            this.btnmarketdata.UseVisualStyleBackColor = false;
            this.btnmarketdata.Click += new System.EventHandler(this.btnvolume_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 21;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.761904F));
            this.tableLayoutPanel1.Controls.Add(this.btnswot, 17, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnkeyration, 15, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlfuture, 14, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnmarketdata, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btntech, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnnews, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnfinhealth, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.mainpnl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnpeer, 12, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbfuture, 14, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnabout, 19, 2);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1582, 812);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            // 
            // btnswot
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnswot, 2);
            this.btnswot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnswot.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnswot.FlatAppearance.BorderSize = 0;
            this.btnswot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnswot.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnswot.Location = new System.Drawing.Point(1275, 243);
            this.btnswot.Margin = new System.Windows.Forms.Padding(0);
            this.btnswot.Name = "btnswot";
            this.btnswot.Size = new System.Drawing.Size(150, 40);
            this.btnswot.TabIndex = 6;
            this.btnswot.Text = "SWOT Analysis";
            this.btnswot.UseVisualStyleBackColor = false;
            this.btnswot.Click += new System.EventHandler(this.btnswot_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 7);
            this.panel3.Controls.Add(this.BSERed);
            this.panel3.Controls.Add(this.BSEGrn);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lb_bse_open);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.lb_bse_volume);
            this.panel3.Controls.Add(this.lb_bseprevclose);
            this.panel3.Controls.Add(this.lb_bse_low);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.lb_bse_high);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.streamBseg);
            this.panel3.Controls.Add(this.streamBSe);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(528, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(519, 197);
            this.panel3.TabIndex = 34;
            // 
            // BSERed
            // 
            this.BSERed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BSERed.ForeColor = System.Drawing.Color.Black;
            this.BSERed.Image = ((System.Drawing.Image)(resources.GetObject("BSERed.Image")));
            this.BSERed.Location = new System.Drawing.Point(18, 12);
            this.BSERed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BSERed.Name = "BSERed";
            this.BSERed.Size = new System.Drawing.Size(50, 48);
            this.BSERed.TabIndex = 24;
            this.BSERed.UseVisualStyleBackColor = true;
            // 
            // BSEGrn
            // 
            this.BSEGrn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BSEGrn.ForeColor = System.Drawing.Color.Black;
            this.BSEGrn.Image = ((System.Drawing.Image)(resources.GetObject("BSEGrn.Image")));
            this.BSEGrn.Location = new System.Drawing.Point(18, 10);
            this.BSEGrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BSEGrn.Name = "BSEGrn";
            this.BSEGrn.Size = new System.Drawing.Size(50, 48);
            this.BSEGrn.TabIndex = 25;
            this.BSEGrn.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
            this.label8.Location = new System.Drawing.Point(142, 145);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 23);
            this.label8.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.Location = new System.Drawing.Point(132, 117);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 23);
            this.label9.TabIndex = 22;
            // 
            // lb_bse_open
            // 
            this.lb_bse_open.AutoSize = true;
            this.lb_bse_open.Location = new System.Drawing.Point(432, 88);
            this.lb_bse_open.Margin = new System.Windows.Forms.Padding(15);
            this.lb_bse_open.Name = "lb_bse_open";
            this.lb_bse_open.Size = new System.Drawing.Size(35, 23);
            this.lb_bse_open.TabIndex = 12;
            this.lb_bse_open.Text = "0.0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label10.Location = new System.Drawing.Point(290, 88);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 23);
            this.label10.TabIndex = 13;
            this.label10.Text = "Open(Rs)";
            // 
            // lb_bse_volume
            // 
            this.lb_bse_volume.AutoSize = true;
            this.lb_bse_volume.Location = new System.Drawing.Point(432, 155);
            this.lb_bse_volume.Margin = new System.Windows.Forms.Padding(15);
            this.lb_bse_volume.Name = "lb_bse_volume";
            this.lb_bse_volume.Size = new System.Drawing.Size(35, 23);
            this.lb_bse_volume.TabIndex = 14;
            this.lb_bse_volume.Text = "0.0";
            // 
            // lb_bseprevclose
            // 
            this.lb_bseprevclose.AutoSize = true;
            this.lb_bseprevclose.Location = new System.Drawing.Point(432, 118);
            this.lb_bseprevclose.Margin = new System.Windows.Forms.Padding(15);
            this.lb_bseprevclose.Name = "lb_bseprevclose";
            this.lb_bseprevclose.Size = new System.Drawing.Size(35, 23);
            this.lb_bseprevclose.TabIndex = 15;
            this.lb_bseprevclose.Text = "0.0";
            // 
            // lb_bse_low
            // 
            this.lb_bse_low.AutoSize = true;
            this.lb_bse_low.Location = new System.Drawing.Point(432, 54);
            this.lb_bse_low.Margin = new System.Windows.Forms.Padding(15);
            this.lb_bse_low.Name = "lb_bse_low";
            this.lb_bse_low.Size = new System.Drawing.Size(35, 23);
            this.lb_bse_low.TabIndex = 16;
            this.lb_bse_low.Text = "0.0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label21.Location = new System.Drawing.Point(290, 155);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 23);
            this.label21.TabIndex = 17;
            this.label21.Text = "Volume";
            // 
            // lb_bse_high
            // 
            this.lb_bse_high.AutoSize = true;
            this.lb_bse_high.Location = new System.Drawing.Point(432, 17);
            this.lb_bse_high.Margin = new System.Windows.Forms.Padding(15);
            this.lb_bse_high.Name = "lb_bse_high";
            this.lb_bse_high.Size = new System.Drawing.Size(35, 23);
            this.lb_bse_high.TabIndex = 18;
            this.lb_bse_high.Text = "0.0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label23.Location = new System.Drawing.Point(290, 118);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 23);
            this.label23.TabIndex = 19;
            this.label23.Text = "Pre.close(Rs)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label24.Location = new System.Drawing.Point(290, 54);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 23);
            this.label24.TabIndex = 20;
            this.label24.Text = "Low(Rs)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label25.Location = new System.Drawing.Point(290, 17);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 23);
            this.label25.TabIndex = 21;
            this.label25.Text = "High(Rs)";
            // 
            // streamBseg
            // 
            this.streamBseg.AutoSize = true;
            this.streamBseg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.streamBseg.Location = new System.Drawing.Point(81, 40);
            this.streamBseg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.streamBseg.Name = "streamBseg";
            this.streamBseg.Size = new System.Drawing.Size(36, 25);
            this.streamBseg.TabIndex = 10;
            this.streamBseg.Text = "0.0";
            // 
            // streamBSe
            // 
            this.streamBSe.AutoSize = true;
            this.streamBSe.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.streamBSe.Location = new System.Drawing.Point(76, 5);
            this.streamBSe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.streamBSe.Name = "streamBSe";
            this.streamBSe.Size = new System.Drawing.Size(50, 32);
            this.streamBSe.TabIndex = 11;
            this.streamBSe.Text = "0.0";
            // 
            // pnlfuture
            // 
            this.pnlfuture.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.SetColumnSpan(this.pnlfuture, 7);
            this.pnlfuture.Controls.Add(this.fnogrrn);
            this.pnlfuture.Controls.Add(this.fnored);
            this.pnlfuture.Controls.Add(this.label12);
            this.pnlfuture.Controls.Add(this.label13);
            this.pnlfuture.Controls.Add(this.lb_future_change);
            this.pnlfuture.Controls.Add(this.lb_future_stream);
            this.pnlfuture.Controls.Add(this.lb_future_open);
            this.pnlfuture.Controls.Add(this.label7);
            this.pnlfuture.Controls.Add(this.lb_future_volume);
            this.pnlfuture.Controls.Add(this.lb_future_preclose);
            this.pnlfuture.Controls.Add(this.lb_future_low);
            this.pnlfuture.Controls.Add(this.label16);
            this.pnlfuture.Controls.Add(this.lb_future_high);
            this.pnlfuture.Controls.Add(this.label18);
            this.pnlfuture.Controls.Add(this.label19);
            this.pnlfuture.Controls.Add(this.label20);
            this.pnlfuture.Controls.Add(this.btnoptionchain);
            this.pnlfuture.Controls.Add(this.cbnfo);
            this.pnlfuture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlfuture.Location = new System.Drawing.Point(1053, 43);
            this.pnlfuture.Name = "pnlfuture";
            this.pnlfuture.Size = new System.Drawing.Size(526, 197);
            this.pnlfuture.TabIndex = 38;
            this.pnlfuture.Visible = false;
            // 
            // fnogrrn
            // 
            this.fnogrrn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fnogrrn.ForeColor = System.Drawing.Color.BlanchedAlmond;
            this.fnogrrn.Image = ((System.Drawing.Image)(resources.GetObject("fnogrrn.Image")));
            this.fnogrrn.Location = new System.Drawing.Point(22, 12);
            this.fnogrrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fnogrrn.Name = "fnogrrn";
            this.fnogrrn.Size = new System.Drawing.Size(50, 48);
            this.fnogrrn.TabIndex = 62;
            this.fnogrrn.UseVisualStyleBackColor = true;
            // 
            // fnored
            // 
            this.fnored.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fnored.ForeColor = System.Drawing.Color.Black;
            this.fnored.Image = ((System.Drawing.Image)(resources.GetObject("fnored.Image")));
            this.fnored.Location = new System.Drawing.Point(22, 12);
            this.fnored.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fnored.Name = "fnored";
            this.fnored.Size = new System.Drawing.Size(50, 48);
            this.fnored.TabIndex = 61;
            this.fnored.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
            this.label12.Location = new System.Drawing.Point(114, 50);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 23);
            this.label12.TabIndex = 60;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.Location = new System.Drawing.Point(104, 23);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 23);
            this.label13.TabIndex = 59;
            // 
            // lb_future_change
            // 
            this.lb_future_change.AutoSize = true;
            this.lb_future_change.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_future_change.Location = new System.Drawing.Point(86, 38);
            this.lb_future_change.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_future_change.Name = "lb_future_change";
            this.lb_future_change.Size = new System.Drawing.Size(36, 25);
            this.lb_future_change.TabIndex = 56;
            this.lb_future_change.Text = "0.0";
            // 
            // lb_future_stream
            // 
            this.lb_future_stream.AutoSize = true;
            this.lb_future_stream.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_future_stream.Location = new System.Drawing.Point(81, 5);
            this.lb_future_stream.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_future_stream.Name = "lb_future_stream";
            this.lb_future_stream.Size = new System.Drawing.Size(50, 32);
            this.lb_future_stream.TabIndex = 57;
            this.lb_future_stream.Text = "0.0";
            // 
            // lb_future_open
            // 
            this.lb_future_open.AutoSize = true;
            this.lb_future_open.Location = new System.Drawing.Point(435, 88);
            this.lb_future_open.Margin = new System.Windows.Forms.Padding(15);
            this.lb_future_open.Name = "lb_future_open";
            this.lb_future_open.Size = new System.Drawing.Size(35, 23);
            this.lb_future_open.TabIndex = 45;
            this.lb_future_open.Text = "0.0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label7.Location = new System.Drawing.Point(292, 88);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 23);
            this.label7.TabIndex = 46;
            this.label7.Text = "Open(Rs)";
            // 
            // lb_future_volume
            // 
            this.lb_future_volume.AutoSize = true;
            this.lb_future_volume.Location = new System.Drawing.Point(435, 155);
            this.lb_future_volume.Margin = new System.Windows.Forms.Padding(15);
            this.lb_future_volume.Name = "lb_future_volume";
            this.lb_future_volume.Size = new System.Drawing.Size(35, 23);
            this.lb_future_volume.TabIndex = 47;
            this.lb_future_volume.Text = "0.0";
            // 
            // lb_future_preclose
            // 
            this.lb_future_preclose.AutoSize = true;
            this.lb_future_preclose.Location = new System.Drawing.Point(435, 118);
            this.lb_future_preclose.Margin = new System.Windows.Forms.Padding(15);
            this.lb_future_preclose.Name = "lb_future_preclose";
            this.lb_future_preclose.Size = new System.Drawing.Size(35, 23);
            this.lb_future_preclose.TabIndex = 48;
            this.lb_future_preclose.Text = "0.0";
            // 
            // lb_future_low
            // 
            this.lb_future_low.AutoSize = true;
            this.lb_future_low.Location = new System.Drawing.Point(435, 54);
            this.lb_future_low.Margin = new System.Windows.Forms.Padding(15);
            this.lb_future_low.Name = "lb_future_low";
            this.lb_future_low.Size = new System.Drawing.Size(35, 23);
            this.lb_future_low.TabIndex = 49;
            this.lb_future_low.Text = "0.0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label16.Location = new System.Drawing.Point(292, 155);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 23);
            this.label16.TabIndex = 50;
            this.label16.Text = "Volume";
            // 
            // lb_future_high
            // 
            this.lb_future_high.AutoSize = true;
            this.lb_future_high.Location = new System.Drawing.Point(435, 17);
            this.lb_future_high.Margin = new System.Windows.Forms.Padding(15);
            this.lb_future_high.Name = "lb_future_high";
            this.lb_future_high.Size = new System.Drawing.Size(35, 23);
            this.lb_future_high.TabIndex = 51;
            this.lb_future_high.Text = "0.0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label18.Location = new System.Drawing.Point(292, 118);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 23);
            this.label18.TabIndex = 52;
            this.label18.Text = "Pre.close(Rs)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label19.Location = new System.Drawing.Point(292, 54);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 23);
            this.label19.TabIndex = 53;
            this.label19.Text = "Low(Rs)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label20.Location = new System.Drawing.Point(292, 17);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 23);
            this.label20.TabIndex = 54;
            this.label20.Text = "High(Rs)";
            // 
            // btnoptionchain
            // 
            this.btnoptionchain.Location = new System.Drawing.Point(12, 150);
            this.btnoptionchain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnoptionchain.Name = "btnoptionchain";
            this.btnoptionchain.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
            this.btnoptionchain.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.btnoptionchain.Size = new System.Drawing.Size(164, 35);
            this.btnoptionchain.TabIndex = 33;
            this.btnoptionchain.Text = "Option Chain";
            this.btnoptionchain.UseVisualStyleBackColor = false;
            this.btnoptionchain.Click += new System.EventHandler(this.btnoptionchain_Click);
            // 
            // cbnfo
            // 
            this.cbnfo.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbnfo.BackColor = System.Drawing.Color.Black;
            this.cbnfo.BorderBrushColor = System.Drawing.Color.Black;
            this.cbnfo.BorderColor = System.Drawing.Color.Orange;
            this.cbnfo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbnfo.ButtonColor = System.Drawing.Color.Transparent;
            this.cbnfo.ForeColor = System.Drawing.Color.White;
            this.cbnfo.Location = new System.Drawing.Point(12, 106);
            this.cbnfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbnfo.Name = "cbnfo";
            this.cbnfo.Size = new System.Drawing.Size(162, 31);
            this.cbnfo.TabIndex = 30;
            this.cbnfo.SelectedIndexChanged += new System.EventHandler(this.cbnfo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 7);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(519, 34);
            this.label2.TabIndex = 32;
            this.label2.Text = "NSE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 7);
            this.panel2.Controls.Add(this.NSEGrn);
            this.panel2.Controls.Add(this.NSERed);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.volnse);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.closnse);
            this.panel2.Controls.Add(this.opense);
            this.panel2.Controls.Add(this.lownse);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.highnse);
            this.panel2.Controls.Add(this.open);
            this.panel2.Controls.Add(this.Low);
            this.panel2.Controls.Add(this.high);
            this.panel2.Controls.Add(this.streamNsel);
            this.panel2.Controls.Add(this.StreamNSE);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(519, 197);
            this.panel2.TabIndex = 33;
            // 
            // NSEGrn
            // 
            this.NSEGrn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NSEGrn.ForeColor = System.Drawing.Color.BlanchedAlmond;
            this.NSEGrn.Image = ((System.Drawing.Image)(resources.GetObject("NSEGrn.Image")));
            this.NSEGrn.Location = new System.Drawing.Point(20, 14);
            this.NSEGrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NSEGrn.Name = "NSEGrn";
            this.NSEGrn.Size = new System.Drawing.Size(50, 48);
            this.NSEGrn.TabIndex = 14;
            this.NSEGrn.UseVisualStyleBackColor = true;
            // 
            // NSERed
            // 
            this.NSERed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NSERed.ForeColor = System.Drawing.Color.Black;
            this.NSERed.Image = ((System.Drawing.Image)(resources.GetObject("NSERed.Image")));
            this.NSERed.Location = new System.Drawing.Point(20, 12);
            this.NSERed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NSERed.Name = "NSERed";
            this.NSERed.Size = new System.Drawing.Size(50, 48);
            this.NSERed.TabIndex = 13;
            this.NSERed.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.Location = new System.Drawing.Point(26, 40);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 23);
            this.label5.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 23);
            this.label4.TabIndex = 11;
            // 
            // volnse
            // 
            this.volnse.AutoSize = true;
            this.volnse.Location = new System.Drawing.Point(430, 155);
            this.volnse.Margin = new System.Windows.Forms.Padding(15);
            this.volnse.Name = "volnse";
            this.volnse.Size = new System.Drawing.Size(35, 23);
            this.volnse.TabIndex = 10;
            this.volnse.Text = "0.0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label6.Location = new System.Drawing.Point(288, 88);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 23);
            this.label6.TabIndex = 10;
            this.label6.Text = "Open(Rs)";
            // 
            // closnse
            // 
            this.closnse.AutoSize = true;
            this.closnse.Location = new System.Drawing.Point(430, 118);
            this.closnse.Margin = new System.Windows.Forms.Padding(15);
            this.closnse.Name = "closnse";
            this.closnse.Size = new System.Drawing.Size(35, 23);
            this.closnse.TabIndex = 10;
            this.closnse.Text = "0.0";
            // 
            // opense
            // 
            this.opense.AutoSize = true;
            this.opense.Location = new System.Drawing.Point(430, 88);
            this.opense.Margin = new System.Windows.Forms.Padding(15);
            this.opense.Name = "opense";
            this.opense.Size = new System.Drawing.Size(35, 23);
            this.opense.TabIndex = 10;
            this.opense.Text = "0.0";
            // 
            // lownse
            // 
            this.lownse.AutoSize = true;
            this.lownse.Location = new System.Drawing.Point(430, 54);
            this.lownse.Margin = new System.Windows.Forms.Padding(15);
            this.lownse.Name = "lownse";
            this.lownse.Size = new System.Drawing.Size(35, 23);
            this.lownse.TabIndex = 10;
            this.lownse.Text = "0.0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.label11.Location = new System.Drawing.Point(288, 155);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 23);
            this.label11.TabIndex = 10;
            this.label11.Text = "Volume";
            // 
            // highnse
            // 
            this.highnse.AutoSize = true;
            this.highnse.Location = new System.Drawing.Point(430, 17);
            this.highnse.Margin = new System.Windows.Forms.Padding(15);
            this.highnse.Name = "highnse";
            this.highnse.Size = new System.Drawing.Size(35, 23);
            this.highnse.TabIndex = 10;
            this.highnse.Text = "0.0";
            // 
            // open
            // 
            this.open.AutoSize = true;
            this.open.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.open.Location = new System.Drawing.Point(288, 118);
            this.open.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(110, 23);
            this.open.TabIndex = 10;
            this.open.Text = "Pre.close(Rs)";
            // 
            // Low
            // 
            this.Low.AutoSize = true;
            this.Low.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.Low.Location = new System.Drawing.Point(288, 54);
            this.Low.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Low.Name = "Low";
            this.Low.Size = new System.Drawing.Size(73, 23);
            this.Low.TabIndex = 10;
            this.Low.Text = "Low(Rs)";
            // 
            // high
            // 
            this.high.AutoSize = true;
            this.high.ForeColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.high.Location = new System.Drawing.Point(288, 17);
            this.high.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.high.Name = "high";
            this.high.Size = new System.Drawing.Size(79, 23);
            this.high.TabIndex = 10;
            this.high.Text = "High(Rs)";
            // 
            // streamNsel
            // 
            this.streamNsel.AutoSize = true;
            this.streamNsel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.streamNsel.Location = new System.Drawing.Point(82, 40);
            this.streamNsel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.streamNsel.Name = "streamNsel";
            this.streamNsel.Size = new System.Drawing.Size(36, 25);
            this.streamNsel.TabIndex = 9;
            this.streamNsel.Text = "0.0";
            // 
            // StreamNSE
            // 
            this.StreamNSE.AutoSize = true;
            this.StreamNSE.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StreamNSE.Location = new System.Drawing.Point(78, 5);
            this.StreamNSE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.StreamNSE.Name = "StreamNSE";
            this.StreamNSE.Size = new System.Drawing.Size(50, 32);
            this.StreamNSE.TabIndex = 9;
            this.StreamNSE.Text = "0.0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 7);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(528, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(519, 34);
            this.label1.TabIndex = 35;
            this.label1.Text = "BSE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbfuture
            // 
            this.lbfuture.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbfuture, 7);
            this.lbfuture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbfuture.Location = new System.Drawing.Point(1053, 3);
            this.lbfuture.Margin = new System.Windows.Forms.Padding(3);
            this.lbfuture.Name = "lbfuture";
            this.lbfuture.Size = new System.Drawing.Size(526, 34);
            this.lbfuture.TabIndex = 36;
            this.lbfuture.Text = "FUTURE";
            this.lbfuture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbfuture.Visible = false;
            // 
            // StockQuotePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StockQuotePage";
            this.Size = new System.Drawing.Size(1582, 812);
            this.Load += new System.EventHandler(this.StockQuotePage_Load);
            this.Leave += new System.EventHandler(this.StockQuotePage_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlfuture.ResumeLayout(false);
            this.pnlfuture.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel mainpnl;
        private System.Windows.Forms.Button btnabout;
        private System.Windows.Forms.Button btnpeer;
        private System.Windows.Forms.Button btntech;
        private System.Windows.Forms.Button btnkeyration;
        private System.Windows.Forms.Button btnfinhealth;
        private System.Windows.Forms.Button btnnews;
        private System.Windows.Forms.Button btnmarketdata;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label streamBseg;
        private System.Windows.Forms.Label streamBSe;
        private System.Windows.Forms.Label volnse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label closnse;
        private System.Windows.Forms.Label opense;
        private System.Windows.Forms.Label lownse;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label highnse;
        private System.Windows.Forms.Label open;
        private System.Windows.Forms.Label Low;
        private System.Windows.Forms.Label high;
        private System.Windows.Forms.Label streamNsel;
        private System.Windows.Forms.Label StreamNSE;
        private System.Windows.Forms.Label lb_bse_open;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lb_bse_volume;
        private System.Windows.Forms.Label lb_bseprevclose;
        private System.Windows.Forms.Label lb_bse_low;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lb_bse_high;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlfuture;
        private System.Windows.Forms.Label lb_future_change;
        private System.Windows.Forms.Label lb_future_stream;
        private System.Windows.Forms.Label lb_future_open;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_future_volume;
        private System.Windows.Forms.Label lb_future_preclose;
        private System.Windows.Forms.Label lb_future_low;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_future_high;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Nevron.UI.WinForm.Controls.NButton btnoptionchain;
        public M4ComboBox cbnfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbfuture;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BSERed;
        private System.Windows.Forms.Button BSEGrn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button fnogrrn;
        private System.Windows.Forms.Button fnored;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button NSEGrn;
        private System.Windows.Forms.Button NSERed;
        private System.Windows.Forms.Button btnswot;
    }
}
