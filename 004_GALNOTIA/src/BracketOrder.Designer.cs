using GALNOTIA.Forms;

namespace GALNOTIA
{
    partial class BracketOrder
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buySubmitButton;
        private System.Windows.Forms.GroupBox grouporder;
        private System.Windows.Forms.ComboBox cbremarks;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.ComboBox cbparticipantcode;
        private System.Windows.Forms.ComboBox cbclientname;
        private System.Windows.Forms.ComboBox cbclientid;
        private System.Windows.Forms.TextBox tbprice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbqty;
        private System.Windows.Forms.Label lblParticipantcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblPtype;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.Label lblbs;
        private System.Windows.Forms.Label lblinstname;
        private System.Windows.Forms.Label lblProClick;
        private System.Windows.Forms.Label lblvalidity;
        private System.Windows.Forms.Label lblOrdType;
        private System.Windows.Forms.Label lblExchgseg;
        private System.Windows.Forms.ComboBox cbprocli;
        private System.Windows.Forms.ComboBox cbordertype;
        private System.Windows.Forms.ComboBox cbexchg;
        public ctlItemSelection buyselection;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnltgtsl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox targetordertxt;
        private System.Windows.Forms.TextBox stoplosstxt;
        private System.Windows.Forms.TextBox texttriggerprice;
        private System.Windows.Forms.Label labeltrigger;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbvalidity;
        private System.Windows.Forms.CheckBox cbtnc;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel pnlcheckmargin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbinsufprice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblmargin;
        private System.Windows.Forms.PictureBox pbmargin;
        private System.Windows.Forms.Label lbinsu;
        private System.Windows.Forms.LinkLabel linkLabel_Charges;
        private System.Windows.Forms.Label lblNote;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BracketOrder));
            this.buySubmitButton = new System.Windows.Forms.Button();
            this.grouporder = new System.Windows.Forms.GroupBox();
            this.texttriggerprice = new System.Windows.Forms.TextBox();
            this.labeltrigger = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbremarks = new System.Windows.Forms.ComboBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.cbparticipantcode = new System.Windows.Forms.ComboBox();
            this.cbclientname = new System.Windows.Forms.ComboBox();
            this.cbvalidity = new System.Windows.Forms.ComboBox();
            this.cbclientid = new System.Windows.Forms.ComboBox();
            this.tbprice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbqty = new System.Windows.Forms.TextBox();
            this.lblParticipantcode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblPtype = new System.Windows.Forms.Label();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblbs = new System.Windows.Forms.Label();
            this.lblinstname = new System.Windows.Forms.Label();
            this.lblProClick = new System.Windows.Forms.Label();
            this.lblvalidity = new System.Windows.Forms.Label();
            this.lblOrdType = new System.Windows.Forms.Label();
            this.lblExchgseg = new System.Windows.Forms.Label();
            this.cbprocli = new System.Windows.Forms.ComboBox();
            this.cbordertype = new System.Windows.Forms.ComboBox();
            this.cbexchg = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buyselection = new ctlItemSelection();
            this.pnltgtsl = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.targetordertxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.stoplosstxt = new System.Windows.Forms.TextBox();
            this.cbtnc = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pnlcheckmargin = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lbinsufprice = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblmargin = new System.Windows.Forms.Label();
            this.pbmargin = new System.Windows.Forms.PictureBox();
            this.lbinsu = new System.Windows.Forms.Label();
            this.linkLabel_Charges = new System.Windows.Forms.LinkLabel();
            this.lblNote = new System.Windows.Forms.Label();
            this.grouporder.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnltgtsl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlcheckmargin.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbmargin)).BeginInit();
            this.SuspendLayout();
            // 
            // buySubmitButton
            // 
            this.buySubmitButton.ForeColor = System.Drawing.Color.Black;
            this.buySubmitButton.Location = new System.Drawing.Point(1014, 209);
            this.buySubmitButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buySubmitButton.Name = "buySubmitButton";
            this.buySubmitButton.Size = new System.Drawing.Size(234, 48);
            this.buySubmitButton.TabIndex = 9;
            this.buySubmitButton.Text = "Submit";
            this.buySubmitButton.UseVisualStyleBackColor = true;
            this.buySubmitButton.Click += new System.EventHandler(this.buySubmitButton_Click);
            this.buySubmitButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            // 
            // grouporder
            // 
            this.grouporder.Controls.Add(this.texttriggerprice);
            this.grouporder.Controls.Add(this.labeltrigger);
            this.grouporder.Controls.Add(this.label16);
            this.grouporder.Controls.Add(this.cbremarks);
            this.grouporder.Controls.Add(this.lblQty);
            this.grouporder.Controls.Add(this.cbparticipantcode);
            this.grouporder.Controls.Add(this.cbclientname);
            this.grouporder.Controls.Add(this.cbvalidity);
            this.grouporder.Controls.Add(this.cbclientid);
            this.grouporder.Controls.Add(this.tbprice);
            this.grouporder.Controls.Add(this.lblPrice);
            this.grouporder.Controls.Add(this.label5);
            this.grouporder.Controls.Add(this.label4);
            this.grouporder.Controls.Add(this.tbqty);
            this.grouporder.Controls.Add(this.lblParticipantcode);
            this.grouporder.Controls.Add(this.label2);
            this.grouporder.Location = new System.Drawing.Point(6, 105);
            this.grouporder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grouporder.Name = "grouporder";
            this.grouporder.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grouporder.Size = new System.Drawing.Size(1302, 95);
            this.grouporder.TabIndex = 66;
            this.grouporder.TabStop = false;
            // 
            // texttriggerprice
            // 
            this.texttriggerprice.Enabled = false;
            this.texttriggerprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.texttriggerprice.Location = new System.Drawing.Point(287, 52);
            this.texttriggerprice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.texttriggerprice.Name = "texttriggerprice";
            this.texttriggerprice.Size = new System.Drawing.Size(131, 26);
            this.texttriggerprice.TabIndex = 60;
            this.texttriggerprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.texttriggerprice.TextChanged += new System.EventHandler(this.texttriggerprice_TextChanged);
            this.texttriggerprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.texttriggerprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // labeltrigger
            // 
            this.labeltrigger.AutoSize = true;
            this.labeltrigger.Location = new System.Drawing.Point(282, 26);
            this.labeltrigger.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labeltrigger.Name = "labeltrigger";
            this.labeltrigger.Size = new System.Drawing.Size(97, 20);
            this.labeltrigger.TabIndex = 61;
            this.labeltrigger.Text = "Trigger Price";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(440, 22);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 20);
            this.label16.TabIndex = 60;
            this.label16.Text = "Validity";
            // 
            // cbremarks
            // 
            this.cbremarks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbremarks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbremarks.Enabled = false;
            this.cbremarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbremarks.FormattingEnabled = true;
            this.cbremarks.Location = new System.Drawing.Point(1074, 49);
            this.cbremarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbremarks.Name = "cbremarks";
            this.cbremarks.Size = new System.Drawing.Size(152, 28);
            this.cbremarks.TabIndex = 59;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(17, 25);
            this.lblQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(33, 20);
            this.lblQty.TabIndex = 46;
            this.lblQty.Text = "Qty";
            // 
            // cbparticipantcode
            // 
            this.cbparticipantcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbparticipantcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbparticipantcode.Enabled = false;
            this.cbparticipantcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbparticipantcode.FormattingEnabled = true;
            this.cbparticipantcode.Location = new System.Drawing.Point(900, 49);
            this.cbparticipantcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbparticipantcode.Name = "cbparticipantcode";
            this.cbparticipantcode.Size = new System.Drawing.Size(157, 28);
            this.cbparticipantcode.TabIndex = 58;
            // 
            // cbclientname
            // 
            this.cbclientname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbclientname.FormattingEnabled = true;
            this.cbclientname.Location = new System.Drawing.Point(729, 51);
            this.cbclientname.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbclientname.Name = "cbclientname";
            this.cbclientname.Size = new System.Drawing.Size(160, 28);
            this.cbclientname.TabIndex = 57;
            // 
            // cbvalidity
            // 
            this.cbvalidity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbvalidity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbvalidity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbvalidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbvalidity.FormattingEnabled = true;
            this.cbvalidity.Items.AddRange(new object[] {
            "DAY",
            "IOC"});
            this.cbvalidity.Location = new System.Drawing.Point(435, 49);
            this.cbvalidity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbvalidity.Name = "cbvalidity";
            this.cbvalidity.Size = new System.Drawing.Size(115, 28);
            this.cbvalidity.TabIndex = 3;
            this.cbvalidity.SelectedIndexChanged += new System.EventHandler(this.cbvalidity_SelectedIndexChanged);
            // 
            // cbclientid
            // 
            this.cbclientid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbclientid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbclientid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbclientid.FormattingEnabled = true;
            this.cbclientid.Location = new System.Drawing.Point(561, 49);
            this.cbclientid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbclientid.Name = "cbclientid";
            this.cbclientid.Size = new System.Drawing.Size(157, 28);
            this.cbclientid.TabIndex = 3;
            // 
            // tbprice
            // 
            this.tbprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbprice.Location = new System.Drawing.Point(144, 52);
            this.tbprice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbprice.Name = "tbprice";
            this.tbprice.Size = new System.Drawing.Size(131, 26);
            this.tbprice.TabIndex = 1;
            this.tbprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbprice.TextChanged += new System.EventHandler(this.buyPriceTextBox_TextChanged);
            this.tbprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.tbprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(161, 25);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(44, 20);
            this.lblPrice.TabIndex = 47;
            this.lblPrice.Text = "Price";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(566, 22);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 49;
            this.label5.Text = "Client ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(734, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 20);
            this.label4.TabIndex = 50;
            this.label4.Text = "Client Name";
            // 
            // tbqty
            // 
            this.tbqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbqty.Location = new System.Drawing.Point(12, 52);
            this.tbqty.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbqty.Name = "tbqty";
            this.tbqty.Size = new System.Drawing.Size(121, 26);
            this.tbqty.TabIndex = 0;
            this.tbqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbqty.TextChanged += new System.EventHandler(this.buyQtyTextBox_TextChanged);
            this.tbqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.tbqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            this.tbqty.Leave += new System.EventHandler(this.buyQtyTextBox_Leave);
            // 
            // lblParticipantcode
            // 
            this.lblParticipantcode.AutoSize = true;
            this.lblParticipantcode.Location = new System.Drawing.Point(906, 25);
            this.lblParticipantcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParticipantcode.Name = "lblParticipantcode";
            this.lblParticipantcode.Size = new System.Drawing.Size(126, 20);
            this.lblParticipantcode.TabIndex = 51;
            this.lblParticipantcode.Text = "Participant Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1097, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.TabIndex = 52;
            this.label2.Text = "Remarks";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.toolTip1.ToolTipTitle = "Unacceptable Value";
            // 
            // lblPtype
            // 
            this.lblPtype.AutoSize = true;
            this.lblPtype.Location = new System.Drawing.Point(228, 26);
            this.lblPtype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPtype.Name = "lblPtype";
            this.lblPtype.Size = new System.Drawing.Size(54, 20);
            this.lblPtype.TabIndex = 38;
            this.lblPtype.Text = "Pro/Cli";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(894, 26);
            this.lblSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(90, 20);
            this.lblSymbol.TabIndex = 43;
            this.lblSymbol.Text = "Expiry Date";
            // 
            // lblbs
            // 
            this.lblbs.AutoSize = true;
            this.lblbs.Location = new System.Drawing.Point(325, 25);
            this.lblbs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblbs.Name = "lblbs";
            this.lblbs.Size = new System.Drawing.Size(82, 20);
            this.lblbs.TabIndex = 39;
            this.lblbs.Text = "Inst Name";
            // 
            // lblinstname
            // 
            this.lblinstname.AutoSize = true;
            this.lblinstname.Location = new System.Drawing.Point(757, 26);
            this.lblinstname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblinstname.Name = "lblinstname";
            this.lblinstname.Size = new System.Drawing.Size(89, 20);
            this.lblinstname.TabIndex = 42;
            this.lblinstname.Text = "Strike Price";
            // 
            // lblProClick
            // 
            this.lblProClick.AutoSize = true;
            this.lblProClick.Location = new System.Drawing.Point(492, 26);
            this.lblProClick.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProClick.Name = "lblProClick";
            this.lblProClick.Size = new System.Drawing.Size(61, 20);
            this.lblProClick.TabIndex = 40;
            this.lblProClick.Text = "Symbol";
            // 
            // lblvalidity
            // 
            this.lblvalidity.AutoSize = true;
            this.lblvalidity.Location = new System.Drawing.Point(660, 25);
            this.lblvalidity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblvalidity.Name = "lblvalidity";
            this.lblvalidity.Size = new System.Drawing.Size(43, 20);
            this.lblvalidity.TabIndex = 41;
            this.lblvalidity.Text = "Type";
            // 
            // lblOrdType
            // 
            this.lblOrdType.AutoSize = true;
            this.lblOrdType.Location = new System.Drawing.Point(123, 34);
            this.lblOrdType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrdType.Name = "lblOrdType";
            this.lblOrdType.Size = new System.Drawing.Size(87, 20);
            this.lblOrdType.TabIndex = 64;
            this.lblOrdType.Text = "Order Type";
            // 
            // lblExchgseg
            // 
            this.lblExchgseg.AutoSize = true;
            this.lblExchgseg.Location = new System.Drawing.Point(9, 25);
            this.lblExchgseg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExchgseg.Name = "lblExchgseg";
            this.lblExchgseg.Size = new System.Drawing.Size(87, 20);
            this.lblExchgseg.TabIndex = 36;
            this.lblExchgseg.Text = "Exchg-Seg";
            // 
            // cbprocli
            // 
            this.cbprocli.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbprocli.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprocli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbprocli.Enabled = false;
            this.cbprocli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbprocli.FormattingEnabled = true;
            this.cbprocli.Location = new System.Drawing.Point(231, 46);
            this.cbprocli.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbprocli.Name = "cbprocli";
            this.cbprocli.Size = new System.Drawing.Size(86, 28);
            this.cbprocli.TabIndex = 64;
            this.cbprocli.SelectedIndexChanged += new System.EventHandler(this.buyUserTypeDDL_SelectedIndexChanged);
            this.cbprocli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.cbprocli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbordertype
            // 
            this.cbordertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbordertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbordertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbordertype.Enabled = false;
            this.cbordertype.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbordertype.FormattingEnabled = true;
            this.cbordertype.Location = new System.Drawing.Point(107, 46);
            this.cbordertype.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbordertype.Name = "cbordertype";
            this.cbordertype.Size = new System.Drawing.Size(115, 28);
            this.cbordertype.TabIndex = 10;
            this.cbordertype.SelectedIndexChanged += new System.EventHandler(this.buyOrderTypeDDL_SelectedIndexChanged);
            this.cbordertype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.cbordertype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // cbexchg
            // 
            this.cbexchg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbexchg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbexchg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexchg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbexchg.FormattingEnabled = true;
            this.cbexchg.Location = new System.Drawing.Point(9, 46);
            this.cbexchg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbexchg.Name = "cbexchg";
            this.cbexchg.Size = new System.Drawing.Size(86, 28);
            this.cbexchg.TabIndex = 9;
            this.cbexchg.SelectedIndexChanged += new System.EventHandler(this.buyExchangeDDL_SelectedIndexChanged);
            this.cbexchg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.cbexchg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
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
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(1302, 92);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            // 
            // buyselection
            // 
            this.buyselection.AutoSize = true;
            this.buyselection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buyselection.BackColor = System.Drawing.Color.Gray;
            this.buyselection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyselection.ForeColor = System.Drawing.Color.White;
            this.buyselection.Location = new System.Drawing.Point(108, 42);
            this.buyselection.Margin = new System.Windows.Forms.Padding(0);
            this.buyselection.Name = "buyselection";
            this.buyselection.Size = new System.Drawing.Size(1190, 39);
            this.buyselection.TabIndex = 11;
            this.buyselection.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.buyselection_KeyDown);
            this.buyselection.ItemSelection_Focus += new System.EventHandler<itemselectionevenargs>(this.buyselection_ItemSelection_Focus);
            this.buyselection.equityTextChanged += new System.EventHandler(this.buyselection_equityTextChanged);
            this.buyselection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrderCombobox_KeyPress);
            // 
            // pnltgtsl
            // 
            this.pnltgtsl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnltgtsl.Controls.Add(this.groupBox3);
            this.pnltgtsl.Location = new System.Drawing.Point(6, 202);
            this.pnltgtsl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnltgtsl.Name = "pnltgtsl";
            this.pnltgtsl.Size = new System.Drawing.Size(360, 132);
            this.pnltgtsl.TabIndex = 69;
            this.pnltgtsl.TabStop = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.targetordertxt);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.stoplosstxt);
            this.groupBox3.Location = new System.Drawing.Point(12, 5);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(332, 114);
            this.groupBox3.TabIndex = 81;
            this.groupBox3.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(174, 85);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 20);
            this.label7.TabIndex = 86;
            this.label7.Text = "*1 pts= ₹1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 85);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 20);
            this.label1.TabIndex = 85;
            this.label1.Text = "*1 pts= ₹1";
            // 
            // targetordertxt
            // 
            this.targetordertxt.BackColor = System.Drawing.Color.GhostWhite;
            this.targetordertxt.Location = new System.Drawing.Point(15, 49);
            this.targetordertxt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.targetordertxt.Name = "targetordertxt";
            this.targetordertxt.Size = new System.Drawing.Size(130, 26);
            this.targetordertxt.TabIndex = 4;
            this.targetordertxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.targetordertxt.TextChanged += new System.EventHandler(this.targetordertxt_TextChanged);
            this.targetordertxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.targetordertxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 25);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 20);
            this.label6.TabIndex = 79;
            this.label6.Text = "Target Order (Pts)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 22);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 20);
            this.label3.TabIndex = 80;
            this.label3.Text = "Stop Loss Order (Pts)";
            // 
            // stoplosstxt
            // 
            this.stoplosstxt.BackColor = System.Drawing.Color.GhostWhite;
            this.stoplosstxt.Location = new System.Drawing.Point(170, 49);
            this.stoplosstxt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stoplosstxt.Name = "stoplosstxt";
            this.stoplosstxt.Size = new System.Drawing.Size(145, 26);
            this.stoplosstxt.TabIndex = 5;
            this.stoplosstxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stoplosstxt.TextChanged += new System.EventHandler(this.stoplosstxt_TextChanged);
            this.stoplosstxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.stoplosstxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            // 
            // cbtnc
            // 
            this.cbtnc.AutoSize = true;
            this.cbtnc.Checked = true;
            this.cbtnc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbtnc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbtnc.Location = new System.Drawing.Point(647, 220);
            this.cbtnc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtnc.Name = "cbtnc";
            this.cbtnc.Size = new System.Drawing.Size(196, 27);
            this.cbtnc.TabIndex = 70;
            this.cbtnc.Text = "I have agreed to the ";
            this.cbtnc.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(832, 221);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(175, 23);
            this.linkLabel1.TabIndex = 71;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Terms and Conditions";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pnlcheckmargin
            // 
            this.pnlcheckmargin.Controls.Add(this.label8);
            this.pnlcheckmargin.Controls.Add(this.lbinsufprice);
            this.pnlcheckmargin.Controls.Add(this.flowLayoutPanel1);
            this.pnlcheckmargin.Controls.Add(this.lbinsu);
            this.pnlcheckmargin.Location = new System.Drawing.Point(386, 268);
            this.pnlcheckmargin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlcheckmargin.Name = "pnlcheckmargin";
            this.pnlcheckmargin.Size = new System.Drawing.Size(922, 49);
            this.pnlcheckmargin.TabIndex = 77;
            this.pnlcheckmargin.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(4, 18);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 25);
            this.label8.TabIndex = 72;
            this.label8.Text = "Approx Margin.";
            // 
            // lbinsufprice
            // 
            this.lbinsufprice.AutoSize = true;
            this.lbinsufprice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsufprice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.lbinsufprice.Location = new System.Drawing.Point(564, 15);
            this.lbinsufprice.Margin = new System.Windows.Forms.Padding(4, 6, 4, 0);
            this.lbinsufprice.Name = "lbinsufprice";
            this.lbinsufprice.Size = new System.Drawing.Size(67, 25);
            this.lbinsufprice.TabIndex = 73;
            this.lbinsufprice.Text = "XXXXX";
            this.lbinsufprice.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblmargin);
            this.flowLayoutPanel1.Controls.Add(this.pbmargin);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(148, 9);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(294, 38);
            this.flowLayoutPanel1.TabIndex = 74;
            // 
            // lblmargin
            // 
            this.lblmargin.AutoSize = true;
            this.lblmargin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmargin.ForeColor = System.Drawing.Color.White;
            this.lblmargin.Location = new System.Drawing.Point(4, 6);
            this.lblmargin.Margin = new System.Windows.Forms.Padding(4, 6, 4, 0);
            this.lblmargin.Name = "lblmargin";
            this.lblmargin.Size = new System.Drawing.Size(67, 25);
            this.lblmargin.TabIndex = 23;
            this.lblmargin.Text = "XXXXX";
            // 
            // pbmargin
            // 
            this.pbmargin.Image = ((System.Drawing.Image)(resources.GetObject("pbmargin.Image")));
            this.pbmargin.Location = new System.Drawing.Point(79, 5);
            this.pbmargin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pbmargin.Name = "pbmargin";
            this.pbmargin.Size = new System.Drawing.Size(27, 28);
            this.pbmargin.TabIndex = 24;
            this.pbmargin.TabStop = false;
            this.pbmargin.Click += new System.EventHandler(this.pbmargin_Click);
            // 
            // lbinsu
            // 
            this.lbinsu.AutoSize = true;
            this.lbinsu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbinsu.ForeColor = System.Drawing.Color.White;
            this.lbinsu.Location = new System.Drawing.Point(451, 15);
            this.lbinsu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbinsu.Name = "lbinsu";
            this.lbinsu.Size = new System.Drawing.Size(102, 25);
            this.lbinsu.TabIndex = 75;
            this.lbinsu.Text = "Insufficient.";
            this.lbinsu.Visible = false;
            // 
            // linkLabel_Charges
            // 
            this.linkLabel_Charges.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabel_Charges.AutoSize = true;
            this.linkLabel_Charges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_Charges.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_Charges.LinkColor = System.Drawing.Color.White;
            this.linkLabel_Charges.Location = new System.Drawing.Point(78, 0);
            this.linkLabel_Charges.Name = "linkLabel_Charges";
            this.linkLabel_Charges.Size = new System.Drawing.Size(86, 38);
            this.linkLabel_Charges.TabIndex = 26;
            this.linkLabel_Charges.TabStop = true;
            this.linkLabel_Charges.Text = " + Charges";
            this.linkLabel_Charges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_Charges.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Charges_LinkClicked);
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(-5, 339);
            this.lblNote.Margin = new System.Windows.Forms.Padding(0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(1328, 61);
            this.lblNote.TabIndex = 78;
            this.lblNote.Text = "  Note:\r\n  Number of lots exceed maximum allowed of 60 Lots. Your order will be split across 6 orders (5 orders @60 lots + 1 order @ 28 lots)";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.Visible = false;
            // 
            // BracketOrder
            // 
            this.AcceptButton = this.buySubmitButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumPurple;
            this.ClientSize = new System.Drawing.Size(1316, 382);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.pnlcheckmargin);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.cbtnc);
            this.Controls.Add(this.pnltgtsl);
            this.Controls.Add(this.grouporder);
            this.Controls.Add(this.buySubmitButton);
            this.Controls.Add(this.lblOrdType);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BracketOrder";
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyOrder_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmBuyOrder_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuyOrder_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBuyOrder_KeyPress);
            this.grouporder.ResumeLayout(false);
            this.grouporder.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnltgtsl.ResumeLayout(false);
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
    }
}
