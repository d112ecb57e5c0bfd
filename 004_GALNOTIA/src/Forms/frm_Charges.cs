/*
 * Shows a breakdown of charges for a prospective order. The constructor checks its five string
 * inputs and builds the layout. Once the window is shown, a pool thread POSTs them as JSON to a
 * URL ending in the logged-in user's uid, taken from frmMain.GInstance. The reply is deserialized
 * into res_Charges, and UpadateData goes back to the UI thread to write each amount, formatted as
 * hi-IN currency, over the "₹X" placeholders. Failures are logged and close the window, and Escape
 * closes it too.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using GALNOTIA.Controls;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Globalization;

#endregion

namespace GALNOTIA.Forms
{
    /// <summary>
    /// charges window form helps to get the various 
    /// charges for the specified new order.
    /// </summary>
    public class frm_Charges : NForm
    {
        #region Private Members

        /// <summary>
        /// Logger is used for logging the error and other dubugging
        /// informations.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frm_Charges));
        
        /// <summary>
        /// get the current Indian Currency format style.
        /// </summary>
        private CultureInfo hindi = new CultureInfo("hi-IN");

        private IContainer components;
        private Panel panel_Main;
        private Panel panel_Right;
        private Label lbl_Seperator;
        private Panel panel_Left;
        private Panel panel_TotalCharges;
        private Label lbl_TotalCharges;
        private Label label_TotalChargesVal;
        private Label label_ClearingCharge;
        private Label label_STT;
        private Label label_GST;
        private Label label_SEBITurnoverCharges;
        private Label label_StampDuty;
        private Label label_TransactionCharges;
        private Label label_Brokerage;
        private Label label_Turnover;
        /// <summary>
        /// Value labels start as "₹X" and keep that text unless a reply with a data section
        /// arrives.
        /// </summary>
        private Label label_ClearingChargeVal;
        private Label label_GSTVal;
        private Label label_STTVal;
        private Label label_SEBITurnoverChargesVal;
        private Label label_StampDutyVal;
        private Label label_TransactionChargesVal;
        private Label label_BrokerageVal;
        private Label label_TurnoverVal;
        private RichTextBox richTextBox_Disclaimer;
        private Label label_Disclaimar;
        #endregion
        #region Constructor




        /// <summary>
        /// All five arguments come from the caller as text and are forwarded as text; none is
        /// converted before sending.
        /// </summary>
        public frm_Charges(string Action, string Price, string Qty, string Symbol,string ProdType)
        {
            try
            {
                #region resolve input
                double result;

                // result is only a scratch target for the two parses, and the request still
                // carries the original strings. Qty "10" passes, but "ten" fails and Close runs
                // before any control exists.
                if (string.IsNullOrEmpty(Action) || string.IsNullOrEmpty(Price) || string.IsNullOrEmpty(Qty) || string.IsNullOrEmpty(Symbol) || !(double.TryParse(Price, out result)) || !(double.TryParse(Qty, out result)) || string.IsNullOrEmpty(ProdType))
                {
                    Close();
                    return;
                }

                #endregion

                // Controls must exist before the Shown handler can fire, since UpadateData writes
                // to these labels.
                InitializeComponent();


                // The web call runs off the UI thread so the window can open and paint while the
                // request is pending. It starts once the window is shown: the reply's Invoke needs
                // the window's handle.
                Shown += (s, e) => Task.Run(() =>
                {
                    try
                    {

                        req_Charges post = new req_Charges();

                        post.action = Action;
                        post.price = Price;
                        post.qty = Qty;
                        post.sym = Symbol;
                        post.prd = ProdType;

                        // If the login data is missing, this line throws a NullReferenceException,
                        // which the catch below logs before closing the window.
                        string Url = "https://broker.example/api/eq/trade/brokerage/" + frmMain.GInstance.loginResponse.data.accs.uid;

                        // The request body is the serialized req_Charges, sent with POST; the
                        // remaining arguments are passed to the helper as they stand.
                        string Response = frmMain.GInstance.StaticDataInstance.GetResponse(Url, JsonConvert.SerializeObject(post), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);

                        // A null reply leaves the placeholders in place and the window open.
                        if (Response != null)
                        {
                            res_Charges deserializeObject = JsonConvert.DeserializeObject<res_Charges>(Response);
                            // A reply without a data section also returns quietly with the
                            // placeholders unchanged.
                            if (deserializeObject.data == null)
                            {
                                return;
                            }

    
                            UpadateData(deserializeObject);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Task Run - " + ex.ToString());
                        // The worker is off the UI thread, so Close is posted with BeginInvoke
                        // rather than called directly.
                        BeginInvoke(new MethodInvoker(Close));
                    }

                });

            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                Close();

            }
        }

        /// <summary>
        /// Invoke runs the block on the UI thread and holds the worker until every label is
        /// written. Any exception in the block is logged there and closes the form.
        /// </summary>
        private void UpadateData(res_Charges _res)
        {
            this.Invoke(new MethodInvoker(() => {
                try
                {
            // Each field is parsed with the current culture and then formatted as currency in
            // hi-IN, so "123456.5" shows as ₹1,23,456.50. A null or unparsable field throws at
            // that label, leaving the earlier labels already set.
            label_TurnoverVal.Text = string.Format(hindi, "{0:c}", double.Parse( _res.data.turnover));
            label_TotalChargesVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.totalCharge));
            label_BrokerageVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.brokerage));
            label_TransactionChargesVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.transactionCharge));
            label_StampDutyVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.stampDutyCharge));
            label_SEBITurnoverChargesVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.sebiTurnoverCharge));
            label_STTVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.stt));
            label_GSTVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.gst));
            label_ClearingChargeVal.Text = string.Format(hindi, "{0:c}", double.Parse(_res.data.clearingCharge));
        }
        catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                    Close();
                }

            }));
        }

        private void frm_Charges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape. FocusEnabler.formEnabler is called before Close, so it
                // runs while the form still exists.
                if (e.KeyChar == (char)27)
                {
                    FocusEnabler.formEnabler();
                    Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                Close();
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Names run down the left panel in pairs, with a caption at x 26 and its right-aligned
        /// value at x 271. The right panel holds the disclaimer text, read from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Charges));
            this.panel_Main = new Panel();
            this.panel_Right = new Panel();
            this.richTextBox_Disclaimer = new RichTextBox();
            this.label_Disclaimar = new Label();
            this.lbl_Seperator = new Label();
            this.panel_Left = new Panel();
            this.label_ClearingChargeVal = new Label();
            this.label_GSTVal = new Label();
            this.label_STTVal = new Label();
            this.label_SEBITurnoverChargesVal = new Label();
            this.label_StampDutyVal = new Label();
            this.label_TransactionChargesVal = new Label();
            this.label_BrokerageVal = new Label();
            this.label_TurnoverVal = new Label();
            this.panel_TotalCharges = new Panel();
            this.lbl_TotalCharges = new Label();
            this.label_TotalChargesVal = new Label();
            this.label_ClearingCharge = new Label();
            this.label_STT = new Label();
            this.label_GST = new Label();
            this.label_SEBITurnoverCharges = new Label();
            this.label_StampDuty = new Label();
            this.label_TransactionCharges = new Label();
            this.label_Brokerage = new Label();
            this.label_Turnover = new Label();
            this.panel_Main.SuspendLayout();
            this.panel_Right.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.panel_TotalCharges.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Right);
            this.panel_Main.Controls.Add(this.panel_Left);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Location = new Point(0, 0);
            this.panel_Main.Margin = new Padding(3, 4, 3, 4);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new Size(1387, 694);
            this.panel_Main.TabIndex = 0;
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = Color.FromArgb(43, 42, 42);
            this.panel_Right.Controls.Add(this.richTextBox_Disclaimer);
            this.panel_Right.Controls.Add(this.label_Disclaimar);
            this.panel_Right.Controls.Add(this.lbl_Seperator);
            this.panel_Right.Dock = DockStyle.Fill;
            this.panel_Right.Location = new Point(513, 0);
            this.panel_Right.Margin = new Padding(3, 4, 3, 4);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new Size(874, 694);
            this.panel_Right.TabIndex = 1;
            // 
            // richTextBox_Disclaimer
            // 
            this.richTextBox_Disclaimer.BackColor = Color.FromArgb(43, 42, 42);
            this.richTextBox_Disclaimer.BorderStyle = BorderStyle.None;
            this.richTextBox_Disclaimer.Cursor = Cursors.Arrow;
            this.richTextBox_Disclaimer.Font = new Font("Segoe UI", 9F);
            this.richTextBox_Disclaimer.ForeColor = Color.Silver;
            this.richTextBox_Disclaimer.Location = new Point(32, 79);
            this.richTextBox_Disclaimer.Margin = new Padding(3, 4, 3, 4);
            this.richTextBox_Disclaimer.Name = "richTextBox_Disclaimer";
            this.richTextBox_Disclaimer.ReadOnly = true;
            this.richTextBox_Disclaimer.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.richTextBox_Disclaimer.Size = new Size(809, 600);
            this.richTextBox_Disclaimer.TabIndex = 23;
            this.richTextBox_Disclaimer.TabStop = false;
            this.richTextBox_Disclaimer.Text = resources.GetString("richTextBox_Disclaimer.Text");
            // 
            // label_Disclaimar
            // 
            this.label_Disclaimar.AutoSize = true;
            this.label_Disclaimar.BackColor = Color.FromArgb(43, 42, 42);
            this.label_Disclaimar.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_Disclaimar.ForeColor = Color.White;
            this.label_Disclaimar.Location = new Point(27, 36);
            this.label_Disclaimar.Margin = new Padding(3, 4, 3, 4);
            this.label_Disclaimar.Name = "label_Disclaimar";
            this.label_Disclaimar.Size = new Size(100, 25);
            this.label_Disclaimar.TabIndex = 4;
            this.label_Disclaimar.Text = "Disclaimar";
            // 
            // lbl_Seperator
            // 
            this.lbl_Seperator.BackColor = Color.DimGray;
            this.lbl_Seperator.Location = new Point(6, 9);
            this.lbl_Seperator.Name = "lbl_Seperator";
            this.lbl_Seperator.Size = new Size(5, 650);
            this.lbl_Seperator.TabIndex = 0;
            // 
            // panel_Left
            // 
            this.panel_Left.BackColor = Color.FromArgb(43, 42, 42);
            this.panel_Left.Controls.Add(this.label_ClearingChargeVal);
            this.panel_Left.Controls.Add(this.label_GSTVal);
            this.panel_Left.Controls.Add(this.label_STTVal);
            this.panel_Left.Controls.Add(this.label_SEBITurnoverChargesVal);
            this.panel_Left.Controls.Add(this.label_StampDutyVal);
            this.panel_Left.Controls.Add(this.label_TransactionChargesVal);
            this.panel_Left.Controls.Add(this.label_BrokerageVal);
            this.panel_Left.Controls.Add(this.label_TurnoverVal);
            this.panel_Left.Controls.Add(this.panel_TotalCharges);
            this.panel_Left.Controls.Add(this.label_ClearingCharge);
            this.panel_Left.Controls.Add(this.label_STT);
            this.panel_Left.Controls.Add(this.label_GST);
            this.panel_Left.Controls.Add(this.label_SEBITurnoverCharges);
            this.panel_Left.Controls.Add(this.label_StampDuty);
            this.panel_Left.Controls.Add(this.label_TransactionCharges);
            this.panel_Left.Controls.Add(this.label_Brokerage);
            this.panel_Left.Controls.Add(this.label_Turnover);
            this.panel_Left.Dock = DockStyle.Left;
            this.panel_Left.Location = new Point(0, 0);
            this.panel_Left.Margin = new Padding(3, 4, 3, 4);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new Size(513, 694);
            this.panel_Left.TabIndex = 0;
            // 
            // label_ClearingChargeVal
            // 
            this.label_ClearingChargeVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_ClearingChargeVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_ClearingChargeVal.ForeColor = Color.White;
            this.label_ClearingChargeVal.Location = new Point(271, 336);
            this.label_ClearingChargeVal.Margin = new Padding(3, 4, 3, 4);
            this.label_ClearingChargeVal.Name = "label_ClearingChargeVal";
            this.label_ClearingChargeVal.Size = new Size(220, 25);
            this.label_ClearingChargeVal.TabIndex = 21;
            this.label_ClearingChargeVal.Text = "₹X";
            this.label_ClearingChargeVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GSTVal
            // 
            this.label_GSTVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_GSTVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_GSTVal.ForeColor = Color.White;
            this.label_GSTVal.Location = new Point(271, 301);
            this.label_GSTVal.Margin = new Padding(3, 4, 3, 4);
            this.label_GSTVal.Name = "label_GSTVal";
            this.label_GSTVal.Size = new Size(220, 25);
            this.label_GSTVal.TabIndex = 20;
            this.label_GSTVal.Text = "₹X";
            this.label_GSTVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_STTVal
            // 
            this.label_STTVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_STTVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_STTVal.ForeColor = Color.White;
            this.label_STTVal.Location = new Point(271, 266);
            this.label_STTVal.Margin = new Padding(3, 4, 3, 4);
            this.label_STTVal.Name = "label_STTVal";
            this.label_STTVal.Size = new Size(220, 25);
            this.label_STTVal.TabIndex = 19;
            this.label_STTVal.Text = "₹X";
            this.label_STTVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_SEBITurnoverChargesVal
            // 
            this.label_SEBITurnoverChargesVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_SEBITurnoverChargesVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_SEBITurnoverChargesVal.ForeColor = Color.White;
            this.label_SEBITurnoverChargesVal.Location = new Point(271, 231);
            this.label_SEBITurnoverChargesVal.Margin = new Padding(3, 4, 3, 4);
            this.label_SEBITurnoverChargesVal.Name = "label_SEBITurnoverChargesVal";
            this.label_SEBITurnoverChargesVal.Size = new Size(220, 25);
            this.label_SEBITurnoverChargesVal.TabIndex = 18;
            this.label_SEBITurnoverChargesVal.Text = "₹X";
            this.label_SEBITurnoverChargesVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_StampDutyVal
            // 
            this.label_StampDutyVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_StampDutyVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_StampDutyVal.ForeColor = Color.White;
            this.label_StampDutyVal.Location = new Point(271, 196);
            this.label_StampDutyVal.Margin = new Padding(3, 4, 3, 4);
            this.label_StampDutyVal.Name = "label_StampDutyVal";
            this.label_StampDutyVal.Size = new Size(220, 25);
            this.label_StampDutyVal.TabIndex = 17;
            this.label_StampDutyVal.Text = "₹X";
            this.label_StampDutyVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_TransactionChargesVal
            // 
            this.label_TransactionChargesVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_TransactionChargesVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_TransactionChargesVal.ForeColor = Color.White;
            this.label_TransactionChargesVal.Location = new Point(271, 161);
            this.label_TransactionChargesVal.Margin = new Padding(3, 4, 3, 4);
            this.label_TransactionChargesVal.Name = "label_TransactionChargesVal";
            this.label_TransactionChargesVal.Size = new Size(220, 25);
            this.label_TransactionChargesVal.TabIndex = 16;
            this.label_TransactionChargesVal.Text = "₹X";
            this.label_TransactionChargesVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_BrokerageVal
            // 
            this.label_BrokerageVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_BrokerageVal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_BrokerageVal.ForeColor = Color.White;
            this.label_BrokerageVal.Location = new Point(271, 126);
            this.label_BrokerageVal.Margin = new Padding(3, 4, 3, 4);
            this.label_BrokerageVal.Name = "label_BrokerageVal";
            this.label_BrokerageVal.Size = new Size(220, 25);
            this.label_BrokerageVal.TabIndex = 15;
            this.label_BrokerageVal.Text = "₹X";
            this.label_BrokerageVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_TurnoverVal
            // 
            this.label_TurnoverVal.BackColor = Color.FromArgb(43, 42, 42);
            this.label_TurnoverVal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_TurnoverVal.ForeColor = Color.White;
            this.label_TurnoverVal.Location = new Point(271, 36);
            this.label_TurnoverVal.Margin = new Padding(3, 4, 3, 4);
            this.label_TurnoverVal.Name = "label_TurnoverVal";
            this.label_TurnoverVal.Size = new Size(220, 25);
            this.label_TurnoverVal.TabIndex = 14;
            this.label_TurnoverVal.Text = "₹X";
            this.label_TurnoverVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel_TotalCharges
            // 
            this.panel_TotalCharges.BackColor = Color.FromArgb(64, 64, 64);
            this.panel_TotalCharges.Controls.Add(this.lbl_TotalCharges);
            this.panel_TotalCharges.Controls.Add(this.label_TotalChargesVal);
            this.panel_TotalCharges.Location = new Point(14, 69);
            this.panel_TotalCharges.Margin = new Padding(3, 4, 3, 4);
            this.panel_TotalCharges.Name = "panel_TotalCharges";
            this.panel_TotalCharges.Size = new Size(486, 46);
            this.panel_TotalCharges.TabIndex = 13;
            // 
            // lbl_TotalCharges
            // 
            this.lbl_TotalCharges.AutoSize = true;
            this.lbl_TotalCharges.BackColor = Color.FromArgb(64, 64, 64);
            this.lbl_TotalCharges.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TotalCharges.ForeColor = Color.White;
            this.lbl_TotalCharges.Location = new Point(12, 10);
            this.lbl_TotalCharges.Margin = new Padding(3, 4, 3, 4);
            this.lbl_TotalCharges.Name = "lbl_TotalCharges";
            this.lbl_TotalCharges.Size = new Size(127, 25);
            this.lbl_TotalCharges.TabIndex = 4;
            this.lbl_TotalCharges.Text = "Total Charges";
            // 
            // label_TotalChargesVal
            // 
            this.label_TotalChargesVal.BackColor = Color.FromArgb(64, 64, 64);
            this.label_TotalChargesVal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_TotalChargesVal.ForeColor = Color.White;
            this.label_TotalChargesVal.Location = new Point(258, 10);
            this.label_TotalChargesVal.Margin = new Padding(3, 4, 3, 4);
            this.label_TotalChargesVal.Name = "label_TotalChargesVal";
            this.label_TotalChargesVal.Size = new Size(220, 25);
            this.label_TotalChargesVal.TabIndex = 12;
            this.label_TotalChargesVal.Text = "₹X";
            this.label_TotalChargesVal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_ClearingCharge
            // 
            this.label_ClearingCharge.AutoSize = true;
            this.label_ClearingCharge.BackColor = Color.FromArgb(43, 42, 42);
            this.label_ClearingCharge.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_ClearingCharge.ForeColor = Color.Silver;
            this.label_ClearingCharge.Location = new Point(26, 332);
            this.label_ClearingCharge.Margin = new Padding(3, 4, 3, 4);
            this.label_ClearingCharge.Name = "label_ClearingCharge";
            this.label_ClearingCharge.Size = new Size(145, 25);
            this.label_ClearingCharge.TabIndex = 11;
            this.label_ClearingCharge.Text = "Clearing Charges";
            // 
            // label_STT
            // 
            this.label_STT.AutoSize = true;
            this.label_STT.BackColor = Color.FromArgb(43, 42, 42);
            this.label_STT.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_STT.ForeColor = Color.Silver;
            this.label_STT.Location = new Point(26, 262);
            this.label_STT.Margin = new Padding(3, 4, 3, 4);
            this.label_STT.Name = "label_STT";
            this.label_STT.Size = new Size(208, 25);
            this.label_STT.TabIndex = 10;
            this.label_STT.Text = "STT/CTT";
            // 
            // label_GST
            // 
            this.label_GST.AutoSize = true;
            this.label_GST.BackColor = Color.FromArgb(43, 42, 42);
            this.label_GST.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_GST.ForeColor = Color.Silver;
            this.label_GST.Location = new Point(26, 298);
            this.label_GST.Margin = new Padding(3, 4, 3, 4);
            this.label_GST.Name = "label_GST";
            this.label_GST.Size = new Size(43, 25);
            this.label_GST.TabIndex = 9;
            this.label_GST.Text = "GST";
            // 
            // label_SEBITurnoverCharges
            // 
            this.label_SEBITurnoverCharges.AutoSize = true;
            this.label_SEBITurnoverCharges.BackColor = Color.FromArgb(43, 42, 42);
            this.label_SEBITurnoverCharges.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_SEBITurnoverCharges.ForeColor = Color.Silver;
            this.label_SEBITurnoverCharges.Location = new Point(26, 228);
            this.label_SEBITurnoverCharges.Margin = new Padding(3, 4, 3, 4);
            this.label_SEBITurnoverCharges.Name = "label_SEBITurnoverCharges";
            this.label_SEBITurnoverCharges.Size = new Size(190, 25);
            this.label_SEBITurnoverCharges.TabIndex = 8;
            this.label_SEBITurnoverCharges.Text = "SEBI Turnover Charges";
            // 
            // label_StampDuty
            // 
            this.label_StampDuty.AutoSize = true;
            this.label_StampDuty.BackColor = Color.FromArgb(43, 42, 42);
            this.label_StampDuty.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_StampDuty.ForeColor = Color.Silver;
            this.label_StampDuty.Location = new Point(26, 192);
            this.label_StampDuty.Margin = new Padding(3, 4, 3, 4);
            this.label_StampDuty.Name = "label_StampDuty";
            this.label_StampDuty.Size = new Size(111, 25);
            this.label_StampDuty.TabIndex = 7;
            this.label_StampDuty.Text = "Stamp Duty ";
            // 
            // label_TransactionCharges
            // 
            this.label_TransactionCharges.AutoSize = true;
            this.label_TransactionCharges.BackColor = Color.FromArgb(43, 42, 42);
            this.label_TransactionCharges.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_TransactionCharges.ForeColor = Color.Silver;
            this.label_TransactionCharges.Location = new Point(26, 158);
            this.label_TransactionCharges.Margin = new Padding(3, 4, 3, 4);
            this.label_TransactionCharges.Name = "label_TransactionCharges";
            this.label_TransactionCharges.Size = new Size(169, 25);
            this.label_TransactionCharges.TabIndex = 6;
            this.label_TransactionCharges.Text = "Transaction Charges";
            // 
            // label_Brokerage
            // 
            this.label_Brokerage.AutoSize = true;
            this.label_Brokerage.BackColor = Color.FromArgb(43, 42, 42);
            this.label_Brokerage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_Brokerage.ForeColor = Color.Silver;
            this.label_Brokerage.Location = new Point(26, 122);
            this.label_Brokerage.Margin = new Padding(3, 4, 3, 4);
            this.label_Brokerage.Name = "label_Brokerage";
            this.label_Brokerage.Size = new Size(92, 25);
            this.label_Brokerage.TabIndex = 5;
            this.label_Brokerage.Text = "Brokerage";
            // 
            // label_Turnover
            // 
            this.label_Turnover.AutoSize = true;
            this.label_Turnover.BackColor = Color.FromArgb(43, 42, 42);
            this.label_Turnover.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_Turnover.ForeColor = Color.White;
            this.label_Turnover.Location = new Point(26, 36);
            this.label_Turnover.Margin = new Padding(3, 4, 3, 4);
            this.label_Turnover.Name = "label_Turnover";
            this.label_Turnover.Size = new Size(89, 25);
            this.label_Turnover.TabIndex = 3;
            this.label_Turnover.Text = "Turnover";
            // 
            // frm_Charges
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1387, 694);
            this.Controls.Add(this.panel_Main);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Charges";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Brokerage Charges";
            this.KeyPress += new KeyPressEventHandler(this.frm_Charges_KeyPress);
            this.panel_Main.ResumeLayout(false);
            this.panel_Right.ResumeLayout(false);
            this.panel_Right.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.panel_Left.PerformLayout();
            this.panel_TotalCharges.ResumeLayout(false);
            this.panel_TotalCharges.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }


    #region request data

    /// <summary>
    /// Serialized as the POST body; property names become the JSON keys unchanged.
    /// </summary>
    public class req_Charges
    {
        public string sym { get; set; }
        public string qty { get; set; }
        public string action { get; set; }
        public string price { get; set; }

        public string prd { get; set; }
    }

    #endregion

    #region response data

    /// <summary>
    /// Deserialized as part of the reply but not read by this form.
    /// </summary>
    public class Config
    {
        public int app { get; set; }
        public long exp { get; set; }
        public int info { get; set; }
    }

    /// <summary>
    /// Every amount arrives as a string. UpadateData parses all of them except type.
    /// </summary>
    public class Data
    {
        public string type { get; set; }
        public string brokerage { get; set; }
        public string clearingCharge { get; set; }
        public string gst { get; set; }
        public string sebiTurnoverCharge { get; set; }
        public string stampDutyCharge { get; set; }
        public string stt { get; set; }
        public string totalCharge { get; set; }
        public string transactionCharge { get; set; }
        public string turnover { get; set; }
    }

    /// <summary>
    /// Top-level reply shape; only data is read here.
    /// </summary>
    public class res_Charges
    {
        public string appID { get; set; }
        public Config config { get; set; }
        public Data data { get; set; }
        public string msgID { get; set; }
        public long srvTm { get; set; }
    }

    #endregion

}
