/*
 * Defines two plain data classes for profit-and-loss and transaction-list rows, plus a borderless
 * form that lists the user's UPI IDs with their bank names. When the form loads, it sends one GET
 * request through the main window's static data instance and deserializes the JSON reply into
 * AddFundsRootObject. It then pairs each UPI entry with the first bank account whose number
 * appears inside the UPI's account number. Each pair becomes one grid row of bank name, UPI ID and
 * account number, and UPI entries with no matching account are left out. The OK button closes the
 * form.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA {
    // p&L column class list
    public class PnLTransactionDetail {
        public string transactionDate { get; set; }              //Date of transaction
        public string action { get; set; }                       //Action of transacton e.g Buy, Sell, Delivered
        public double quantity { get; set; }                     //Quantity of transaction 
        public double price { get; set; }                        //Price at which the transaction takes place
        public string transactionType { get; set; }              //Type of transaction e.g SELL,BUYOR PURCHASE,EXERCISED,ASSIGNED
        public double brokerage { get; set; }                    //AMount of brokerage the User is paying per transcation.

        public double serviceTaxGst { get; set; }
        public double stt { get; set; }
        public double stampDuty { get; set; }
        public double sebiFees { get; set; }
        public double transactionCharge { get; set; }
        public double transactionChargeTax { get; set; }
        public double otherCharge { get; set; }
        public bool priceEditable { get; set; }
        public bool splitAllowed { get; set; }
        public int transactionId { get; set; }
        public int editFlag { get; set; }
        public int scripIdentifier { get; set; }

        public TransFilterFlags filterFlags { get; set; }

        public double cumulativeQuantity { get; set; }

        public double netCharges { get; set; }

        public object exchangeName { get; set; }

        public int daysPendingLongTerm { get; set; }
    }


    // Transaction Screen Sub nested class ie Trans List

    public class TransList {
        /// <summary>
        /// Every property is a plain get/set with no checks, so any value not set keeps its
        /// default: null for the strings and the object, 0 for the numbers, false for the bools.
        /// </summary>
        public string accountCode { get; set; }
        public string security { get; set; }
        public string transactionDate { get; set; }
        public string txnType { get; set; }
        public string action { get; set; }
        public string exchangeName { get; set; }
        public double quantity { get; set; }
        public double transactionPrice { get; set; }
        public double brokerage { get; set; }
        public double stampDutyCharges { get; set; }
        public double sebiTax { get; set; }
        public double transactionCharge { get; set; }
        public int other { get; set; }
        public int accountID { get; set; }
        public int tranId { get; set; }
        public int editFlag { get; set; }

        public TransFilterFlags filterFlags { get; set; }

        public bool priceEditable { get; set; }

        public bool splitAllowed { get; set; }

        public int scripIdentifier { get; set; }

        public double cumulativeQuantity { get; set; }

        public double netCharges { get; set; }

        public object assetType { get; set; }

        public double stax_GST { get; set; }

        public double stt { get; set; }

        public double tstax { get; set; }

        public string isin { get; set; }
        public bool edited { get; set; }
    }

    //Start Code for Upi input

    public class UpiDetails : Nevron.UI.WinForm.Controls.NForm {
        #region Initialisation
        /// <summary>
        /// InitializeComponent must run first because it creates m4upidetails, and the two grid
        /// calls after it would fail on a null field otherwise.
        /// </summary>
        public UpiDetails() {
            InitializeComponent();
            m4upidetails.UpdateStyle(false, false, false);
            m4upidetails.ToggleGridLines();
        }


        private System.ComponentModel.IContainer components = null;

        private NM4DataGridView m4upidetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NButton nButtonGen;
        private M4DataGridViewTextBoxColumn colbankname;
        private M4DataGridViewTextBoxColumn colupiid;
        private M4DataGridViewTextBoxColumn accountnumber;
        #endregion

        #region Button Click Event
        /// <summary>
        /// OK only closes the form and passes back no result, since the form only displays data.
        /// </summary>
        private void nButtonGen_Click(object sender, System.EventArgs e) {
            Close();
        }

        #endregion

        #region On Form Load
        /// <summary>
        /// Runs once, on the Load event wired at the end of InitializeComponent, so the request
        /// goes out each time a new UpiDetails is shown.
        /// </summary>
        private void UpiDetails_Load(object sender, System.EventArgs e) {
            string bankdetailsurl = "https://api.broker.example/mw-eq/eq/fund/bankdetails/" + frmMain.GInstance.UserName + "?rTyp=PAYIN";
            string test1 = frmMain.GInstance.StaticDataInstance.GetResponse(bankdetailsurl, null, GetStaticData.Methods.GET,
                true, false, false, false, 2000000, false, false, false, true, false, false);
            // A null response leaves the grid empty, as the designer built it, and shows no
            // message.
            if (test1 != null) {
                AddFundsRootObject rcvdBankdataobj = Newtonsoft.Json.JsonConvert.DeserializeObject<AddFundsRootObject>(test1);
                if (rcvdBankdataobj != null) {
                    // Rows are cleared and rebuilt only when at least one bank account came back;
                    // with zero accounts, no UPI row is added even if upis has entries.
                    if (rcvdBankdataobj.data.bnkAcs.Count > 0) {
                        if (m4upidetails.Rows.Count > 0) {
                            m4upidetails.Rows.Clear();
                        }

                        for (int i = 0; i < rcvdBankdataobj.data.upis.Count; i++) {
                            string upiAccNo = rcvdBankdataobj.data.upis[i].bankaccountnumber;
                            string bankName = string.Empty;
                            foreach (var account in rcvdBankdataobj.data.bnkAcs) {
                                // Matching is by substring, so an account "1234" matches a UPI
                                // account "XX001234". Accounts are tried in bnkAcs order, so with
                                // two candidates the earlier one supplies the bank name.
                                if (upiAccNo.Contains(account.bnkAccNo)) {
                                    bankName = account.bnkName;
                                    m4upidetails.Rows.Add(new object[] {
                                                bankName,
                                                rcvdBankdataobj.data.upis[i].upi,
                                                rcvdBankdataobj.data.upis[i].bankaccountnumber
                                            });
                                    // Stopping at the first match keeps the grid at one row per
                                    // UPI entry; without the break, a UPI account containing two
                                    // account numbers would appear twice.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region UI Generation
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Lays out a one-column, two-row table with the grid in about 91% of the height and the OK
        /// button in the rest. The layout and grid initialisation are suspended at the start and
        /// resumed at the end so the settings apply in one pass.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpiDetails));
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m4upidetails = new GALNOTIA.NM4DataGridView();
            this.nButtonGen = new Nevron.UI.WinForm.Controls.NButton();
            this.colbankname = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.colupiid = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.accountnumber = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m4upidetails)).BeginInit();
            this.SuspendLayout();

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.m4upidetails, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nButtonGen, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.20879F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.791209F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(398, 273);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // m4upidetails
            // 
            this.m4upidetails.AllowUserToAddRows = false;
            this.m4upidetails.AllowUserToDeleteRows = false;
            this.m4upidetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m4upidetails.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4upidetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m4upidetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colbankname,
            this.colupiid,
            this.accountnumber});
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle1.BackColor = System.Drawing.SystemColors.Window;
            cellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m4upidetails.DefaultCellStyle = cellStyle1;
            this.m4upidetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4upidetails.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.m4upidetails.Location = new System.Drawing.Point(1, 1);
            this.m4upidetails.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.m4upidetails.Name = "m4upidetails";
            this.m4upidetails.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("m4upidetails.Palette")));
            this.m4upidetails.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4upidetails.ReadOnly = true;
            this.m4upidetails.RowHeadersVisible = false;
            this.m4upidetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m4upidetails.ShowColumnChooser = true;
            this.m4upidetails.Size = new System.Drawing.Size(396, 247);
            this.m4upidetails.SymOperations = null;
            this.m4upidetails.TabIndex = 39;
            // 
            // nButtonGen
            // 
            this.nButtonGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nButtonGen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nButtonGen.Location = new System.Drawing.Point(2, 251);
            this.nButtonGen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.nButtonGen.Name = "nButtonGen";
            this.nButtonGen.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.DarkBlue;
            this.nButtonGen.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nButtonGen.Size = new System.Drawing.Size(394, 20);
            this.nButtonGen.TabIndex = 40;
            this.nButtonGen.Text = "OK";
            this.nButtonGen.UseVisualStyleBackColor = false;
            this.nButtonGen.Click += new System.EventHandler(this.nButtonGen_Click);
            // 
            // colbankname
            // 
            this.colbankname.ColumnValueType = typeof(System.DateTime);
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colbankname.DefaultCellStyle = cellStyle2;
            this.colbankname.HeaderText = "Bank Name";
            this.colbankname.Name = "colbankname";
            this.colbankname.QuickAccess = true;
            this.colbankname.ReadOnly = true;
            this.colbankname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colbankname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colupiid
            // 
            this.colupiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colupiid.ColumnValueType = typeof(string);
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colupiid.DefaultCellStyle = cellStyle3;
            this.colupiid.HeaderText = "UPI ID";
            this.colupiid.Name = "colupiid";
            this.colupiid.QuickAccess = true;
            this.colupiid.ReadOnly = true;
            this.colupiid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colupiid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // accountnumber
            // 
            this.accountnumber.ColumnValueType = typeof(string);
            cellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.accountnumber.DefaultCellStyle = cellStyle4;
            this.accountnumber.HeaderText = "Account Number";
            this.accountnumber.Name = "accountnumber";
            this.accountnumber.QuickAccess = true;
            this.accountnumber.ReadOnly = true;
            this.accountnumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // UpiDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(398, 273);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpiDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpiDetails";
            this.Load += new System.EventHandler(this.UpiDetails_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m4upidetails)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    //End Code for Upi input
}
