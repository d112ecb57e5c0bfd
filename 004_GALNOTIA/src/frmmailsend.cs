/*
 * Collects an e-mail address and a PDF and/or Excel choice, then asks the P&L mail service to send
 * the report. The period, dates, holding type and assets are fixed when the form is built. The
 * constructor records the screen view, splits the date range and tries to prefill the address from
 * the cached profile JSON. Submit checks the address and the asset list, attaches a reply handler
 * to a new service object and then fires the request. The handler shows the outcome and closes the
 * form once the message is acknowledged with OK.
 */
using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Mails the profit-and-loss report of ProfitAndLoss through PNLMailReportSrevice. The dates
    /// arrive as "from to" (yyyy-MM-dd), the holding type as the Realized/UnRealized choice and the
    /// asset list as "EQ,FNO,CDS". The e-mail box is prefilled from the cached profile, as in
    /// frmMailfortaxreport.
    /// </summary>
    public partial class frmmailsend : NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmmailsend));

        /// <summary>
        /// Set once in the constructor and passed unchanged to every send.
        /// </summary>
        private readonly string duration;
        private readonly string fromDate;
        private readonly string toDate;
        private readonly string holdingType;
        private readonly string asset;

        public frmmailsend(string duration, string dates, string holdingType, string asset)
        {
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("mail_for_profit_and_loss_report", "mail_for_profit_and_loss_report", "popup");
            this.duration = duration;
            // dates must contain a space. The first part becomes fromDate and the second toDate,
            // and any further parts are ignored.
            string[] range = dates.Split(' ');
            fromDate = range[0];
            toDate = range[1];
            this.holdingType = holdingType;
            this.asset = asset;
            // Prefill errors are only logged, so the form still opens, with an empty address box.
            try
            {
                if (!string.IsNullOrEmpty(frmMain.GInstance.result))
                {
                    ProfileRootObject profile = JsonConvert.DeserializeObject<ProfileRootObject>(frmMain.GInstance.result);
                    if (profile != null && profile.emailAddressField != null)
                    {
                        txtemailid.Text = profile.emailAddressField;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void nBtnSendMail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtemailid.Text.Trim()))
            {
                MyMessagebox.Show("Please enter the e-mail id");
                return;
            }
            if (string.IsNullOrEmpty(asset))
            {
                MyMessagebox.Show("Please select a segment");
                return;
            }
            PNLMailReportSrevice service = new PNLMailReportSrevice();
            // Each click makes a new service object, so a handler is never attached twice to the
            // same instance.
            service.CallbackPNLMailservice += delegate (string ndata)
            {
                PDFEXCELObject reply = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                // A null reply counts as a failure, just as sts being false does.
                string msg = reply != null && reply.sts ? "Mail sent successfully !" : "The Mail is not sent please contact the support";
                if (MyMessagebox.Show(msg, "Info") == DialogResult.OK)
                {
                    Close();
                }
            };
            // Both radio states are sent as separate flags, and the address goes out trimmed,
            // exactly as it was checked above.
            service.PNLMailservicerequest(duration, holdingType, fromDate, toDate, nRdSendPDF.Checked, m4RdSendExcel.Checked, asset, txtemailid.Text.Trim());
        }
    }
}
