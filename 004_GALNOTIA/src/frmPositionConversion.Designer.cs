namespace GALNOTIA
{
    partial class frmPositionConversion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPositionConversion));
            this.btnok = new Nevron.UI.WinForm.Controls.NButton();
            this.nGroupBox2 = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.nRichTextLabel25 = new System.Windows.Forms.Label();
            this.cbpcode = new Nevron.UI.WinForm.Controls.NComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbluserid = new System.Windows.Forms.Label();
            this.nRichTextLabel1 = new System.Windows.Forms.Label();
            this.lblparticipantcode = new System.Windows.Forms.Label();
            this.nRichTextLabel2 = new System.Windows.Forms.Label();
            this.lbltradedate = new System.Windows.Forms.Label();
            this.nRichTextLabel3 = new System.Windows.Forms.Label();
            this.lbltradetime = new System.Windows.Forms.Label();
            this.nRichTextLabel4 = new System.Windows.Forms.Label();
            this.lbltradeid = new System.Windows.Forms.Label();
            this.nRichTextLabel5 = new System.Windows.Forms.Label();
            this.lblrequestid = new System.Windows.Forms.Label();
            this.nRichTextLabel6 = new System.Windows.Forms.Label();
            this.lblexchangeorderno = new System.Windows.Forms.Label();
            this.nRichTextLabel7 = new System.Windows.Forms.Label();
            this.lblextrimeorderno = new System.Windows.Forms.Label();
            this.nRichTextLabel8 = new System.Windows.Forms.Label();
            this.lbltradestatus = new System.Windows.Forms.Label();
            this.nRichTextLabel16 = new System.Windows.Forms.Label();
            this.lbltradeprice = new System.Windows.Forms.Label();
            this.nRichTextLabel15 = new System.Windows.Forms.Label();
            this.lblpendingqty = new System.Windows.Forms.Label();
            this.nRichTextLabel14 = new System.Windows.Forms.Label();
            this.lbltradeqty = new System.Windows.Forms.Label();
            this.nRichTextLabel13 = new System.Windows.Forms.Label();
            this.lblordertype = new System.Windows.Forms.Label();
            this.nRichTextLabel12 = new System.Windows.Forms.Label();
            this.lblbuysell = new System.Windows.Forms.Label();
            this.nRichTextLabel11 = new System.Windows.Forms.Label();
            this.lblaccountid = new System.Windows.Forms.Label();
            this.nRichTextLabel10 = new System.Windows.Forms.Label();
            this.lblremark = new System.Windows.Forms.Label();
            this.nRichTextLabel9 = new System.Windows.Forms.Label();
            this.lblproducttype = new System.Windows.Forms.Label();
            this.nRichTextLabel24 = new System.Windows.Forms.Label();
            this.lblprocli = new System.Windows.Forms.Label();
            this.nRichTextLabel23 = new System.Windows.Forms.Label();
            this.lblexpirydate = new System.Windows.Forms.Label();
            this.nRichTextLabel22 = new System.Windows.Forms.Label();
            this.lblstrikeprice = new System.Windows.Forms.Label();
            this.nRichTextLabel21 = new System.Windows.Forms.Label();
            this.lbloptiontype = new System.Windows.Forms.Label();
            this.nRichTextLabel20 = new System.Windows.Forms.Label();
            this.lblinstrimentname = new System.Windows.Forms.Label();
            this.nRichTextLabel19 = new System.Windows.Forms.Label();
            this.lblexchgsegment = new System.Windows.Forms.Label();
            this.nRichTextLabel18 = new System.Windows.Forms.Label();
            this.lblsymbol = new System.Windows.Forms.Label();
            this.nRichTextLabel17 = new System.Windows.Forms.Label();
            this.nGroupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(515, 13);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "Convert";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox2.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.nGroupBox2.Controls.Add(this.nButton1);
            this.nGroupBox2.Controls.Add(this.nRichTextLabel25);
            this.nGroupBox2.Controls.Add(this.cbpcode);
            this.nGroupBox2.Controls.Add(this.btnok);
            this.nGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nGroupBox2.ForeColor = System.Drawing.Color.White;
            this.nGroupBox2.Location = new System.Drawing.Point(2, 228);
            this.nGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(697, 45);
            this.nGroupBox2.Style = default(Nevron.UI.WinForm.Controls.GroupBoxStyle);
            this.nGroupBox2.TabIndex = 3;
            this.nGroupBox2.TabStop = false;
            // 
            // nButton1
            // 
            this.nButton1.Location = new System.Drawing.Point(596, 13);
            this.nButton1.Name = "nButton1";
            this.nButton1.Size = new System.Drawing.Size(75, 23);
            this.nButton1.TabIndex = 9;
            this.nButton1.Text = "Cancel";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // nRichTextLabel25
            // 
            this.nRichTextLabel25.Location = new System.Drawing.Point(6, 16);
            this.nRichTextLabel25.Name = "nRichTextLabel25";
            this.nRichTextLabel25.Size = new System.Drawing.Size(81, 22);
            this.nRichTextLabel25.TabIndex = 8;
            this.nRichTextLabel25.Text = "Product Type :";
            // 
            // cbpcode
            // 
            this.cbpcode.ListProperties.CheckBoxDataMember = "";
            this.cbpcode.ListProperties.DataSource = null;
            this.cbpcode.ListProperties.DisplayMember = "";
            this.cbpcode.Location = new System.Drawing.Point(93, 12);
            this.cbpcode.Name = "cbpcode";
            this.cbpcode.Size = new System.Drawing.Size(145, 22);
            this.cbpcode.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nGroupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.810573F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.18943F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(701, 275);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Trade Details";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.panel1.Controls.Add(this.lbluserid);
            this.panel1.Controls.Add(this.nRichTextLabel1);
            this.panel1.Controls.Add(this.lblparticipantcode);
            this.panel1.Controls.Add(this.nRichTextLabel2);
            this.panel1.Controls.Add(this.lbltradedate);
            this.panel1.Controls.Add(this.nRichTextLabel3);
            this.panel1.Controls.Add(this.lbltradetime);
            this.panel1.Controls.Add(this.nRichTextLabel4);
            this.panel1.Controls.Add(this.lbltradeid);
            this.panel1.Controls.Add(this.nRichTextLabel5);
            this.panel1.Controls.Add(this.lblrequestid);
            this.panel1.Controls.Add(this.nRichTextLabel6);
            this.panel1.Controls.Add(this.lblexchangeorderno);
            this.panel1.Controls.Add(this.nRichTextLabel7);
            this.panel1.Controls.Add(this.lblextrimeorderno);
            this.panel1.Controls.Add(this.nRichTextLabel8);
            this.panel1.Controls.Add(this.lbltradestatus);
            this.panel1.Controls.Add(this.nRichTextLabel16);
            this.panel1.Controls.Add(this.lbltradeprice);
            this.panel1.Controls.Add(this.nRichTextLabel15);
            this.panel1.Controls.Add(this.lblpendingqty);
            this.panel1.Controls.Add(this.nRichTextLabel14);
            this.panel1.Controls.Add(this.lbltradeqty);
            this.panel1.Controls.Add(this.nRichTextLabel13);
            this.panel1.Controls.Add(this.lblordertype);
            this.panel1.Controls.Add(this.nRichTextLabel12);
            this.panel1.Controls.Add(this.lblbuysell);
            this.panel1.Controls.Add(this.nRichTextLabel11);
            this.panel1.Controls.Add(this.lblaccountid);
            this.panel1.Controls.Add(this.nRichTextLabel10);
            this.panel1.Controls.Add(this.lblremark);
            this.panel1.Controls.Add(this.nRichTextLabel9);
            this.panel1.Controls.Add(this.lblproducttype);
            this.panel1.Controls.Add(this.nRichTextLabel24);
            this.panel1.Controls.Add(this.lblprocli);
            this.panel1.Controls.Add(this.nRichTextLabel23);
            this.panel1.Controls.Add(this.lblexpirydate);
            this.panel1.Controls.Add(this.nRichTextLabel22);
            this.panel1.Controls.Add(this.lblstrikeprice);
            this.panel1.Controls.Add(this.nRichTextLabel21);
            this.panel1.Controls.Add(this.lbloptiontype);
            this.panel1.Controls.Add(this.nRichTextLabel20);
            this.panel1.Controls.Add(this.lblinstrimentname);
            this.panel1.Controls.Add(this.nRichTextLabel19);
            this.panel1.Controls.Add(this.lblexchgsegment);
            this.panel1.Controls.Add(this.nRichTextLabel18);
            this.panel1.Controls.Add(this.lblsymbol);
            this.panel1.Controls.Add(this.nRichTextLabel17);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(2, 21);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 203);
            this.panel1.TabIndex = 1;
            // 
            // lbluserid
            // 
            this.lbluserid.AutoSize = true;
            this.lbluserid.Location = new System.Drawing.Point(564, 165);
            this.lbluserid.Name = "lbluserid";
            this.lbluserid.Size = new System.Drawing.Size(38, 13);
            this.lbluserid.TabIndex = 48;
            this.lbluserid.Text = "label9";
            // 
            // nRichTextLabel1
            // 
            this.nRichTextLabel1.Location = new System.Drawing.Point(11, 18);
            this.nRichTextLabel1.Name = "nRichTextLabel1";
            this.nRichTextLabel1.Size = new System.Drawing.Size(74, 17);
            this.nRichTextLabel1.TabIndex = 0;
            this.nRichTextLabel1.Text = "Exhg. Seg :";
            // 
            // lblparticipantcode
            // 
            this.lblparticipantcode.AutoSize = true;
            this.lblparticipantcode.Location = new System.Drawing.Point(564, 142);
            this.lblparticipantcode.Name = "lblparticipantcode";
            this.lblparticipantcode.Size = new System.Drawing.Size(44, 13);
            this.lblparticipantcode.TabIndex = 47;
            this.lblparticipantcode.Text = "label10";
            // 
            // nRichTextLabel2
            // 
            this.nRichTextLabel2.Location = new System.Drawing.Point(11, 38);
            this.nRichTextLabel2.Name = "nRichTextLabel2";
            this.nRichTextLabel2.Size = new System.Drawing.Size(55, 22);
            this.nRichTextLabel2.TabIndex = 1;
            this.nRichTextLabel2.Text = "Symbol :";
            // 
            // lbltradedate
            // 
            this.lbltradedate.AutoSize = true;
            this.lbltradedate.Location = new System.Drawing.Point(564, 120);
            this.lbltradedate.Name = "lbltradedate";
            this.lbltradedate.Size = new System.Drawing.Size(44, 13);
            this.lbltradedate.TabIndex = 46;
            this.lbltradedate.Text = "label11";
            // 
            // nRichTextLabel3
            // 
            this.nRichTextLabel3.Location = new System.Drawing.Point(11, 60);
            this.nRichTextLabel3.Name = "nRichTextLabel3";
            this.nRichTextLabel3.Size = new System.Drawing.Size(105, 22);
            this.nRichTextLabel3.TabIndex = 2;
            this.nRichTextLabel3.Text = "Instrument Name :";
            // 
            // lbltradetime
            // 
            this.lbltradetime.AutoSize = true;
            this.lbltradetime.Location = new System.Drawing.Point(564, 99);
            this.lbltradetime.Name = "lbltradetime";
            this.lbltradetime.Size = new System.Drawing.Size(44, 13);
            this.lbltradetime.TabIndex = 45;
            this.lbltradetime.Text = "label12";
            // 
            // nRichTextLabel4
            // 
            this.nRichTextLabel4.Location = new System.Drawing.Point(11, 81);
            this.nRichTextLabel4.Name = "nRichTextLabel4";
            this.nRichTextLabel4.Size = new System.Drawing.Size(83, 22);
            this.nRichTextLabel4.TabIndex = 3;
            this.nRichTextLabel4.Text = "Option Type :";
            // 
            // lbltradeid
            // 
            this.lbltradeid.AutoSize = true;
            this.lbltradeid.Location = new System.Drawing.Point(564, 77);
            this.lbltradeid.Name = "lbltradeid";
            this.lbltradeid.Size = new System.Drawing.Size(44, 13);
            this.lbltradeid.TabIndex = 44;
            this.lbltradeid.Text = "label13";
            // 
            // nRichTextLabel5
            // 
            this.nRichTextLabel5.Location = new System.Drawing.Point(11, 102);
            this.nRichTextLabel5.Name = "nRichTextLabel5";
            this.nRichTextLabel5.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel5.TabIndex = 4;
            this.nRichTextLabel5.Text = "Strike Price :";
            // 
            // lblrequestid
            // 
            this.lblrequestid.AutoSize = true;
            this.lblrequestid.Location = new System.Drawing.Point(564, 58);
            this.lblrequestid.Name = "lblrequestid";
            this.lblrequestid.Size = new System.Drawing.Size(44, 13);
            this.lblrequestid.TabIndex = 43;
            this.lblrequestid.Text = "label14";
            // 
            // nRichTextLabel6
            // 
            this.nRichTextLabel6.Location = new System.Drawing.Point(11, 124);
            this.nRichTextLabel6.Name = "nRichTextLabel6";
            this.nRichTextLabel6.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel6.TabIndex = 5;
            this.nRichTextLabel6.Text = "Expiry Date :";
            // 
            // lblexchangeorderno
            // 
            this.lblexchangeorderno.AutoSize = true;
            this.lblexchangeorderno.Location = new System.Drawing.Point(564, 38);
            this.lblexchangeorderno.Name = "lblexchangeorderno";
            this.lblexchangeorderno.Size = new System.Drawing.Size(44, 13);
            this.lblexchangeorderno.TabIndex = 42;
            this.lblexchangeorderno.Text = "label15";
            // 
            // nRichTextLabel7
            // 
            this.nRichTextLabel7.Location = new System.Drawing.Point(11, 144);
            this.nRichTextLabel7.Name = "nRichTextLabel7";
            this.nRichTextLabel7.Size = new System.Drawing.Size(56, 22);
            this.nRichTextLabel7.TabIndex = 6;
            this.nRichTextLabel7.Text = "Pro/Cli :";
            // 
            // lblextrimeorderno
            // 
            this.lblextrimeorderno.AutoSize = true;
            this.lblextrimeorderno.Location = new System.Drawing.Point(564, 17);
            this.lblextrimeorderno.Name = "lblextrimeorderno";
            this.lblextrimeorderno.Size = new System.Drawing.Size(44, 13);
            this.lblextrimeorderno.TabIndex = 41;
            this.lblextrimeorderno.Text = "label16";
            // 
            // nRichTextLabel8
            // 
            this.nRichTextLabel8.Location = new System.Drawing.Point(11, 164);
            this.nRichTextLabel8.Name = "nRichTextLabel8";
            this.nRichTextLabel8.Size = new System.Drawing.Size(92, 22);
            this.nRichTextLabel8.TabIndex = 7;
            this.nRichTextLabel8.Text = "Product Type :";
            // 
            // lbltradestatus
            // 
            this.lbltradestatus.AutoSize = true;
            this.lbltradestatus.Location = new System.Drawing.Point(337, 163);
            this.lbltradestatus.Name = "lbltradestatus";
            this.lbltradestatus.Size = new System.Drawing.Size(38, 13);
            this.lbltradestatus.TabIndex = 40;
            this.lbltradestatus.Text = "label8";
            // 
            // nRichTextLabel16
            // 
            this.nRichTextLabel16.Location = new System.Drawing.Point(248, 18);
            this.nRichTextLabel16.Name = "nRichTextLabel16";
            this.nRichTextLabel16.Size = new System.Drawing.Size(61, 22);
            this.nRichTextLabel16.TabIndex = 8;
            this.nRichTextLabel16.Text = "Remarks :";
            // 
            // lbltradeprice
            // 
            this.lbltradeprice.AutoSize = true;
            this.lbltradeprice.Location = new System.Drawing.Point(337, 140);
            this.lbltradeprice.Name = "lbltradeprice";
            this.lbltradeprice.Size = new System.Drawing.Size(38, 13);
            this.lbltradeprice.TabIndex = 39;
            this.lbltradeprice.Text = "label7";
            // 
            // nRichTextLabel15
            // 
            this.nRichTextLabel15.Location = new System.Drawing.Point(248, 37);
            this.nRichTextLabel15.Name = "nRichTextLabel15";
            this.nRichTextLabel15.Size = new System.Drawing.Size(74, 22);
            this.nRichTextLabel15.TabIndex = 9;
            this.nRichTextLabel15.Text = "Account Id :";
            // 
            // lblpendingqty
            // 
            this.lblpendingqty.AutoSize = true;
            this.lblpendingqty.Location = new System.Drawing.Point(337, 118);
            this.lblpendingqty.Name = "lblpendingqty";
            this.lblpendingqty.Size = new System.Drawing.Size(38, 13);
            this.lblpendingqty.TabIndex = 38;
            this.lblpendingqty.Text = "label6";
            // 
            // nRichTextLabel14
            // 
            this.nRichTextLabel14.Location = new System.Drawing.Point(248, 57);
            this.nRichTextLabel14.Name = "nRichTextLabel14";
            this.nRichTextLabel14.Size = new System.Drawing.Size(62, 22);
            this.nRichTextLabel14.TabIndex = 10;
            this.nRichTextLabel14.Text = "Buy/Sell :";
            // 
            // lbltradeqty
            // 
            this.lbltradeqty.AutoSize = true;
            this.lbltradeqty.Location = new System.Drawing.Point(337, 97);
            this.lbltradeqty.Name = "lbltradeqty";
            this.lbltradeqty.Size = new System.Drawing.Size(38, 13);
            this.lbltradeqty.TabIndex = 37;
            this.lbltradeqty.Text = "label5";
            // 
            // nRichTextLabel13
            // 
            this.nRichTextLabel13.Location = new System.Drawing.Point(248, 77);
            this.nRichTextLabel13.Name = "nRichTextLabel13";
            this.nRichTextLabel13.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel13.TabIndex = 11;
            this.nRichTextLabel13.Text = "Order Type :";
            // 
            // lblordertype
            // 
            this.lblordertype.AutoSize = true;
            this.lblordertype.Location = new System.Drawing.Point(337, 77);
            this.lblordertype.Name = "lblordertype";
            this.lblordertype.Size = new System.Drawing.Size(38, 13);
            this.lblordertype.TabIndex = 36;
            this.lblordertype.Text = "label4";
            // 
            // nRichTextLabel12
            // 
            this.nRichTextLabel12.Location = new System.Drawing.Point(247, 97);
            this.nRichTextLabel12.Name = "nRichTextLabel12";
            this.nRichTextLabel12.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel12.TabIndex = 12;
            this.nRichTextLabel12.Text = "Trade Qty :";
            // 
            // lblbuysell
            // 
            this.lblbuysell.AutoSize = true;
            this.lblbuysell.Location = new System.Drawing.Point(337, 58);
            this.lblbuysell.Name = "lblbuysell";
            this.lblbuysell.Size = new System.Drawing.Size(38, 13);
            this.lblbuysell.TabIndex = 35;
            this.lblbuysell.Text = "label3";
            // 
            // nRichTextLabel11
            // 
            this.nRichTextLabel11.Location = new System.Drawing.Point(247, 118);
            this.nRichTextLabel11.Name = "nRichTextLabel11";
            this.nRichTextLabel11.Size = new System.Drawing.Size(83, 22);
            this.nRichTextLabel11.TabIndex = 13;
            this.nRichTextLabel11.Text = "Pending Qty :";
            // 
            // lblaccountid
            // 
            this.lblaccountid.AutoSize = true;
            this.lblaccountid.Location = new System.Drawing.Point(337, 37);
            this.lblaccountid.Name = "lblaccountid";
            this.lblaccountid.Size = new System.Drawing.Size(38, 13);
            this.lblaccountid.TabIndex = 34;
            this.lblaccountid.Text = "label2";
            // 
            // nRichTextLabel10
            // 
            this.nRichTextLabel10.Location = new System.Drawing.Point(247, 138);
            this.nRichTextLabel10.Name = "nRichTextLabel10";
            this.nRichTextLabel10.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel10.TabIndex = 14;
            this.nRichTextLabel10.Text = "Trade Price :";
            // 
            // lblremark
            // 
            this.lblremark.AutoSize = true;
            this.lblremark.Location = new System.Drawing.Point(337, 18);
            this.lblremark.Name = "lblremark";
            this.lblremark.Size = new System.Drawing.Size(38, 13);
            this.lblremark.TabIndex = 33;
            this.lblremark.Text = "label1";
            // 
            // nRichTextLabel9
            // 
            this.nRichTextLabel9.Location = new System.Drawing.Point(246, 159);
            this.nRichTextLabel9.Name = "nRichTextLabel9";
            this.nRichTextLabel9.Size = new System.Drawing.Size(81, 22);
            this.nRichTextLabel9.TabIndex = 15;
            this.nRichTextLabel9.Text = "Trade Status :";
            // 
            // lblproducttype
            // 
            this.lblproducttype.AutoSize = true;
            this.lblproducttype.Location = new System.Drawing.Point(113, 164);
            this.lblproducttype.Name = "lblproducttype";
            this.lblproducttype.Size = new System.Drawing.Size(71, 13);
            this.lblproducttype.TabIndex = 32;
            this.lblproducttype.Text = "producttype";
            this.lblproducttype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel24
            // 
            this.nRichTextLabel24.Location = new System.Drawing.Point(454, 13);
            this.nRichTextLabel24.Name = "nRichTextLabel24";
            this.nRichTextLabel24.Size = new System.Drawing.Size(96, 22);
            this.nRichTextLabel24.TabIndex = 16;
            this.nRichTextLabel24.Text = "XtremeOrderNo :";
            // 
            // lblprocli
            // 
            this.lblprocli.AutoSize = true;
            this.lblprocli.Location = new System.Drawing.Point(113, 144);
            this.lblprocli.Name = "lblprocli";
            this.lblprocli.Size = new System.Drawing.Size(36, 13);
            this.lblprocli.TabIndex = 31;
            this.lblprocli.Text = "procli";
            this.lblprocli.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel23
            // 
            this.nRichTextLabel23.Location = new System.Drawing.Point(454, 34);
            this.nRichTextLabel23.Name = "nRichTextLabel23";
            this.nRichTextLabel23.Size = new System.Drawing.Size(87, 22);
            this.nRichTextLabel23.TabIndex = 17;
            this.nRichTextLabel23.Text = "Exhg.OrderNo :";
            // 
            // lblexpirydate
            // 
            this.lblexpirydate.AutoSize = true;
            this.lblexpirydate.Location = new System.Drawing.Point(114, 124);
            this.lblexpirydate.Name = "lblexpirydate";
            this.lblexpirydate.Size = new System.Drawing.Size(39, 13);
            this.lblexpirydate.TabIndex = 30;
            this.lblexpirydate.Text = "expiry";
            this.lblexpirydate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel22
            // 
            this.nRichTextLabel22.Location = new System.Drawing.Point(453, 54);
            this.nRichTextLabel22.Name = "nRichTextLabel22";
            this.nRichTextLabel22.Size = new System.Drawing.Size(72, 22);
            this.nRichTextLabel22.TabIndex = 18;
            this.nRichTextLabel22.Text = "Request Id :";
            // 
            // lblstrikeprice
            // 
            this.lblstrikeprice.AutoSize = true;
            this.lblstrikeprice.Location = new System.Drawing.Point(113, 104);
            this.lblstrikeprice.Name = "lblstrikeprice";
            this.lblstrikeprice.Size = new System.Drawing.Size(60, 13);
            this.lblstrikeprice.TabIndex = 29;
            this.lblstrikeprice.Text = "strikeprice";
            this.lblstrikeprice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel21
            // 
            this.nRichTextLabel21.Location = new System.Drawing.Point(453, 75);
            this.nRichTextLabel21.Name = "nRichTextLabel21";
            this.nRichTextLabel21.Size = new System.Drawing.Size(63, 22);
            this.nRichTextLabel21.TabIndex = 19;
            this.nRichTextLabel21.Text = "Trade Id :";
            // 
            // lbloptiontype
            // 
            this.lbloptiontype.AutoSize = true;
            this.lbloptiontype.Location = new System.Drawing.Point(113, 84);
            this.lbloptiontype.Name = "lbloptiontype";
            this.lbloptiontype.Size = new System.Drawing.Size(65, 13);
            this.lbloptiontype.TabIndex = 28;
            this.lbloptiontype.Text = "optiontype";
            this.lbloptiontype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel20
            // 
            this.nRichTextLabel20.Location = new System.Drawing.Point(453, 95);
            this.nRichTextLabel20.Name = "nRichTextLabel20";
            this.nRichTextLabel20.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel20.TabIndex = 20;
            this.nRichTextLabel20.Text = "Trade Time :";
            // 
            // lblinstrimentname
            // 
            this.lblinstrimentname.AutoSize = true;
            this.lblinstrimentname.Location = new System.Drawing.Point(113, 60);
            this.lblinstrimentname.Name = "lblinstrimentname";
            this.lblinstrimentname.Size = new System.Drawing.Size(66, 13);
            this.lblinstrimentname.TabIndex = 27;
            this.lblinstrimentname.Text = "instruname";
            this.lblinstrimentname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel19
            // 
            this.nRichTextLabel19.Location = new System.Drawing.Point(452, 116);
            this.nRichTextLabel19.Name = "nRichTextLabel19";
            this.nRichTextLabel19.Size = new System.Drawing.Size(75, 22);
            this.nRichTextLabel19.TabIndex = 21;
            this.nRichTextLabel19.Text = "Trade Date :";
            // 
            // lblexchgsegment
            // 
            this.lblexchgsegment.AutoSize = true;
            this.lblexchgsegment.Location = new System.Drawing.Point(114, 18);
            this.lblexchgsegment.Name = "lblexchgsegment";
            this.lblexchgsegment.Size = new System.Drawing.Size(49, 13);
            this.lblexchgsegment.TabIndex = 26;
            this.lblexchgsegment.Text = "excgseg";
            this.lblexchgsegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel18
            // 
            this.nRichTextLabel18.Location = new System.Drawing.Point(454, 140);
            this.nRichTextLabel18.Name = "nRichTextLabel18";
            this.nRichTextLabel18.Size = new System.Drawing.Size(102, 22);
            this.nRichTextLabel18.TabIndex = 22;
            this.nRichTextLabel18.Text = "Participant Code :";
            // 
            // lblsymbol
            // 
            this.lblsymbol.AutoSize = true;
            this.lblsymbol.Location = new System.Drawing.Point(114, 36);
            this.lblsymbol.Name = "lblsymbol";
            this.lblsymbol.Size = new System.Drawing.Size(45, 13);
            this.lblsymbol.TabIndex = 25;
            this.lblsymbol.Text = "symbol";
            this.lblsymbol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nRichTextLabel17
            // 
            this.nRichTextLabel17.Location = new System.Drawing.Point(454, 162);
            this.nRichTextLabel17.Name = "nRichTextLabel17";
            this.nRichTextLabel17.Size = new System.Drawing.Size(54, 22);
            this.nRichTextLabel17.TabIndex = 23;
            this.nRichTextLabel17.Text = "User Id :";
            // 
            // frmPositionConversion
            // 
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 275);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(717, 314);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(717, 314);
            this.Movable = false;
            this.Name = "frmPositionConversion";
            this.ShowInTaskbar = false;
            this.Text = "Position Conversion";
            this.Load += new System.EventHandler(this.frmPositionConversion_Load_1);
            this.nGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Nevron.UI.WinForm.Controls.NButton btnok;
        private Nevron.UI.WinForm.Controls.NGroupBox nGroupBox2;
        private Nevron.UI.WinForm.Controls.NComboBox cbpcode;
        private System.Windows.Forms.Label nRichTextLabel25;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbluserid;
        private System.Windows.Forms.Label nRichTextLabel1;
        private System.Windows.Forms.Label lblparticipantcode;
        private System.Windows.Forms.Label nRichTextLabel2;
        private System.Windows.Forms.Label lbltradedate;
        private System.Windows.Forms.Label nRichTextLabel3;
        private System.Windows.Forms.Label lbltradetime;
        private System.Windows.Forms.Label nRichTextLabel4;
        private System.Windows.Forms.Label lbltradeid;
        private System.Windows.Forms.Label nRichTextLabel5;
        private System.Windows.Forms.Label lblrequestid;
        private System.Windows.Forms.Label nRichTextLabel6;
        private System.Windows.Forms.Label lblexchangeorderno;
        private System.Windows.Forms.Label nRichTextLabel7;
        private System.Windows.Forms.Label lblextrimeorderno;
        private System.Windows.Forms.Label nRichTextLabel8;
        private System.Windows.Forms.Label lbltradestatus;
        private System.Windows.Forms.Label nRichTextLabel16;
        private System.Windows.Forms.Label lbltradeprice;
        private System.Windows.Forms.Label nRichTextLabel15;
        private System.Windows.Forms.Label lblpendingqty;
        private System.Windows.Forms.Label nRichTextLabel14;
        private System.Windows.Forms.Label lbltradeqty;
        private System.Windows.Forms.Label nRichTextLabel13;
        private System.Windows.Forms.Label lblordertype;
        private System.Windows.Forms.Label nRichTextLabel12;
        private System.Windows.Forms.Label lblbuysell;
        private System.Windows.Forms.Label nRichTextLabel11;
        private System.Windows.Forms.Label lblaccountid;
        private System.Windows.Forms.Label nRichTextLabel10;
        private System.Windows.Forms.Label lblremark;
        private System.Windows.Forms.Label nRichTextLabel9;
        private System.Windows.Forms.Label lblproducttype;
        private System.Windows.Forms.Label nRichTextLabel24;
        private System.Windows.Forms.Label lblprocli;
        private System.Windows.Forms.Label nRichTextLabel23;
        private System.Windows.Forms.Label lblexpirydate;
        private System.Windows.Forms.Label nRichTextLabel22;
        private System.Windows.Forms.Label lblstrikeprice;
        private System.Windows.Forms.Label nRichTextLabel21;
        private System.Windows.Forms.Label lbloptiontype;
        private System.Windows.Forms.Label nRichTextLabel20;
        private System.Windows.Forms.Label lblinstrimentname;
        private System.Windows.Forms.Label nRichTextLabel19;
        private System.Windows.Forms.Label lblexchgsegment;
        private System.Windows.Forms.Label nRichTextLabel18;
        private System.Windows.Forms.Label lblsymbol;
        private System.Windows.Forms.Label nRichTextLabel17;
    }
}
