/*
 * A Windows Forms panel for withdrawing funds. On construction it fetches the maximum payout and
 * the list of linked bank accounts, and it shows an unbilled-charges note with a hover breakdown
 * popup. The submit handler checks the entered amount, remark and selected bank, then posts a
 * payout request. After that it refreshes the shared FundsNew instance. Three fields carry state
 * between the load, the submit and the hover handlers: withdrawbalance, chrgs and the popup form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Media;
using Newtonsoft.Json;
using GeneralGridWPF;

namespace GALNOTIA
{
    public partial class WithdrawPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raw maximum-payout string from the first load request; submit compares the entered
        /// amount against it.
        /// </summary>
        private String withdrawbalance;
        /// <summary>
        /// Holds the parsed submit response; the load step uses a local of the same name instead.
        /// </summary>
        private FundsRootObject fundsdetails;
        private Int32 refreshfund;
        private unpostedfrm unpfrm;
        /// <summary>
        /// Set in LoadData only when unbilled charges are present and the feature flag is enabled;
        /// the hover handler reads it.
        /// </summary>
        private Unpstdchrgs chrgs;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnlwidtdraw;
        private Nevron.UI.WinForm.Controls.NTextBox nTextBox1;
        private System.Windows.Forms.LinkLabel linkclickhere;
        private Nevron.UI.WinForm.Controls.NTextBox nTextBox2;
        private M4ComboBox cbbankaccount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbmaxpayout;
        private System.Windows.Forms.TextBox ntxtwithdraw;
        private System.Windows.Forms.TextBox ntxtremarks;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Nevron.UI.WinForm.Controls.NButton nbtnsubmit;
        private Nevron.UI.WinForm.Controls.NTextBox nTextBox3;

        /// <summary>
        /// Logger shared by all instances of the panel.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(WithdrawPanel));

        public WithdrawPanel()
        {
            InitializeComponent();
            unpfrm = new unpostedfrm();
            // Giving the popup the main form as owner keeps it above that window.
            unpfrm.Owner = frmMain.GInstance;

            // Together with the empty context menu and the KeyPress handler, this makes the combo
            // box selectable only from its list, so no text can be typed or pasted into it.
            cbbankaccount.KeyDown += cbbankaccount_KeyDown;
            cbbankaccount.ContextMenu = new System.Windows.Forms.ContextMenu();
           
            // Records an analytics event each time the panel is created.
            frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer", "withdraw_fund", "fund_transfer", null);

            // Runs both network requests during construction, so the panel is filled before it is
            // shown.
            LoadData();

          
        }

        /// <summary>
        /// Blocks every key press except Ctrl+C, which still copies, and marks Delete as handled so
        /// the shown account text cannot be cleared.
        /// </summary>
        void cbbankaccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(e.Control && e.KeyCode == Keys.C))
                e.SuppressKeyPress = true;
            if (e.KeyData == Keys.Delete)
                e.Handled = true;

        }




        private void LoadData()
        {
            if (DateTime.Now.ToString("hh:mm:ss") == "03:30")
            {
                MyMessagebox.Show("* Payout requests placed till 3:30 PM on trading days will be processed on same day. Payout requests placed after 3:30 PM will be processed on next trading day.");
                return;
            }
            
            String result = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.trading.example/ixleza-eq/eq/fund/max/payout/" + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);

            if (result != null)
            {
                // This local hides the field of the same name, so the field keeps only the submit
                // response.
                MAXFundsRootObject fundsdetails = JsonConvert.DeserializeObject<MAXFundsRootObject>(result);

                if (fundsdetails.data.maxPytAmt != null)
                {
                    withdrawbalance = fundsdetails.data.maxPytAmt;
                    lbmaxpayout.Text = FundsNew.GInstance.getindcurency(fundsdetails.data.maxPytAmt);

                    // The note and the charge data are kept only when the response has charges and
                    // the global UNPOSTED flag is the string "ENABLE".
                    if (fundsdetails.data.unPstdChrgs != null && frmMain.UNPOSTED.Equals("ENABLE"))
                    {
                        nTextBox3.Visible = true;
                        // Replaces the designer placeholder text with the net charge from the
                        // response.
                        nTextBox3.Text =String.Format( "Note: Unbilled charges of Rs. {0} have been deducted from your cash balance. This will reflect in your ledger at the end of the month", fundsdetails.data.unPstdChrgs.ntChrg);
                        chrgs = fundsdetails.data.unPstdChrgs; 
                    }
                    
                }
            }

            String bankres = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.trading.example/ixleza-eq/eq/fund/bankdetails/v1/" + frmMain.GInstance.AccID, frmMain.GInstance.StaticDataInstance.get_Bankdetails_RS(), GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
           
            if (bankres != null)
            {
                PayoutRootObject response = JsonConvert.DeserializeObject<PayoutRootObject>(bankres);

                // The details field is itself a JSON string, so backslashes are removed before it
                // is parsed a second time into the bank list.
                PayoutBanksRootObject bankObj = JsonConvert.DeserializeObject<PayoutBanksRootObject>(response.data.details.Replace("\\", ""));
               
                // Overwrites the label set by the first request with the limit from the bank
                // response, while withdrawbalance keeps the first request's value.
                lbmaxpayout.Text = FundsNew.GInstance.getindcurency(response.data.lim);

                if (bankObj != null)
                {
                    if(bankObj.bodFlg){
                        nTextBox1.Text = bankObj.bodMsg;
                    }
                    if (bankObj.bnkAcs != null)
                    {
                        pnlwidtdraw.Visible = true;
                        List<KeyValuePair<String, String>> kvp = new List<KeyValuePair<string, string>>();
                        foreach (PayoutBnkAc bnkAcs in bankObj.bnkAcs)
                        {
                            // The key is the branch name and the value is
                            // "bankName,accountNo,ifsc". Submit splits this value on commas, so "X
                            // Bank,123,IFSC1" becomes [0]=bank name, [1]=account number, [2]=IFSC.
                            kvp.Add(new KeyValuePair<String, String>(bnkAcs.bankBranchName, bnkAcs.bankName + "," + bnkAcs.bankAccountNo + "," + bnkAcs.ifsc));
                        }
                        // Clearing DataSource first drops the previous binding before the new list
                        // is attached.
                        cbbankaccount.DataSource = null;
                        cbbankaccount.DataSource = new BindingSource(kvp, null);
                        cbbankaccount.DisplayMember = "Value";
                        cbbankaccount.ValueMember = "Key";

                        if (bankObj.bnkAcs.Count < 0)
                            cbbankaccount.Text = bankObj.bnkAcs[0].bankName + "," + bankObj.bnkAcs[0].bankAccountNo + "," + bankObj.bnkAcs[0].ifsc;
                    }
                    else
                    {
                        // With no account list, the response's pending message is shown instead of
                        // the form.
                        MyMessagebox.Show(bankObj.pendingMsg);
                    }
                }
                else
                {
                    if (refreshfund == 0)
                    {
                        MyMessagebox.Show("");
                        refreshfund = 0;
                        // Setting this flag asks the funds screen to switch to its add-funds view.
                        FundsNew.GInstance.Add_addfunds = true;
                    }
                    else
                    {
                        refreshfund = 0;
                    }
                }

            }

            Logger.Info("withdraw button click completed");
        }

        private void nbtnsubmit_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order and the first failure shows its message and stops. The
            // order is: amount present, limit known, amount within balance, amount at least 0.01,
            // remark present, bank chosen.
            if (string.IsNullOrEmpty(ntxtwithdraw.Text))
            {
                MyMessagebox.Show("Enter Amount");
                return;
            }
            if (lbmaxpayout.Text.Equals("NA"))
            {
                MyMessagebox.Show("Amount entered exceeds your available balance");
                return;
            }
            if (Convert.ToDouble(ntxtwithdraw.Text) > Convert.ToDouble(withdrawbalance))
            {
                MyMessagebox.Show("Amount entered exceeds your available balance");
                return;
            }
            // For example, "0.00" passes the balance check, fails here, and the box is reset to
            // "0.01".
            if (Convert.ToDouble(ntxtwithdraw.Text) < 0.01)
            {
                MyMessagebox.Show("Cannot withdraw amount less than 0.01");
                ntxtwithdraw.Text = "0.01";
                return;
            }
            if (string.IsNullOrEmpty(ntxtremarks.Text))
            {
                MyMessagebox.Show("Enter Remark");
                return;
            }
            if (string.IsNullOrEmpty(cbbankaccount.Text))
            {
                MyMessagebox.Show("Select Bank");
                return;
            }
            // Analytics payload joins bank, amount and remark with spaces removed, separated by
            // '|' markers.
            frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer", "bank|" + Utils.removespace(cbbankaccount.Text.ToString()) + "|ammount|" + Utils.removespace(ntxtwithdraw.Text.ToString()) + "remark|" + Utils.removespace(ntxtremarks.Text.ToString()) + "|", "withdraw_fund", "fund_transfer");

            // The selected item is the KeyValuePair built in LoadData, so the casts and split
            // indices depend on that format.
            KeyValuePair<String, String> kvp = (KeyValuePair<String, String>)cbbankaccount.SelectedItem;
            String bankbrn = kvp.Key;
            String[] bankdetails = kvp.Value.Split(',');

            // Passes account number, bank name, branch, trimmed remark, trimmed amount and IFSC to
            // the payout request builder, in that order.
            String strresponse=  frmMain.GInstance.StaticDataInstance.GetResponse("https://api.trading.example/ixleza-eq/eq/fund/addpayout/" + frmMain.GInstance.AccID,frmMain.GInstance.StaticDataInstance.get_PayoutURL_RS(bankdetails[1],bankdetails[0],bankbrn,ntxtremarks.Text.Trim(),ntxtwithdraw.Text.Trim(),bankdetails[2]),GetStaticData.Methods.POST ,true, false, false, false, 2000000, false, false, false, true, false, false);
              
            
            if (strresponse != null)
            {
                fundsdetails = JsonConvert.DeserializeObject<FundsRootObject>(strresponse);
                MyMessagebox.Show(fundsdetails.data.msg);
                ntxtwithdraw.Clear();
                ntxtremarks.Clear();
                // A successful request asks the funds screen to return to add funds once the
                // refreshes below finish.
                FundsNew.GInstance.Add_addfunds = true;
            }
            else
            {
                MyMessagebox.Show("Requst not sent,Please try again.");
            }
            // These refreshes run whether or not the request succeeded, so balances and history
            // are reloaded after every attempt.
            FundsNew.GInstance.GetDetails();
            FundsNew.GInstance.withdrawapirefresh();
            FundsNew.GInstance.fundtransferhistoryrefreshload();
            if (FundsNew.GInstance.Add_addfunds)
            {
                // Clicking the add-funds button switches the screen, and the flag is cleared so
                // the switch happens only once.
                FundsNew.GInstance.nbtnaddfunds.PerformClick();
              FundsNew.GInstance.Add_addfunds = false;
            }
            Logger.Info("Submit click completed");
        }

        private void ntxtwithdraw_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount is parsed as a number on submit: a character that would make it
                // non-numeric, or a third decimal, is taken off again.
                if (!string.IsNullOrEmpty(ntxtwithdraw.Text) && !System.Text.RegularExpressions.Regex.IsMatch(ntxtwithdraw.Text, @"^\d*\.?\d{0,2}$"))
                {
                    // Setting Text raises this event again, so characters keep being trimmed from
                    // the end until the text matches. For example, "12.345" becomes "12.34" in one
                    // step, and a pasted "1a23" goes "1a2", "1a", "1".
                    ntxtwithdraw.Text = ntxtwithdraw.Text.Substring(0, ntxtwithdraw.Text.Length - 1);
                    // Moves the caret to the end, because replacing the text would otherwise reset
                    // it.
                    ntxtwithdraw.SelectionStart = ntxtwithdraw.TextLength;
                    ntxtwithdraw.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void cbbankaccount_KeyPress(object sender, KeyPressEventArgs e)
        {

            e.Handled = true;
        }

        private void textboxcharges_MouseHover(object sender, EventArgs e)
        {
            
            // The note box becomes visible only after chrgs is set, so hover events reach this
            // handler only in that state.
            if (!string.IsNullOrEmpty(chrgs.ntChrg))
            {
                unpfrm.dpdues = chrgs.ntUnPstdChrg.dpdues;
                unpfrm.dpcharges = chrgs.ntUnPstdChrg.dpcharges;
                unpfrm.comoshortfall = chrgs.ntUnPstdChrg.comoshortfall;
                unpfrm.fnopenality = chrgs.ntUnPstdChrg.fnopenality;
                unpfrm.ist = chrgs.ntUnPstdChrg.ist;
                unpfrm.mtfbal = chrgs.ntUnPstdChrg.mtfbal;
                unpfrm.oth4amt = chrgs.ntUnPstdChrg.oth4amt;
                unpfrm.oth5amt = chrgs.ntUnPstdChrg.oth5amt;
                unpfrm.pisbankbal = chrgs.ntUnPstdChrg.pisbankbal;
                unpfrm.wealthpoabal = chrgs.ntUnPstdChrg.wealthpoabal;
                // The popup is shown first and then placed 10 pixels right of the cursor, raised
                // by the popup's own width.
                unpfrm.Show();
                unpfrm.Left = Cursor.Position.X + 10;
                unpfrm.Top = Cursor.Position.Y - unpfrm.Width;
            }
        }

        private void textboxcharges_MouseLeave(object sender, EventArgs e)
        {
            // Hides rather than closes, so the same popup instance is reused on the next hover.
            unpfrm.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the main panel fills the control, the timing notice docks at
        /// the top, and the charges note and info text dock at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WithdrawPanel));
            this.pnlwidtdraw = new System.Windows.Forms.Panel();
            this.nTextBox3 = new Nevron.UI.WinForm.Controls.NTextBox();
            this.cbbankaccount = new M4ComboBox();
            this.nTextBox1 = new Nevron.UI.WinForm.Controls.NTextBox();
            this.linkclickhere = new System.Windows.Forms.LinkLabel();
            this.nTextBox2 = new Nevron.UI.WinForm.Controls.NTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbmaxpayout = new System.Windows.Forms.Label();
            this.ntxtwithdraw = new System.Windows.Forms.TextBox();
            this.ntxtremarks = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nbtnsubmit = new Nevron.UI.WinForm.Controls.NButton();
            this.pnlwidtdraw.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlwidtdraw
            // 
            this.pnlwidtdraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.pnlwidtdraw.Controls.Add(this.nTextBox3);
            this.pnlwidtdraw.Controls.Add(this.cbbankaccount);
            this.pnlwidtdraw.Controls.Add(this.nTextBox1);
            this.pnlwidtdraw.Controls.Add(this.linkclickhere);
            this.pnlwidtdraw.Controls.Add(this.nTextBox2);
            this.pnlwidtdraw.Controls.Add(this.label10);
            this.pnlwidtdraw.Controls.Add(this.label8);
            this.pnlwidtdraw.Controls.Add(this.lbmaxpayout);
            this.pnlwidtdraw.Controls.Add(this.ntxtwithdraw);
            this.pnlwidtdraw.Controls.Add(this.ntxtremarks);
            this.pnlwidtdraw.Controls.Add(this.label3);
            this.pnlwidtdraw.Controls.Add(this.label2);
            this.pnlwidtdraw.Controls.Add(this.nbtnsubmit);
            this.pnlwidtdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlwidtdraw.Location = new System.Drawing.Point(0, 0);
            this.pnlwidtdraw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pnlwidtdraw.Name = "pnlwidtdraw";
            this.pnlwidtdraw.Size = new System.Drawing.Size(474, 591);
            this.pnlwidtdraw.TabIndex = 12;
            // 
            // nTextBox3
            // 
            this.nTextBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nTextBox3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBox3.Location = new System.Drawing.Point(0, 376);
            this.nTextBox3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 15);
            this.nTextBox3.Multiline = true;
            this.nTextBox3.Name = "nTextBox3";
            this.nTextBox3.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nTextBox3.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.nTextBox3.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nTextBox3.ReadOnly = true;
            this.nTextBox3.Size = new System.Drawing.Size(474, 54);
            this.nTextBox3.TabIndex = 47;
            this.nTextBox3.Text = "Note: Unbilled charges of Rs. XX have been deducted from your cash balance. This will reflect in your ledger at the end of the month\r\n";
            this.nTextBox3.Visible = false;
            this.nTextBox3.MouseLeave += new System.EventHandler(this.textboxcharges_MouseLeave);
            this.nTextBox3.MouseHover += new System.EventHandler(this.textboxcharges_MouseHover);
            // 
            // cbbankaccount
            // 
            this.cbbankaccount.ArrowBrushColor = System.Drawing.SystemColors.ControlText;
            this.cbbankaccount.BackColor = System.Drawing.Color.Black;
            this.cbbankaccount.BorderBrushColor = System.Drawing.Color.Black;
            this.cbbankaccount.BorderColor = System.Drawing.Color.Orange;
            this.cbbankaccount.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbbankaccount.ButtonColor = System.Drawing.Color.Black;
            this.cbbankaccount.ForeColor = System.Drawing.Color.White;
            this.cbbankaccount.FormattingEnabled = true;
            this.cbbankaccount.Location = new System.Drawing.Point(250, 209);
            this.cbbankaccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbbankaccount.Name = "cbbankaccount";
            this.cbbankaccount.Size = new System.Drawing.Size(206, 28);
            this.cbbankaccount.TabIndex = 27;
            this.cbbankaccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbbankaccount_KeyPress);
            // 
            // nTextBox1
            // 
            this.nTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nTextBox1.Enabled = false;
            this.nTextBox1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBox1.Location = new System.Drawing.Point(0, 0);
            this.nTextBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.nTextBox1.Multiline = true;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nTextBox1.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.nTextBox1.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nTextBox1.Size = new System.Drawing.Size(474, 62);
            this.nTextBox1.TabIndex = 39;
            this.nTextBox1.Text = "Payout requests placed till 3:30 PM on trading days will be processed on same day. Payout requests placed after 3:30 PM will be processed on next trading day.";
            // 
            // linkclickhere
            // 
            this.linkclickhere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkclickhere.AutoSize = true;
            this.linkclickhere.BackColor = System.Drawing.Color.Transparent;
            this.linkclickhere.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.linkclickhere.LinkColor = System.Drawing.Color.Green;
            this.linkclickhere.Location = new System.Drawing.Point(258, 729);
            this.linkclickhere.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkclickhere.Name = "linkclickhere";
            this.linkclickhere.Size = new System.Drawing.Size(78, 19);
            this.linkclickhere.TabIndex = 45;
            this.linkclickhere.TabStop = true;
            this.linkclickhere.Text = "Click Here";
            // 
            // nTextBox2
            // 
            this.nTextBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nTextBox2.Enabled = false;
            this.nTextBox2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTextBox2.Location = new System.Drawing.Point(0, 430);
            this.nTextBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.nTextBox2.Multiline = true;
            this.nTextBox2.Name = "nTextBox2";
            this.nTextBox2.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nTextBox2.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.nTextBox2.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nTextBox2.Size = new System.Drawing.Size(474, 161);
            this.nTextBox2.TabIndex = 44;
            this.nTextBox2.Text = resources.GetString("nTextBox2.Text");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(60, 214);
            this.label10.Margin = new System.Windows.Forms.Padding(8, 15, 8, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(183, 23);
            this.label10.TabIndex = 42;
            this.label10.Text = "Select Bank Account :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 80);
            this.label8.Margin = new System.Windows.Forms.Padding(90, 14, 14, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(233, 23);
            this.label8.TabIndex = 41;
            this.label8.Text = "Amount you can withdraw :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbmaxpayout
            // 
            this.lbmaxpayout.AutoSize = true;
            this.lbmaxpayout.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmaxpayout.Location = new System.Drawing.Point(246, 80);
            this.lbmaxpayout.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lbmaxpayout.Name = "lbmaxpayout";
            this.lbmaxpayout.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbmaxpayout.Size = new System.Drawing.Size(45, 23);
            this.lbmaxpayout.TabIndex = 40;
            this.lbmaxpayout.Text = "0.00";
            this.lbmaxpayout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ntxtwithdraw
            // 
            this.ntxtwithdraw.BackColor = System.Drawing.Color.Black;
            this.ntxtwithdraw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntxtwithdraw.ForeColor = System.Drawing.Color.White;
            this.ntxtwithdraw.Location = new System.Drawing.Point(250, 123);
            this.ntxtwithdraw.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ntxtwithdraw.Name = "ntxtwithdraw";
            this.ntxtwithdraw.Size = new System.Drawing.Size(208, 26);
            this.ntxtwithdraw.TabIndex = 25;
            this.ntxtwithdraw.TextChanged += new System.EventHandler(this.ntxtwithdraw_TextChanged);
            // 
            // ntxtremarks
            // 
            this.ntxtremarks.BackColor = System.Drawing.Color.Black;
            this.ntxtremarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntxtremarks.ForeColor = System.Drawing.Color.White;
            this.ntxtremarks.Location = new System.Drawing.Point(250, 166);
            this.ntxtremarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ntxtremarks.Name = "ntxtremarks";
            this.ntxtremarks.Size = new System.Drawing.Size(208, 26);
            this.ntxtremarks.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(57, 169);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 15, 8, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(188, 23);
            this.label3.TabIndex = 22;
            this.label3.Text = "Withdrawal Remarks :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(58, 126);
            this.label2.Margin = new System.Windows.Forms.Padding(8, 15, 8, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 23);
            this.label2.TabIndex = 21;
            this.label2.Text = "Withdrawal Amount :";
            // 
            // nbtnsubmit
            // 
            this.nbtnsubmit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbtnsubmit.Location = new System.Drawing.Point(250, 275);
            this.nbtnsubmit.Margin = new System.Windows.Forms.Padding(60, 15, 60, 15);
            this.nbtnsubmit.Name = "nbtnsubmit";
            this.nbtnsubmit.Palette.BlendStyle = (Nevron.UI.BlendStyle)1;
            this.nbtnsubmit.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)5;
            this.nbtnsubmit.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nbtnsubmit.Size = new System.Drawing.Size(153, 38);
            this.nbtnsubmit.TabIndex = 28;
            this.nbtnsubmit.Text = "Submit";
            this.nbtnsubmit.UseVisualStyleBackColor = false;
            this.nbtnsubmit.Click += new System.EventHandler(this.nbtnsubmit_Click);
            // 
            // WithdrawPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.pnlwidtdraw);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "WithdrawPanel";
            this.Size = new System.Drawing.Size(474, 591);
            this.pnlwidtdraw.ResumeLayout(false);
            this.pnlwidtdraw.PerformLayout();
            this.ResumeLayout(false);

        }

	
    }

 	/// <summary>
 	/// A user control holding a single panel docked to fill it.
 	/// </summary>
 	public class wpfComboBox : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel panel1;

        public wpfComboBox()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates panel1 filling a 117 by 27 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(117, 27);
            this.panel1.TabIndex = 0;
            // 
            // wpfComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "wpfComboBox";
            this.Size = new System.Drawing.Size(117, 27);
            this.ResumeLayout(false);

        }
	}
}
