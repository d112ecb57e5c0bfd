namespace GALNOTIA
{
    partial class frmSellCoverOrderEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSellCoverOrderEntry));
            this.btnSubmit = new System.Windows.Forms.Button();
            this.tbtriggerprice = new System.Windows.Forms.TextBox();
            this.tbpercentmax = new System.Windows.Forms.TextBox();
            this.tbtriggerpricerange = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbremarks = new System.Windows.Forms.ComboBox();
            this.cbparticipantcode = new System.Windows.Forms.ComboBox();
            this.cbclientname = new System.Windows.Forms.ComboBox();
            this.cbclientid = new System.Windows.Forms.ComboBox();
            this.tbdiscqty = new System.Windows.Forms.TextBox();
            this.tbprice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblDiscQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbqty = new System.Windows.Forms.TextBox();
            this.lblParticipantcode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblinstname = new System.Windows.Forms.Label();
            this.lblvalidity = new System.Windows.Forms.Label();
            this.lblProClick = new System.Windows.Forms.Label();
            this.lblbs = new System.Windows.Forms.Label();
            this.lblPtype = new System.Windows.Forms.Label();
            this.lblOrdType = new System.Windows.Forms.Label();
            this.lblExchgseg = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbprocli = new System.Windows.Forms.ComboBox();
            this.cbordertype = new System.Windows.Forms.ComboBox();
            this.cbexchg = new System.Windows.Forms.ComboBox();
            this.sellselection = new ctlItemSelection();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlcheckmargin = new System.Windows.Forms.Panel();
            this.lbinsu = new System.Windows.Forms.Label();
            this.lbinsufprice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblmargin = new System.Windows.Forms.Label();
            this.pbmargin = new System.Windows.Forms.PictureBox();
            this.linkLabel_Charges = new System.Windows.Forms.LinkLabel();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlcheckmargin.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.ForeColor = System.Drawing.Color.Black;
            this.btnSubmit.Location = new System.Drawing.Point(472, 214);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(213, 38);
            this.btnSubmit.TabIndex = 83;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // tbtriggerprice
            // 
            this.tbtriggerprice.BackColor = System.Drawing.Color.GhostWhite;
            this.tbtriggerprice.Location = new System.Drawing.Point(299, 42);
            this.tbtriggerprice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbtriggerprice.Name = "tbtriggerprice";
            this.tbtriggerprice.Size = new System.Drawing.Size(132, 22);
            this.tbtriggerprice.TabIndex = 3;
            this.tbtriggerprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbtriggerprice.TextChanged += new System.EventHandler(this.tbtriggerprice_TextChanged);
            this.tbtriggerprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbtriggerprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // tbpercentmax
            // 
            this.tbpercentmax.BackColor = System.Drawing.Color.GhostWhite;
            this.tbpercentmax.Location = new System.Drawing.Point(157, 41);
            this.tbpercentmax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbpercentmax.Name = "tbpercentmax";
            this.tbpercentmax.Size = new System.Drawing.Size(132, 22);
            this.tbpercentmax.TabIndex = 80;
            this.tbpercentmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbpercentmax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbpercentmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // tbtriggerpricerange
            // 
            this.tbtriggerpricerange.BackColor = System.Drawing.Color.GhostWhite;
            this.tbtriggerpricerange.Location = new System.Drawing.Point(17, 42);
            this.tbtriggerpricerange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbtriggerpricerange.Name = "tbtriggerpricerange";
            this.tbtriggerpricerange.Size = new System.Drawing.Size(132, 22);
            this.tbtriggerpricerange.TabIndex = 79;
            this.tbtriggerpricerange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbtriggerpricerange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbtriggerpricerange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.MediumPurple;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(301, 21);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 16);
            this.label7.TabIndex = 78;
            this.label7.Text = "Tr. Price";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.MediumPurple;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(157, 21);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 77;
            this.label6.Text = "Perc Max";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.MediumPurple;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(13, 21);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 16);
            this.label3.TabIndex = 76;
            this.label3.Text = "Trigger Price Range";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ForeColor = System.Drawing.Color.White;
            this.lblQty.Location = new System.Drawing.Point(11, 20);
            this.lblQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(27, 16);
            this.lblQty.TabIndex = 74;
            this.lblQty.Text = "Qty";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbremarks);
            this.groupBox2.Controls.Add(this.lblQty);
            this.groupBox2.Controls.Add(this.cbparticipantcode);
            this.groupBox2.Controls.Add(this.cbclientname);
            this.groupBox2.Controls.Add(this.cbclientid);
            this.groupBox2.Controls.Add(this.tbdiscqty);
            this.groupBox2.Controls.Add(this.tbprice);
            this.groupBox2.Controls.Add(this.lblPrice);
            this.groupBox2.Controls.Add(this.lblDiscQty);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tbqty);
            this.groupBox2.Controls.Add(this.lblParticipantcode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 85);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(1107, 73);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            // 
            // cbremarks
            // 
            this.cbremarks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbremarks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbremarks.FormattingEnabled = true;
            this.cbremarks.Location = new System.Drawing.Point(927, 41);
            this.cbremarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbremarks.Name = "cbremarks";
            this.cbremarks.Size = new System.Drawing.Size(168, 24);
            this.cbremarks.TabIndex = 59;
            this.cbremarks.SelectedIndexChanged += new System.EventHandler(this.cbremarks_SelectedIndexChanged);
            this.cbremarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbremarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbparticipantcode
            // 
            this.cbparticipantcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbparticipantcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbparticipantcode.FormattingEnabled = true;
            this.cbparticipantcode.Location = new System.Drawing.Point(769, 41);
            this.cbparticipantcode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbparticipantcode.Name = "cbparticipantcode";
            this.cbparticipantcode.Size = new System.Drawing.Size(148, 24);
            this.cbparticipantcode.TabIndex = 58;
            this.cbparticipantcode.SelectedIndexChanged += new System.EventHandler(this.cbparticipantcode_SelectedIndexChanged);
            this.cbparticipantcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbparticipantcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbclientname
            // 
            this.cbclientname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientname.FormattingEnabled = true;
            this.cbclientname.Location = new System.Drawing.Point(603, 41);
            this.cbclientname.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbclientname.Name = "cbclientname";
            this.cbclientname.Size = new System.Drawing.Size(153, 24);
            this.cbclientname.TabIndex = 57;
            this.cbclientname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbclientname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbclientid
            // 
            this.cbclientid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientid.FormattingEnabled = true;
            this.cbclientid.Location = new System.Drawing.Point(412, 41);
            this.cbclientid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbclientid.Name = "cbclientid";
            this.cbclientid.Size = new System.Drawing.Size(181, 24);
            this.cbclientid.TabIndex = 56;
            this.cbclientid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbclientid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // tbdiscqty
            // 
            this.tbdiscqty.Location = new System.Drawing.Point(275, 42);
            this.tbdiscqty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbdiscqty.Name = "tbdiscqty";
            this.tbdiscqty.Size = new System.Drawing.Size(124, 22);
            this.tbdiscqty.TabIndex = 2;
            this.tbdiscqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbdiscqty.TextChanged += new System.EventHandler(this.tbdiscqty_TextChanged);
            this.tbdiscqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbdiscqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // tbprice
            // 
            this.tbprice.Location = new System.Drawing.Point(132, 42);
            this.tbprice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbprice.Name = "tbprice";
            this.tbprice.Size = new System.Drawing.Size(133, 22);
            this.tbprice.TabIndex = 1;
            this.tbprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbprice.TextChanged += new System.EventHandler(this.tbprice_TextChanged);
            this.tbprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.ForeColor = System.Drawing.Color.White;
            this.lblPrice.Location = new System.Drawing.Point(137, 21);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(38, 16);
            this.lblPrice.TabIndex = 47;
            this.lblPrice.Text = "Price";
            // 
            // lblDiscQty
            // 
            this.lblDiscQty.AutoSize = true;
            this.lblDiscQty.ForeColor = System.Drawing.Color.White;
            this.lblDiscQty.Location = new System.Drawing.Point(272, 20);
            this.lblDiscQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiscQty.Name = "lblDiscQty";
            this.lblDiscQty.Size = new System.Drawing.Size(57, 16);
            this.lblDiscQty.TabIndex = 48;
            this.lblDiscQty.Text = "Disc Qty";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(416, 21);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 49;
            this.label5.Text = "Client ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(596, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 50;
            this.label4.Text = "Client Name";
            // 
            // tbqty
            // 
            this.tbqty.Location = new System.Drawing.Point(5, 42);
            this.tbqty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbqty.Name = "tbqty";
            this.tbqty.Size = new System.Drawing.Size(116, 22);
            this.tbqty.TabIndex = 0;
            this.tbqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbqty.TextChanged += new System.EventHandler(this.tbqty_TextChanged);
            this.tbqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.tbqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsellCoverOrderEntry_KeyPress);
            // 
            // lblParticipantcode
            // 
            this.lblParticipantcode.AutoSize = true;
            this.lblParticipantcode.ForeColor = System.Drawing.Color.White;
            this.lblParticipantcode.Location = new System.Drawing.Point(768, 21);
            this.lblParticipantcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParticipantcode.Name = "lblParticipantcode";
            this.lblParticipantcode.Size = new System.Drawing.Size(106, 16);
            this.lblParticipantcode.TabIndex = 51;
            this.lblParticipantcode.Text = "Participant Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(947, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 52;
            this.label2.Text = "Remarks";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.ForeColor = System.Drawing.Color.White;
            this.lblSymbol.Location = new System.Drawing.Point(815, 18);
            this.lblSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(76, 16);
            this.lblSymbol.TabIndex = 72;
            this.lblSymbol.Text = "Expiry Date";
            // 
            // lblinstname
            // 
            this.lblinstname.AutoSize = true;
            this.lblinstname.ForeColor = System.Drawing.Color.White;
            this.lblinstname.Location = new System.Drawing.Point(684, 18);
            this.lblinstname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblinstname.Name = "lblinstname";
            this.lblinstname.Size = new System.Drawing.Size(75, 16);
            this.lblinstname.TabIndex = 71;
            this.lblinstname.Text = "Strike Price";
            // 
            // lblvalidity
            // 
            this.lblvalidity.AutoSize = true;
            this.lblvalidity.ForeColor = System.Drawing.Color.White;
            this.lblvalidity.Location = new System.Drawing.Point(595, 20);
            this.lblvalidity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblvalidity.Name = "lblvalidity";
            this.lblvalidity.Size = new System.Drawing.Size(39, 16);
            this.lblvalidity.TabIndex = 70;
            this.lblvalidity.Text = "Type";
            // 
            // lblProClick
            // 
            this.lblProClick.AutoSize = true;
            this.lblProClick.ForeColor = System.Drawing.Color.White;
            this.lblProClick.Location = new System.Drawing.Point(441, 20);
            this.lblProClick.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProClick.Name = "lblProClick";
            this.lblProClick.Size = new System.Drawing.Size(53, 16);
            this.lblProClick.TabIndex = 69;
            this.lblProClick.Text = "Symbol";
            // 
            // lblbs
            // 
            this.lblbs.AutoSize = true;
            this.lblbs.ForeColor = System.Drawing.Color.White;
            this.lblbs.Location = new System.Drawing.Point(307, 20);
            this.lblbs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblbs.Name = "lblbs";
            this.lblbs.Size = new System.Drawing.Size(67, 16);
            this.lblbs.TabIndex = 68;
            this.lblbs.Text = "Inst Name";
            // 
            // lblPtype
            // 
            this.lblPtype.AutoSize = true;
            this.lblPtype.ForeColor = System.Drawing.Color.White;
            this.lblPtype.Location = new System.Drawing.Point(208, 20);
            this.lblPtype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPtype.Name = "lblPtype";
            this.lblPtype.Size = new System.Drawing.Size(47, 16);
            this.lblPtype.TabIndex = 67;
            this.lblPtype.Text = "Pro/Cli";
            // 
            // lblOrdType
            // 
            this.lblOrdType.AutoSize = true;
            this.lblOrdType.ForeColor = System.Drawing.Color.White;
            this.lblOrdType.Location = new System.Drawing.Point(93, 20);
            this.lblOrdType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrdType.Name = "lblOrdType";
            this.lblOrdType.Size = new System.Drawing.Size(76, 16);
            this.lblOrdType.TabIndex = 66;
            this.lblOrdType.Text = "Order Type";
            // 
            // lblExchgseg
            // 
            this.lblExchgseg.AutoSize = true;
            this.lblExchgseg.ForeColor = System.Drawing.Color.White;
            this.lblExchgseg.Location = new System.Drawing.Point(8, 20);
            this.lblExchgseg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExchgseg.Name = "lblExchgseg";
            this.lblExchgseg.Size = new System.Drawing.Size(73, 16);
            this.lblExchgseg.TabIndex = 65;
            this.lblExchgseg.Text = "Exchg-Seg";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbprocli);
            this.groupBox1.Controls.Add(this.cbordertype);
            this.groupBox1.Controls.Add(this.cbexchg);
            this.groupBox1.Controls.Add(this.lblExchgseg);
            this.groupBox1.Controls.Add(this.sellselection);
            this.groupBox1.Controls.Add(this.lblSymbol);
            this.groupBox1.Controls.Add(this.lblOrdType);
            this.groupBox1.Controls.Add(this.lblinstname);
            this.groupBox1.Controls.Add(this.lblPtype);
            this.groupBox1.Controls.Add(this.lblvalidity);
            this.groupBox1.Controls.Add(this.lblbs);
            this.groupBox1.Controls.Add(this.lblProClick);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(7, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(1107, 75);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sell Limit Order";
            // 
            // cbprocli
            // 
            this.cbprocli.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbprocli.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprocli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbprocli.Enabled = false;
            this.cbprocli.FormattingEnabled = true;
            this.cbprocli.Location = new System.Drawing.Point(212, 42);
            this.cbprocli.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbprocli.Name = "cbprocli";
            this.cbprocli.Size = new System.Drawing.Size(77, 24);
            this.cbprocli.TabIndex = 84;
            this.cbprocli.SelectedIndexChanged += new System.EventHandler(this.cbprocli_SelectedIndexChanged);
            this.cbprocli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbprocli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbordertype
            // 
            this.cbordertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbordertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbordertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbordertype.FormattingEnabled = true;
            this.cbordertype.Location = new System.Drawing.Point(95, 42);
            this.cbordertype.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbordertype.Name = "cbordertype";
            this.cbordertype.Size = new System.Drawing.Size(108, 24);
            this.cbordertype.TabIndex = 84;
            this.cbordertype.SelectedIndexChanged += new System.EventHandler(this.cbordertype_SelectedIndexChanged);
            this.cbordertype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbordertype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbexchg
            // 
            this.cbexchg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbexchg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbexchg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexchg.FormattingEnabled = true;
            this.cbexchg.Location = new System.Drawing.Point(8, 42);
            this.cbexchg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbexchg.Name = "cbexchg";
            this.cbexchg.Size = new System.Drawing.Size(77, 24);
            this.cbexchg.TabIndex = 83;
            this.cbexchg.SelectedIndexChanged += new System.EventHandler(this.cbexchg_SelectedIndexChanged);
            this.cbexchg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.cbexchg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // sellselection
            // 
            this.sellselection.AutoSize = true;
            this.sellselection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sellselection.BackColor = System.Drawing.Color.Gray;
            this.sellselection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sellselection.ForeColor = System.Drawing.Color.White;
            this.sellselection.Location = new System.Drawing.Point(112, 39);
            this.sellselection.Margin = new System.Windows.Forms.Padding(0);
            this.sellselection.Name = "sellselection";
            this.sellselection.Size = new System.Drawing.Size(1051, 32);
            this.sellselection.TabIndex = 85;
            this.sellselection.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.sellselection_ItemSelection_KeyDown);
            this.sellselection.equityTextChanged += new System.EventHandler(this.sellselection_equityTextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.MediumPurple;
            this.groupBox3.Controls.Add(this.tbtriggerprice);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tbpercentmax);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.tbtriggerpricerange);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(7, 169);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(459, 87);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Stop Loss Market Buy";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.toolTip1.ToolTipTitle = "Unacceptable Value";
            // 
            // pnlcheckmargin
            // 
            this.pnlcheckmargin.Controls.Add(this.lbinsu);
            this.pnlcheckmargin.Controls.Add(this.lbinsufprice);
            this.pnlcheckmargin.Controls.Add(this.label1);
            this.pnlcheckmargin.Controls.Add(this.flowLayoutPanel1);
            this.pnlcheckmargin.Location = new System.Drawing.Point(689, 170);
            this.pnlcheckmargin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlcheckmargin.Name = "pnlcheckmargin";
            this.pnlcheckmargin.Size = new System.Drawing.Size(433, 84);
            this.pnlcheckmargin.TabIndex = 89;
            this.pnlcheckmargin.Visible = false;
            // 
            // lbinsu
            // 
            this.lbinsu.AutoSize = true;
            this.lbinsu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsu.ForeColor = System.Drawing.Color.White;
            this.lbinsu.Location = new System.Drawing.Point(43, 18);
            this.lbinsu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbinsu.Name = "lbinsu";
            this.lbinsu.Size = new System.Drawing.Size(84, 20);
            this.lbinsu.TabIndex = 87;
            this.lbinsu.Text = "Insufficient.";
            this.lbinsu.Visible = false;
            // 
            // lbinsufprice
            // 
            this.lbinsufprice.AutoSize = true;
            this.lbinsufprice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsufprice.ForeColor = System.Drawing.Color.White;
            this.lbinsufprice.Location = new System.Drawing.Point(143, 18);
            this.lbinsufprice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.lbinsufprice.Name = "lbinsufprice";
            this.lbinsufprice.Size = new System.Drawing.Size(54, 20);
            this.lbinsufprice.TabIndex = 86;
            this.lbinsufprice.Text = "XXXXX";
            this.lbinsufprice.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 20);
            this.label1.TabIndex = 84;
            this.label1.Text = "Approx Margin.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblmargin);
            this.flowLayoutPanel1.Controls.Add(this.pbmargin);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(143, 49);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(261, 30);
            this.flowLayoutPanel1.TabIndex = 85;
            // 
            // lblmargin
            // 
            this.lblmargin.AutoSize = true;
            this.lblmargin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmargin.ForeColor = System.Drawing.Color.White;
            this.lblmargin.Location = new System.Drawing.Point(4, 5);
            this.lblmargin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.lblmargin.Name = "lblmargin";
            this.lblmargin.Size = new System.Drawing.Size(54, 20);
            this.lblmargin.TabIndex = 23;
            this.lblmargin.Text = "XXXXX";
            // 
            // pbmargin
            // 
            this.pbmargin.Image = ((System.Drawing.Image)(resources.GetObject("pbmargin.Image")));
            this.pbmargin.Location = new System.Drawing.Point(130, 4);
            this.pbmargin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbmargin.Name = "pbmargin";
            this.pbmargin.Size = new System.Drawing.Size(24, 22);
            this.pbmargin.TabIndex = 24;
            this.pbmargin.TabStop = false;
            this.pbmargin.Click += new System.EventHandler(this.pbmargin_Click);
            // 
            // linkLabel_Charges
            // 
            this.linkLabel_Charges.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabel_Charges.AutoSize = true;
            this.linkLabel_Charges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_Charges.LinkColor = System.Drawing.Color.White;
            this.linkLabel_Charges.Location = new System.Drawing.Point(65, 0);
            this.linkLabel_Charges.Name = "linkLabel_Charges";
            this.linkLabel_Charges.Size = new System.Drawing.Size(58, 30);
            this.linkLabel_Charges.TabIndex = 26;
            this.linkLabel_Charges.TabStop = true;
            this.linkLabel_Charges.Text = " + Charges";
            this.linkLabel_Charges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_Charges.Visible = true;
            this.linkLabel_Charges.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_Charges.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Charges_LinkClicked);
            // 
            // frmSellCoverOrderEntry
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.ClientSize = new System.Drawing.Size(1123, 252);
            this.Controls.Add(this.pnlcheckmargin);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1141, 299);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1141, 299);
            this.Name = "frmSellCoverOrderEntry";
            this.ShowInTaskbar = false;
            this.Text = "Sell Cover Order Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsellCoverOrderEntry_FormClosing);
            this.Load += new System.EventHandler(this.frmsellCoverOrderEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsellCoverOrderEntry_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlcheckmargin.ResumeLayout(false);
            this.pnlcheckmargin.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.TextBox tbtriggerprice;
        private System.Windows.Forms.TextBox tbpercentmax;
        private System.Windows.Forms.TextBox tbtriggerpricerange;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbremarks;
        private System.Windows.Forms.ComboBox cbparticipantcode;
        private System.Windows.Forms.ComboBox cbclientname;
        private System.Windows.Forms.ComboBox cbclientid;
        private System.Windows.Forms.TextBox tbdiscqty;
        private System.Windows.Forms.TextBox tbprice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblDiscQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbqty;
        private System.Windows.Forms.Label lblParticipantcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.Label lblinstname;
        private System.Windows.Forms.Label lblvalidity;
        private System.Windows.Forms.Label lblProClick;
        private System.Windows.Forms.Label lblbs;
        private System.Windows.Forms.Label lblPtype;
        private System.Windows.Forms.Label lblOrdType;
        private System.Windows.Forms.Label lblExchgseg;
        private ctlItemSelection sellselection;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbprocli;
        private System.Windows.Forms.ComboBox cbordertype;
        private System.Windows.Forms.ComboBox cbexchg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlcheckmargin;
        private System.Windows.Forms.Label lbinsu;
        private System.Windows.Forms.Label lbinsufprice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblmargin;
        private System.Windows.Forms.PictureBox pbmargin;
        private System.Windows.Forms.LinkLabel linkLabel_Charges;
    }
}
