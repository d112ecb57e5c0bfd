/*
 * Asks a service for F&O tax report transactions for one financial year, exchange, report type and
 * security, then fills a read-only grid when the service calls back. The constructor attaches the
 * callback before making the request, and every callback replaces the grid contents. Escape closes
 * the control when it is the active document. The Excel and PDF buttons export the grid only when
 * it has rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class FNOTaxReportTransaction : UserControl
    {
        /// <summary>
        /// Owned by this control; its CallbackFNOTaxReportTransactions event is the only path by
        /// which rows reach the grid.
        /// </summary>
        FNOTaxReportTransactionService fnoTaxReportTransactionService;
        private string fYear;
        private string exchange;
        private string securityName;
        private string reporttype;
        /// <summary>
        /// The four filters are stored in fields so that PopulateData can repeat the same request
        /// later.
        /// </summary>
        public FNOTaxReportTransaction(string fYear, string exchange,string reporttype,string securityName)
        {
            fnoTaxReportTransactionService = new FNOTaxReportTransactionService();
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("fno_tax_report_transaction", "fno_tax_report_transaction", "window");
            m4DGVFNOTaxReportTransactions.UpdateStyle(false, false, false);
            m4DGVFNOTaxReportTransactions.ToggleGridLines();
            this.fYear = fYear;
            this.exchange = exchange;
            this.securityName = securityName;
            this.reporttype = reporttype;
            // Subscribed before PopulateData, so a reply delivered even during the request call
            // still reaches UpdateGrid.
            fnoTaxReportTransactionService.CallbackFNOTaxReportTransactions += UpdateGrid;
            PopulateData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Closes only when the active document's name matches this control's Name; the key
                // is still passed on to the base handler.
                if (frmMain.GInstance.GetActiveDocumentName().Equals(Name))
                {
                    frmMain.GInstance.CloseActiveDocument();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void UpdateGrid(List<FNOTaxReportTransactionPOCO> data)
        {
            // Clearing first makes each callback replace the rows instead of appending to them.
            m4DGVFNOTaxReportTransactions.Rows.Clear();
            foreach (FNOTaxReportTransactionPOCO items in data)
            {
                // Values must follow the column order set in the designer. Qty uses "{0:0}", so
                // 12.6 becomes "13" and then 13.0. The charges keep two decimals, so 1.234 becomes
                // 1.23.
                m4DGVFNOTaxReportTransactions.Rows.Add(
                   items.Exchange,
                   items.SecurityName,
                   items.Date,
                   items.Action,
                   Convert.ToDouble(string.Format("{0:0}", System.Math.Round(Convert.ToDouble(items.Qty), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.ServiceTax), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.STT), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.StampDuty), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.SebiAmt), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.TransactionCharges), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.ServiceTaxonTran), 2))),
                   Convert.ToDouble(string.Format("{0:0.00}", System.Math.Round(Convert.ToDouble(items.OtherCharges), 2)))
                   );
            }
            // Indexes 3 and 1 are the Action and Security Name columns.
            m4DGVFNOTaxReportTransactions.BestFitColumn(3);
            m4DGVFNOTaxReportTransactions.BestFitColumn(1);
        }

        public void PopulateData()
        {
            fnoTaxReportTransactionService.RequestFNOTaxReportTransactions(this.fYear, this.exchange, this.reporttype,this.securityName);
        }


        private void m4DGVFNOTaxReportTransactions_SymOperation(object sender, SymOperationStateArgs e)
        {
            // Matched by text, so this string must stay equal to nCommand1's text in the designer.
            if (e.symOperation.Properties.Text == "Show / Hide Gridlines")
            {
                (sender as NM4DataGridView).ToggleGridLines();
            }
        }

        private void nBtnExcel_Click(object sender, EventArgs e)
        {
            // An empty grid shows a message instead of exporting.
            if (m4DGVFNOTaxReportTransactions.Rows.Count > 0)
            {
                Utils.exporttoexcel(m4DGVFNOTaxReportTransactions);
            }
            else
            {
                MyMessagebox.Show("No Data Availabel");
            }
        }

        private void nBtnPdf_Click(object sender, EventArgs e)
        {
            // As with Excel, the PDF is built from the grid itself and only when rows exist.
            if (m4DGVFNOTaxReportTransactions.Rows.Count > 0)
            {
                PDFData pdfData = new PDFData { dgv = m4DGVFNOTaxReportTransactions };
                PDF.SavePDF(pdfData, true);
            }
            else
            {
                MyMessagebox.Show("No Data Available");
            }
        }
    }
}
