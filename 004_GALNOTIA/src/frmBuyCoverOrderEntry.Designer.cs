using System;
using System.Windows.Forms;

namespace GALNOTIA
{
	partial class frmBuyCoverOrderEntry
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Label lblSymbol;
        private Label lblinstname;
        private Label lblvalidity;
        private Label lblProClick;
        private Label lblbs;
        private Label lblPtype;
        private Label lblOrdType;
        private Label lblExchgseg;
        private GroupBox groupBox1;
        private Label label2;
        private Label lblParticipantcode;
        private Label label4;
        private Label label5;
        private Label lblDiscQty;
        private Label lblPrice;
        private Label lblQty;
        private GroupBox groupBox2;
        private TextBox tbdiscqty;
        private TextBox tbprice;
        private TextBox tbqty;
        private ComboBox cbremarks;
        private ComboBox cbparticipantcode;
        private ComboBox cbclientname;
        private ComboBox cbclientid;
        private Label label3;
        private Label label6;
        private Label label7;
        private TextBox tbtriggerpricerange;
        private TextBox tbpercentmax;
        private TextBox tbtriggerprice;
        private GroupBox groupBox3;
        private Button btnSubmit;
        private ComboBox cbexchg;
        private ComboBox cbprocli;
        private ComboBox cbordertype;
        public ctlItemSelection buyselection;
        private ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
                    if (frmMain.GInstance.IsMiniQuote)
                    {
                        streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.miniQuote);
                        streamer.eve_TouchlineMiniTick -= new Action<MiniQuoteData>(Streamer_eve_TouchlineMiniTick);
                    }
                    else
                    {
                        streamer.ClearStreamingSymbols(SSLStreamer.StreamingType.quote3);
                        streamer.eve_TouchlineTick -= new Action<QuoteStreamingDataPOCO>(Streamer_eve_TouchlineTick);
                    }
                }
				if (disposing && (components != null))
				{
					frmMain.GInstance.buyCoverOrderForm = null;
					components.Dispose();
				}

                base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				Logger.Error(ex.Message + ex.StackTrace);
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuyCoverOrderEntry));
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
            this.buyselection = new GALNOTIA.ctlItemSelection();
            this.label2 = new System.Windows.Forms.Label();
            this.lblParticipantcode = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDiscQty = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbremarks = new System.Windows.Forms.ComboBox();
            this.cbparticipantcode = new System.Windows.Forms.ComboBox();
            this.cbclientname = new System.Windows.Forms.ComboBox();
            this.cbclientid = new System.Windows.Forms.ComboBox();
            this.tbdiscqty = new System.Windows.Forms.TextBox();
            this.tbprice = new System.Windows.Forms.TextBox();
            this.tbqty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbtriggerpricerange = new System.Windows.Forms.TextBox();
            this.tbpercentmax = new System.Windows.Forms.TextBox();
            this.tbtriggerprice = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlcheckmargin = new System.Windows.Forms.Panel();
            this.lbinsufprice = new System.Windows.Forms.Label();
            this.lbinsu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblmargin = new System.Windows.Forms.Label();
            this.pbmargin = new System.Windows.Forms.PictureBox();
            this.linkLabel_Charges = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlcheckmargin.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(795, 21);
            this.lblSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(76, 16);
            this.lblSymbol.TabIndex = 43;
            this.lblSymbol.Text = "Expiry Date";
            // 
            // lblinstname
            // 
            this.lblinstname.AutoSize = true;
            this.lblinstname.Location = new System.Drawing.Point(673, 21);
            this.lblinstname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblinstname.Name = "lblinstname";
            this.lblinstname.Size = new System.Drawing.Size(75, 16);
            this.lblinstname.TabIndex = 42;
            this.lblinstname.Text = "Strike Price";
            // 
            // lblvalidity
            // 
            this.lblvalidity.AutoSize = true;
            this.lblvalidity.Location = new System.Drawing.Point(587, 20);
            this.lblvalidity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblvalidity.Name = "lblvalidity";
            this.lblvalidity.Size = new System.Drawing.Size(39, 16);
            this.lblvalidity.TabIndex = 41;
            this.lblvalidity.Text = "Type";
            // 
            // lblProClick
            // 
            this.lblProClick.AutoSize = true;
            this.lblProClick.Location = new System.Drawing.Point(437, 21);
            this.lblProClick.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProClick.Name = "lblProClick";
            this.lblProClick.Size = new System.Drawing.Size(53, 16);
            this.lblProClick.TabIndex = 40;
            this.lblProClick.Text = "Symbol";
            // 
            // lblbs
            // 
            this.lblbs.AutoSize = true;
            this.lblbs.Location = new System.Drawing.Point(289, 20);
            this.lblbs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblbs.Name = "lblbs";
            this.lblbs.Size = new System.Drawing.Size(67, 16);
            this.lblbs.TabIndex = 39;
            this.lblbs.Text = "Inst Name";
            // 
            // lblPtype
            // 
            this.lblPtype.AutoSize = true;
            this.lblPtype.Location = new System.Drawing.Point(203, 21);
            this.lblPtype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPtype.Name = "lblPtype";
            this.lblPtype.Size = new System.Drawing.Size(47, 16);
            this.lblPtype.TabIndex = 38;
            this.lblPtype.Text = "Pro/Cli";
            // 
            // lblOrdType
            // 
            this.lblOrdType.AutoSize = true;
            this.lblOrdType.Location = new System.Drawing.Point(113, 30);
            this.lblOrdType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrdType.Name = "lblOrdType";
            this.lblOrdType.Size = new System.Drawing.Size(76, 16);
            this.lblOrdType.TabIndex = 37;
            this.lblOrdType.Text = "Order Type";
            // 
            // lblExchgseg
            // 
            this.lblExchgseg.AutoSize = true;
            this.lblExchgseg.Location = new System.Drawing.Point(8, 20);
            this.lblExchgseg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExchgseg.Name = "lblExchgseg";
            this.lblExchgseg.Size = new System.Drawing.Size(73, 16);
            this.lblExchgseg.TabIndex = 36;
            this.lblExchgseg.Text = "Exchg-Seg";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbprocli);
            this.groupBox1.Controls.Add(this.cbordertype);
            this.groupBox1.Controls.Add(this.cbexchg);
            this.groupBox1.Controls.Add(this.lblExchgseg);
            this.groupBox1.Controls.Add(this.lblPtype);
            this.groupBox1.Controls.Add(this.lblSymbol);
            this.groupBox1.Controls.Add(this.lblbs);
            this.groupBox1.Controls.Add(this.lblinstname);
            this.groupBox1.Controls.Add(this.lblProClick);
            this.groupBox1.Controls.Add(this.lblvalidity);
            this.groupBox1.Controls.Add(this.buyselection);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(1101, 74);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buy Limit Order";
            // 
            // cbprocli
            // 
            this.cbprocli.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbprocli.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprocli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbprocli.Enabled = false;
            this.cbprocli.FormattingEnabled = true;
            this.cbprocli.Location = new System.Drawing.Point(205, 37);
            this.cbprocli.Margin = new System.Windows.Forms.Padding(4);
            this.cbprocli.Name = "cbprocli";
            this.cbprocli.Size = new System.Drawing.Size(77, 24);
            this.cbprocli.TabIndex = 64;
            this.cbprocli.SelectedIndexChanged += new System.EventHandler(this.cbprocli_SelectedIndexChanged);
            this.cbprocli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbprocli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbordertype
            // 
            this.cbordertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbordertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbordertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbordertype.FormattingEnabled = true;
            this.cbordertype.Location = new System.Drawing.Point(95, 37);
            this.cbordertype.Margin = new System.Windows.Forms.Padding(4);
            this.cbordertype.Name = "cbordertype";
            this.cbordertype.Size = new System.Drawing.Size(103, 24);
            this.cbordertype.TabIndex = 10;
            this.cbordertype.SelectedIndexChanged += new System.EventHandler(this.cbordertype_SelectedIndexChanged);
            this.cbordertype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbordertype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbexchg
            // 
            this.cbexchg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbexchg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbexchg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexchg.FormattingEnabled = true;
            this.cbexchg.Location = new System.Drawing.Point(8, 37);
            this.cbexchg.Margin = new System.Windows.Forms.Padding(4);
            this.cbexchg.Name = "cbexchg";
            this.cbexchg.Size = new System.Drawing.Size(77, 24);
            this.cbexchg.TabIndex = 9;
            this.cbexchg.SelectedIndexChanged += new System.EventHandler(this.cbexchg_SelectedIndexChanged);
            this.cbexchg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbexchg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // buyselection
            // 
            this.buyselection.AutoSize = true;
            this.buyselection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buyselection.BackColor = System.Drawing.Color.Gray;
            this.buyselection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyselection.ForeColor = System.Drawing.Color.White;
            this.buyselection.Location = new System.Drawing.Point(101, 34);
            this.buyselection.Margin = new System.Windows.Forms.Padding(0);
            this.buyselection.Name = "buyselection";
            this.buyselection.Size = new System.Drawing.Size(1051, 32);
            this.buyselection.TabIndex = 11;
            this.buyselection.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.buyselection_ItemSelection_KeyDown);
            this.buyselection.equityTextChanged += new System.EventHandler(this.buyselection_equityTextChanged);
            this.buyselection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(952, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 52;
            this.label2.Text = "Remarks";
            // 
            // lblParticipantcode
            // 
            this.lblParticipantcode.AutoSize = true;
            this.lblParticipantcode.Location = new System.Drawing.Point(773, 20);
            this.lblParticipantcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParticipantcode.Name = "lblParticipantcode";
            this.lblParticipantcode.Size = new System.Drawing.Size(106, 16);
            this.lblParticipantcode.TabIndex = 51;
            this.lblParticipantcode.Text = "Participant Code";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(601, 18);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 50;
            this.label4.Text = "Client Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(421, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 49;
            this.label5.Text = "Client ID";
            // 
            // lblDiscQty
            // 
            this.lblDiscQty.AutoSize = true;
            this.lblDiscQty.Location = new System.Drawing.Point(277, 18);
            this.lblDiscQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiscQty.Name = "lblDiscQty";
            this.lblDiscQty.Size = new System.Drawing.Size(57, 16);
            this.lblDiscQty.TabIndex = 48;
            this.lblDiscQty.Text = "Disc Qty";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(143, 20);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(38, 16);
            this.lblPrice.TabIndex = 47;
            this.lblPrice.Text = "Price";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(15, 20);
            this.lblQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(27, 16);
            this.lblQty.TabIndex = 46;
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
            this.groupBox2.Location = new System.Drawing.Point(9, 82);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(1104, 76);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            // 
            // cbremarks
            // 
            this.cbremarks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbremarks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbremarks.FormattingEnabled = true;
            this.cbremarks.Location = new System.Drawing.Point(932, 39);
            this.cbremarks.Margin = new System.Windows.Forms.Padding(4);
            this.cbremarks.Name = "cbremarks";
            this.cbremarks.Size = new System.Drawing.Size(152, 24);
            this.cbremarks.TabIndex = 59;
            this.cbremarks.SelectedIndexChanged += new System.EventHandler(this.cbremarks_SelectedIndexChanged);
            this.cbremarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbremarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbparticipantcode
            // 
            this.cbparticipantcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbparticipantcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbparticipantcode.FormattingEnabled = true;
            this.cbparticipantcode.Location = new System.Drawing.Point(769, 39);
            this.cbparticipantcode.Margin = new System.Windows.Forms.Padding(4);
            this.cbparticipantcode.Name = "cbparticipantcode";
            this.cbparticipantcode.Size = new System.Drawing.Size(148, 24);
            this.cbparticipantcode.TabIndex = 58;
            this.cbparticipantcode.SelectedIndexChanged += new System.EventHandler(this.cbparticipantcode_SelectedIndexChanged);
            this.cbparticipantcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbparticipantcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbclientname
            // 
            this.cbclientname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientname.FormattingEnabled = true;
            this.cbclientname.Location = new System.Drawing.Point(593, 39);
            this.cbclientname.Margin = new System.Windows.Forms.Padding(4);
            this.cbclientname.Name = "cbclientname";
            this.cbclientname.Size = new System.Drawing.Size(153, 24);
            this.cbclientname.TabIndex = 57;
            this.cbclientname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbclientname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbclientid
            // 
            this.cbclientid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientid.FormattingEnabled = true;
            this.cbclientid.Location = new System.Drawing.Point(417, 39);
            this.cbclientid.Margin = new System.Windows.Forms.Padding(4);
            this.cbclientid.Name = "cbclientid";
            this.cbclientid.Size = new System.Drawing.Size(152, 24);
            this.cbclientid.TabIndex = 3;
            this.cbclientid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.cbclientid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // tbdiscqty
            // 
            this.tbdiscqty.Location = new System.Drawing.Point(272, 42);
            this.tbdiscqty.Margin = new System.Windows.Forms.Padding(4);
            this.tbdiscqty.Name = "tbdiscqty";
            this.tbdiscqty.Size = new System.Drawing.Size(124, 22);
            this.tbdiscqty.TabIndex = 2;
            this.tbdiscqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbdiscqty.TextChanged += new System.EventHandler(this.tbdiscqty_TextChanged);
            this.tbdiscqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbdiscqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // tbprice
            // 
            this.tbprice.Location = new System.Drawing.Point(137, 42);
            this.tbprice.Margin = new System.Windows.Forms.Padding(4);
            this.tbprice.Name = "tbprice";
            this.tbprice.Size = new System.Drawing.Size(117, 22);
            this.tbprice.TabIndex = 1;
            this.tbprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbprice.TextChanged += new System.EventHandler(this.tbprice_TextChanged);
            this.tbprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // tbqty
            // 
            this.tbqty.Location = new System.Drawing.Point(11, 42);
            this.tbqty.Margin = new System.Windows.Forms.Padding(4);
            this.tbqty.Name = "tbqty";
            this.tbqty.Size = new System.Drawing.Size(108, 22);
            this.tbqty.TabIndex = 0;
            this.tbqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbqty.TextChanged += new System.EventHandler(this.tbqty_TextChanged);
            this.tbqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 16);
            this.label3.TabIndex = 56;
            this.label3.Text = "Trigger Price Range";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label6.Location = new System.Drawing.Point(152, 28);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 57;
            this.label6.Text = "Perc Max";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label7.Location = new System.Drawing.Point(296, 28);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 16);
            this.label7.TabIndex = 58;
            this.label7.Text = "Tr. Price";
            // 
            // tbtriggerpricerange
            // 
            this.tbtriggerpricerange.BackColor = System.Drawing.Color.GhostWhite;
            this.tbtriggerpricerange.Location = new System.Drawing.Point(12, 49);
            this.tbtriggerpricerange.Margin = new System.Windows.Forms.Padding(4);
            this.tbtriggerpricerange.Name = "tbtriggerpricerange";
            this.tbtriggerpricerange.Size = new System.Drawing.Size(132, 22);
            this.tbtriggerpricerange.TabIndex = 59;
            this.tbtriggerpricerange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbtriggerpricerange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbtriggerpricerange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // tbpercentmax
            // 
            this.tbpercentmax.BackColor = System.Drawing.Color.GhostWhite;
            this.tbpercentmax.Location = new System.Drawing.Point(152, 48);
            this.tbpercentmax.Margin = new System.Windows.Forms.Padding(4);
            this.tbpercentmax.Name = "tbpercentmax";
            this.tbpercentmax.Size = new System.Drawing.Size(132, 22);
            this.tbpercentmax.TabIndex = 60;
            this.tbpercentmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbpercentmax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbpercentmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // tbtriggerprice
            // 
            this.tbtriggerprice.BackColor = System.Drawing.Color.GhostWhite;
            this.tbtriggerprice.Location = new System.Drawing.Point(293, 49);
            this.tbtriggerprice.Margin = new System.Windows.Forms.Padding(4);
            this.tbtriggerprice.Name = "tbtriggerprice";
            this.tbtriggerprice.Size = new System.Drawing.Size(132, 22);
            this.tbtriggerprice.TabIndex = 3;
            this.tbtriggerprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbtriggerprice.TextChanged += new System.EventHandler(this.tbtriggerprice_TextChanged);
            this.tbtriggerprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.tbtriggerprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tbtriggerprice);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.tbpercentmax);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tbtriggerpricerange);
            this.groupBox3.Location = new System.Drawing.Point(9, 166);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(459, 87);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Stop Loss Market Sell";
            // 
            // btnSubmit
            // 
            this.btnSubmit.ForeColor = System.Drawing.Color.Black;
            this.btnSubmit.Location = new System.Drawing.Point(496, 213);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(211, 38);
            this.btnSubmit.TabIndex = 63;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.toolTip1.ToolTipTitle = "Unacceptable Value";
            // 
            // pnlcheckmargin
            // 
            this.pnlcheckmargin.Controls.Add(this.lbinsufprice);
            this.pnlcheckmargin.Controls.Add(this.lbinsu);
            this.pnlcheckmargin.Controls.Add(this.label1);
            this.pnlcheckmargin.Controls.Add(this.flowLayoutPanel1);
            this.pnlcheckmargin.Location = new System.Drawing.Point(715, 182);
            this.pnlcheckmargin.Margin = new System.Windows.Forms.Padding(4);
            this.pnlcheckmargin.Name = "pnlcheckmargin";
            this.pnlcheckmargin.Size = new System.Drawing.Size(399, 71);
            this.pnlcheckmargin.TabIndex = 69;
            this.pnlcheckmargin.Visible = false;
            // 
            // lbinsufprice
            // 
            this.lbinsufprice.AutoSize = true;
            this.lbinsufprice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsufprice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.lbinsufprice.Location = new System.Drawing.Point(139, 9);
            this.lbinsufprice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.lbinsufprice.Name = "lbinsufprice";
            this.lbinsufprice.Size = new System.Drawing.Size(54, 20);
            this.lbinsufprice.TabIndex = 66;
            this.lbinsufprice.Text = "XXXXX";
            this.lbinsufprice.Visible = false;
            // 
            // lbinsu
            // 
            this.lbinsu.AutoSize = true;
            this.lbinsu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsu.ForeColor = System.Drawing.Color.White;
            this.lbinsu.Location = new System.Drawing.Point(39, 9);
            this.lbinsu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbinsu.Name = "lbinsu";
            this.lbinsu.Size = new System.Drawing.Size(84, 20);
            this.lbinsu.TabIndex = 67;
            this.lbinsu.Text = "Insufficient.";
            this.lbinsu.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "Approx Margin.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblmargin);
            this.flowLayoutPanel1.Controls.Add(this.pbmargin);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(136, 37);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(261, 30);
            this.flowLayoutPanel1.TabIndex = 65;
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
            this.pbmargin.Margin = new System.Windows.Forms.Padding(4);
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
            // frmBuyCoverOrderEntry
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumPurple;
            this.ClientSize = new System.Drawing.Size(1119, 252);
            this.Controls.Add(this.pnlcheckmargin);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblOrdType);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1137, 299);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1137, 299);
            this.Name = "frmBuyCoverOrderEntry";
            this.ShowInTaskbar = false;
            this.Text = "Buy Cover Order Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyCoverOrderEntry_FormClosing);
            this.Load += new System.EventHandler(this.frmBuyCoverOrderEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyCoverOrderEntry_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyCoverOrderEntry_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlcheckmargin.ResumeLayout(false);
            this.pnlcheckmargin.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion



        private Panel pnlcheckmargin;
        private Label lbinsufprice;
        private Label lbinsu;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblmargin;
        private PictureBox pbmargin;
        private LinkLabel linkLabel_Charges;
    }
}
