/*
 * Shows the details of one trade from the trade book and lets the user convert its position to
 * another product code. The trade passed to the second constructor is the shared state: Load
 * copies its fields into the labels and fills the product combo, and Convert posts a conversion
 * request for that trade's order with the chosen product. Convert parses the JSON reply, shows its
 * message and closes the form; Cancel and Escape close it without a request.
 */
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class frmPositionConversion : NForm
    {
        /// <summary>
        /// Trade being shown and converted. Only the one-argument constructor sets it, and both
        /// Load and Convert read it.
        /// </summary>
        private TradeBookTrade tbt;

        public frmPositionConversion()
        {
            InitializeComponent();
            // Records a screen-view tracking event only; this constructor leaves the trade unset.
            frmMain.GInstance.GaScreenViewTrack("position_conversion", "position_conversion", "popup");
        }

        public frmPositionConversion(TradeBookTrade tbt)
        {
            InitializeComponent();
            Focus();
            Activate();
            this.tbt = tbt;
        }

        static readonly ILog Logger = LogManager.GetLogger(typeof(frmPositionConversion));

        private void btnok_Click(object sender, EventArgs e)
        {
            // The click does nothing if the exchange has no product list or the chosen text is not
            // one of its products; the combo only holds values added on load, so an empty combo
            // ends here.
            var excPrds = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(this.tbt.exc)).FirstOrDefault();
            // Matches the combo text against the product values of the trade's exchange with a
            // case-sensitive comparison, so only a value added by Load can match.
            var selPrd = excPrds == null ? null : excPrds.prd.Where(m => m.prdVal.Equals(cbpcode.Text)).FirstOrDefault();
            if (selPrd == null)
            {
                return;
            }
            string prodcode = selPrd.prdVal;

            frmMain.GInstance.GaEventTrack("tradebook|convert_position", "report", "tradebook", Utils.removespace(btnok.Text.ToString()) + "|" + Utils.removespace(prodcode), "tradebook", null);

            // The request body is built from the order ID, the flID, the trade's current product
            // code and the chosen one. A null reply ends the click with no message and leaves the
            // form open.
            string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/trade-services/Trade/PositionConversion/1.0.0", frmMain.GInstance.StaticDataInstance.Get_PositionConversion_RS(this.tbt.ordID, this.tbt.flID, this.tbt.prdCode, prodcode), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
            if (result == null)
            {
                return;
            }
            PosConRootObject PosCovRooqobj = JsonConvert.DeserializeObject<PosConRootObject>(result);

            // An infoID of "0" counts as success. Any other ID shows the server's infoMsg whether
            // or not Utils.ErrorList contains it, and the form closes in both cases.
            if (PosCovRooqobj.response.infoID == "0")
            {

                MyMessagebox.Show("Position Conversion Successful", "TX3", MessageBoxButtons.OK);

                this.Close();
            }
            else
            {
                if (Utils.ErrorList.Keys.Contains(PosCovRooqobj.response.infoID))
                {
                    MyMessagebox.Show(PosCovRooqobj.response.infoMsg, "TX3 - Position Conversion Failed");

                }
                else
                {
                    MyMessagebox.Show(PosCovRooqobj.response.infoMsg, "TX3 - Position Conversion Failed");


                }
                this.Close();
            }
            // Logged after the message box for both outcomes, but not for the early returns.
            Logger.Info("Position Convertion Done");
        }

        private void frmPositionConversion_Load_1(object sender, EventArgs e)
        {
            try
            {
                // Uses the first product list for the trade's exchange; if there is none, indexing
                // throws and the catch leaves the labels with their designer text. BO, CO and the
                // trade's own product are skipped: products NRML, MIS, BO, CO for a MIS trade
                // leave only NRML in the combo.
                foreach (UserInfoPrd2 items in frmMain.GInstance.UserInfoRootObj.data.prds.Where(x => x.exc.Equals(this.tbt.exc)).Select(x => x.prd).ToList()[0])
                {
                    if (!(items.prdVal.Equals("BO")) && !(items.prdVal.Equals("CO")) && (this.tbt.prdCode != items.prdVal))
                    {
                        cbpcode.Items.Add(items.prdVal);
                    }
                }

                // First throws if the trade's current product is not listed for its exchange,
                // which also jumps to the catch before any label is set.
                string prodcode = frmMain.GInstance.UserInfoRootObj.data.prds.Where(n => n.exc.Equals(this.tbt.exc)).First().prd.Where(m => m.prdVal.Equals(this.tbt.prdCode)).First().prdVal;
                // Throws when filtering left the combo empty, so no labels are filled in that case
                // either.
                cbpcode.SelectedIndex = 0;
                var usrInfo = frmMain.GInstance.UserInfoRootObj;
                lblexchgsegment.Text = this.tbt.exc;
                lblsymbol.Text = this.tbt.trdSym;
                lblinstrimentname.Text = this.tbt.asTyp;

                // An empty option type, strike price or expiry shows as NA; a null value is
                // assigned as is.
                if (this.tbt.opTyp == "")
                {
                    lbloptiontype.Text = "NA";
                }
                else
                {
                    lbloptiontype.Text = this.tbt.opTyp;
                }
                if (this.tbt.stkPrc == "")
                {
                    lblstrikeprice.Text = "NA";
                }
                else
                {
                    lblstrikeprice.Text = this.tbt.stkPrc;
                }
                if (this.tbt.dpExpDt == "")
                {
                    lblexpirydate.Text = "NA";
                }
                else
                {
                    lblexpirydate.Text = this.tbt.dpExpDt;
                }
                lblprocli.Text = "Cli";
                lblproducttype.Text = this.tbt.prdCode;
                lblremark.Text = this.tbt.sts;
                lblaccountid.Text = this.tbt.flID;
                lblbuysell.Text = this.tbt.trsTyp;
                lblordertype.Text = this.tbt.ordType;
                lbltradeqty.Text = this.tbt.fldQty;
                lblpendingqty.Text = this.tbt.qty;
                lbltradeprice.Text = this.tbt.ntPrc;
                lbltradestatus.Text = this.tbt.tkSz;
                lblextrimeorderno.Text = this.tbt.ordID;
                lblexchangeorderno.Text = this.tbt.exONo;
                lblrequestid.Text = this.tbt.ltSz;
                lbltradeid.Text = this.tbt.flID;
                lbltradetime.Text = this.tbt.flTim;
                lbltradedate.Text = this.tbt.flDt;
                lblparticipantcode.Text = "NA";
                lbluserid.Text = frmMain.GInstance.AccID;
            }
            catch (Exception Ex)
            {
                // Only the stack trace is logged, and the form still opens with whatever was
                // filled before the error.
                Logger.Error(Ex.StackTrace);
            }
        }

        private void nButton1_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("tradebook|convert_position", "report", "tradebook", Utils.removespace(nButton1.Text.ToString()), "tradebook", null);
            this.Close();
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no modifier keys closes the form, and returning true stops the key from
            // being processed further.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
