namespace GALNOTIA
{
    partial class ctlItemSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlItemSelection));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbTradeType = new GALNOTIA.M4ComboBox();
            this.cbCompanyName = new GALNOTIA.M4ComboBox();
            this.cbequity = new GALNOTIA.M4ComboBox();
            this.cbexchange = new GALNOTIA.M4ComboBox();
            this.cbInstrumenttype = new GALNOTIA.M4ComboBox();
            this.cbfnostrikeprice = new GALNOTIA.M4ComboBox();
            this.cbcepe = new GALNOTIA.M4ComboBox();
            this.cbfnoexpirydate = new GALNOTIA.M4ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.Controls.Add(this.cbTradeType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbCompanyName, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbequity, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbexchange, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbInstrumenttype, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbfnostrikeprice, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbcepe, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbfnoexpirydate, 4, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cbTradeType
            // 
            this.cbTradeType.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbTradeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbTradeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTradeType.BackColor = System.Drawing.Color.Black;
            this.cbTradeType.BorderBrushColor = System.Drawing.Color.Black;
            this.cbTradeType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cbTradeType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbTradeType.ButtonColor = System.Drawing.Color.Transparent;
            this.cbTradeType.ForeColor = System.Drawing.SystemColors.Info;
            this.cbTradeType.FormattingEnabled = true;
            resources.ApplyResources(this.cbTradeType, "cbTradeType");
            this.cbTradeType.Name = "cbTradeType";
            this.cbTradeType.TabStop = false;
            this.cbTradeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbCompanyName
            // 
            this.cbCompanyName.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCompanyName.BackColor = System.Drawing.Color.Black;
            this.cbCompanyName.BorderBrushColor = System.Drawing.Color.Black;
            this.cbCompanyName.BorderColor = System.Drawing.Color.Orange;
            this.cbCompanyName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbCompanyName.ButtonColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cbCompanyName, "cbCompanyName");
            this.cbCompanyName.ForeColor = System.Drawing.SystemColors.Info;
            this.cbCompanyName.FormattingEnabled = true;
            this.cbCompanyName.Name = "cbCompanyName";
            this.cbCompanyName.TabStop = false;
            this.cbCompanyName.TextChanged += new System.EventHandler(this.cbCompanyName_TextChanged);
            this.cbCompanyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbequity
            // 
            this.cbequity.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbequity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbequity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbequity.BackColor = System.Drawing.Color.Black;
            this.cbequity.BorderBrushColor = System.Drawing.Color.Black;
            this.cbequity.BorderColor = System.Drawing.Color.Orange;
            this.cbequity.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbequity.ButtonColor = System.Drawing.Color.Transparent;
            this.cbequity.ForeColor = System.Drawing.SystemColors.Info;
            this.cbequity.FormattingEnabled = true;
            resources.ApplyResources(this.cbequity, "cbequity");
            this.cbequity.Name = "cbequity";
            this.cbequity.TabStop = false;
            this.cbequity.TextChanged += new System.EventHandler(this.cbequity_TextChanged);
            this.cbequity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbexchange
            // 
            this.cbexchange.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbexchange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbexchange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbexchange.BackColor = System.Drawing.Color.Black;
            this.cbexchange.BorderBrushColor = System.Drawing.Color.Black;
            this.cbexchange.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cbexchange.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbexchange.ButtonColor = System.Drawing.Color.Transparent;
            this.cbexchange.ForeColor = System.Drawing.SystemColors.Info;
            this.cbexchange.FormattingEnabled = true;
            resources.ApplyResources(this.cbexchange, "cbexchange");
            this.cbexchange.Name = "cbexchange";
            this.cbexchange.TabStop = false;
            this.cbexchange.SelectedIndexChanged += new System.EventHandler(this.cbexchange_SelectedIndexChanged);
            this.cbexchange.TextChanged += new System.EventHandler(this.cbexchange_TextChanged);
            this.cbexchange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbInstrumenttype
            // 
            this.cbInstrumenttype.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbInstrumenttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbInstrumenttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbInstrumenttype.BackColor = System.Drawing.Color.Black;
            this.cbInstrumenttype.BorderBrushColor = System.Drawing.Color.Black;
            this.cbInstrumenttype.BorderColor = System.Drawing.Color.Orange;
            this.cbInstrumenttype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbInstrumenttype.ButtonColor = System.Drawing.Color.Transparent;
            this.cbInstrumenttype.ForeColor = System.Drawing.SystemColors.Info;
            this.cbInstrumenttype.FormattingEnabled = true;
            resources.ApplyResources(this.cbInstrumenttype, "cbInstrumenttype");
            this.cbInstrumenttype.Name = "cbInstrumenttype";
            this.cbInstrumenttype.TabStop = false;
            this.cbInstrumenttype.TextChanged += new System.EventHandler(this.cbInstrumenttype_TextChanged);
            this.cbInstrumenttype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbfnostrikeprice
            // 
            this.cbfnostrikeprice.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbfnostrikeprice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbfnostrikeprice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbfnostrikeprice.BackColor = System.Drawing.Color.Black;
            this.cbfnostrikeprice.BorderBrushColor = System.Drawing.Color.Black;
            this.cbfnostrikeprice.BorderColor = System.Drawing.Color.Orange;
            this.cbfnostrikeprice.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbfnostrikeprice.ButtonColor = System.Drawing.Color.Transparent;
            this.cbfnostrikeprice.ForeColor = System.Drawing.SystemColors.Info;
            this.cbfnostrikeprice.FormattingEnabled = true;
            resources.ApplyResources(this.cbfnostrikeprice, "cbfnostrikeprice");
            this.cbfnostrikeprice.Name = "cbfnostrikeprice";
            this.cbfnostrikeprice.TabStop = false;
            this.cbfnostrikeprice.TextChanged += new System.EventHandler(this.cbfnostrikeprice_TextChanged);
            this.cbfnostrikeprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // cbcepe
            // 
            this.cbcepe.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbcepe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbcepe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbcepe.BackColor = System.Drawing.Color.Black;
            this.cbcepe.BorderBrushColor = System.Drawing.Color.Black;
            this.cbcepe.BorderColor = System.Drawing.Color.Orange;
            this.cbcepe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbcepe.ButtonColor = System.Drawing.Color.Transparent;
            this.cbcepe.ForeColor = System.Drawing.SystemColors.Info;
            this.cbcepe.FormattingEnabled = true;
            resources.ApplyResources(this.cbcepe, "cbcepe");
            this.cbcepe.Name = "cbcepe";
            this.cbcepe.TabStop = false;
            this.cbcepe.TextChanged += new System.EventHandler(this.cbcepe_TextChanged);
            this.cbcepe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbcepe_KePress);
            // 
            // cbfnoexpirydate
            // 
            this.cbfnoexpirydate.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbfnoexpirydate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbfnoexpirydate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbfnoexpirydate.BackColor = System.Drawing.Color.Black;
            this.cbfnoexpirydate.BorderBrushColor = System.Drawing.Color.Black;
            this.cbfnoexpirydate.BorderColor = System.Drawing.Color.Orange;
            this.cbfnoexpirydate.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbfnoexpirydate.ButtonColor = System.Drawing.Color.Transparent;
            this.cbfnoexpirydate.ForeColor = System.Drawing.SystemColors.Info;
            this.cbfnoexpirydate.FormattingEnabled = true;
            resources.ApplyResources(this.cbfnoexpirydate, "cbfnoexpirydate");
            this.cbfnoexpirydate.Name = "cbfnoexpirydate";
            this.cbfnoexpirydate.TabStop = false;
            this.cbfnoexpirydate.TextChanged += new System.EventHandler(this.cbfnoexpirydate_TextChanged);
            this.cbfnoexpirydate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTradeType_KeyPress);
            // 
            // ctlItemSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ctlItemSelection";
            this.Load += new System.EventHandler(this.ctlItemSelection_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public M4ComboBox cbequity;
        public M4ComboBox cbTradeType;
        public M4ComboBox cbfnoexpirydate;
        public M4ComboBox cbfnostrikeprice;
        public M4ComboBox cbcepe;
        public M4ComboBox cbCompanyName;
        public M4ComboBox cbInstrumenttype;
        public M4ComboBox cbexchange;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;





    }
}
