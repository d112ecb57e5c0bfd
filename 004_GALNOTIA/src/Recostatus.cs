using System;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Reco History panel of ResearchRecommendataion: the recommendation's price, stop loss, type
    /// and end date, one row per history entry of the detail reply (data.lst), and a link to the
    /// report PDF when one was found.
    /// </summary>
    public partial class Recostatus : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Recostatus));

        private readonly string pdfurl;

        public Recostatus(PDFRootObject pr, string recoPrice, string stopLoss, string recoType, string pdfurl, string endDate)
        {
            InitializeComponent();
            this.pdfurl = pdfurl;
            lblreco.Text = "Reco : " + recoType + "    Reco Price : " + recoPrice + "    Stop Loss : " + stopLoss + "    End Date : " + endDate;
            linkreport.Visible = !string.IsNullOrEmpty(pdfurl);
            if (pr != null && pr.data != null && pr.data.lst != null)
            {
                foreach (RecoLst reco in pr.data.lst)
                {
                    dgvhistory.Rows.Add(reco.upDt, reco.act, reco.actSts, reco.sts, reco.entryPrc, reco.tgtPrc1);
                }
            }
        }

        private void linkreport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opened as the recommendations' own Report column opens a call's PDF.
                frmMain.GInstance.OpenURL(pdfurl, "PDF Report");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
