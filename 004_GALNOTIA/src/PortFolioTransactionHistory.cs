/*
 * Loads one scrip's transaction history from a reports web service and shows it in a read-only
 * grid inside a docked panel. The constructor stores the scrip, asset class and URL segment and
 * subscribes to the main form's post-login close event, which removes the panel. The Load event
 * starts GetTransactionData on a worker thread; it fetches and parses JSON, then marshals row
 * inserts and cursor changes back to the UI thread. Context-menu commands export the grid to PDF
 * or Excel or toggle gridlines, and Escape closes the parent panel.
 */
using log4net;
using GALNOTIA;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Docking;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class PortFolioTransactionHistory : UserControl
    {
        /// <summary>
        /// Asset class passed to the constructor and appended to the request as the assetType query
        /// value.
        /// </summary>
        string asset = string.Empty;
        /// <summary>
        /// Passed to the constructor and placed at the {0} position in the request path.
        /// </summary>
        string url = string.Empty;
        /// <summary>
        /// Sent as the scripIdentifier query value and used as the PDF report title.
        /// </summary>
        string scripIdentifier;
        private static readonly ILog Logger = LogManager.GetLogger(typeof(PortFolioTransactionHistory));

        public PortFolioTransactionHistory(string sripId, string AssestClass = "", string URL = "")
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps one subscription to the shared
                // main-form event for this instance, so the close handler runs once per event.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("portfolio_transaction_history", "portfolio_transaction_history", "window");
                // Gridlines are toggled right after styling, so the grid opens in the toggled
                // state and the context-menu command flips it back.
                gridpftransactiondetails.UpdateStyle(false, false, false);
                gridpftransactiondetails.ToggleGridLines();
                scripIdentifier = sripId;

                asset = AssestClass;
                url = URL;
            }
            catch (Exception ex)
            {
                // Construction failures are only logged; the control can still be shown, possibly
                // with a partly set up grid or empty parameters.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Raised by the main form; it removes this control's document from the report panels so
        /// the history window does not outlive the session.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Dispatches on the command's display text, which must match the Text values set on
        /// nExcel, nPdf and nCommandGridLines in the designer; renaming one without updating its
        /// case makes that command do nothing.
        /// </summary>
        private void gridpftransactiondetails_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                switch (e.symOperation.Properties.Text)
                {
                    case "Show / Hide Gridlines":
                        (sender as NM4DataGridView).ToggleGridLines();
                        break;
                    case "PDF Export":
                        // The true argument is passed through to PDF.SavePDF along with the grid
                        // and the scrip as title.
                        PDF.SavePDF(new PDFData { ReportTitle = scripIdentifier, dgv = gridpftransactiondetails }, true);
                        break;
                    case "Excel Export":
                        Utils.exporttoexcel(gridpftransactiondetails);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Data is requested only when the control first loads, not on every show.
        /// </summary>
        private void PortFolioTransactionHistory_Load(object sender, EventArgs e)
        {
            GetTransactionData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only a bare Escape closes the panel; Shift+Escape or Ctrl+Escape fall through to the
            // default key handling.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape))
            {
                ((NCaptionPanel)(M4DockingPanel)Parent).Close();
                FocusEnabler.Enabler();
                // Returning true marks Escape as handled so it is not processed again after the
                // panel closes.
                return true;
            }
            FocusEnabler.Enabler();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Runs the fetch on a thread-pool task so the UI stays responsive; every control access
        /// inside goes through Invoke.
        /// </summary>
        private void GetTransactionData()
        {
            Task.Run(() =>
            {
                try
                {
                    Logger.Debug("GetTransactionData - IN");
                    // On the worker thread InvokeRequired is true, so the wait cursor is set on
                    // the UI thread.
                    if (InvokeRequired)
                        Invoke((MethodInvoker)delegate
                        {
                            Cursor = Cursors.WaitCursor;
                        });

                    GetStaticData staticData = frmMain.GInstance.StaticDataInstance;
                    // The format string fills {0} with url and {1} with the equity account id;
                    // fromDate is fixed and toDate is yesterday as yyyy-MM-dd, so today's trades
                    // are not requested. asset and scripIdentifier are concatenated in unescaped.
                    string response = staticData.GetResponse(string.Format("https://reports.example/app-report/equity/pnl/{0}?accountId={1}&fromDate=2013-04-01&toDate=" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "&assetType="+ asset + "&scripIdentifier="+ scripIdentifier+"", url, frmMain.GInstance.loginResponse.data.accs.eqAccID));
                    // Null response, failed parse and missing data block all log and show the
                    // generic error, then stop.
                    if (response == null)
                    {
                        Logger.Error("API Response is null");
                        frmMain.GInstance.ShowGlobalErrorMsg(true);
                        return;
                    }
                    TransHistory TransactionDetail = JsonConvert.DeserializeObject<TransHistory>(response);
                    if (TransactionDetail == null)
                    {
                        Logger.Error("Parsing Response is null");
                        frmMain.GInstance.ShowGlobalErrorMsg(true);
                        return;
                    }
                    if (TransactionDetail.data == null)
                    {
                        Logger.Error("Data Response is null");
                        frmMain.GInstance.ShowGlobalErrorMsg(true);
                        return;
                    }
                    // transactionList takes priority; pnLTransactionDetails is read only when the
                    // first list is null or empty.
                    if (TransactionDetail.data.transactionList != null && TransactionDetail.data.transactionList.Count > 0)
                    {
                        if (gridpftransactiondetails.InvokeRequired)
                        {
                            gridpftransactiondetails.Invoke((MethodInvoker)delegate
                            {
                                // This runs already on the UI thread, so the nested Invoke
                                // executes inline.
                                Invoke((MethodInvoker)delegate
                                {
                                    Cursor = Cursors.WaitCursor;
                                });

                                foreach (var item in TransactionDetail.data.transactionList)
                                {

                                    // The 15 values must stay in the order of the grid's
                                    // Columns.AddRange list, from date through net. Numbers with
                                    // "0.00" get two decimals, so 12.5 shows as "12.50" while
                                    // quantities keep their raw form.
                                    gridpftransactiondetails.Rows.Add(
                                         item.transactionDate.ToString(),
                                         item.action,
                                         item.quantity,
                                         item.cumulativeQuantity,
                                         item.transactionPrice.ToString("0.00"),
                                         item.txnType.ToString(),
                                         item.brokerage.ToString("0.00"),
                                         item.stax_GST.ToString("0.00"),
                                         item.stt.ToString("0.00"),
                                         item.stampDutyCharges.ToString("0.00"),
                                         item.sebiTax.ToString("0.00"),
                                         item.transactionCharge.ToString("0.00"),
                                         item.tstax.ToString("0.00"),
                                         item.other.ToString("0.00"),
                                         item.netCharges.ToString("0.00")
                                         );
                                }
                                Invoke((MethodInvoker)delegate
                                {
                                    Cursor = Cursors.Default;
                                });
                            });
                        }
                    }
                    else if (TransactionDetail.data.pnLTransactionDetails != null && TransactionDetail.data.pnLTransactionDetails.Count > 0)
                    {
                        // Same flow as above for the second payload shape, whose field names
                        // differ but map to the same column order.
                        if (gridpftransactiondetails.InvokeRequired)
                        {
                            gridpftransactiondetails.Invoke((MethodInvoker)delegate
                            {
                                Invoke((MethodInvoker)delegate
                                {
                                    Cursor = Cursors.WaitCursor;
                                });

                                foreach (var item in TransactionDetail.data.pnLTransactionDetails)
                                {

                                    gridpftransactiondetails.Rows.Add(
                                         item.transactionDate.ToString(),
                                         item.action,
                                         item.quantity,
                                         item.cumulativeQuantity,
                                         item.price.ToString("0.00"),
                                         item.transactionType,
                                         item.brokerage.ToString("0.00"),
                                         item.serviceTaxGst.ToString("0.00"),
                                         item.stt.ToString("0.00"),
                                         item.stampDuty.ToString("0.00"),
                                         item.sebiFees.ToString("0.00"),
                                         item.transactionCharge.ToString("0.00"),
                                         item.transactionChargeTax.ToString("0.00"),
                                         item.otherCharge.ToString("0.00"),
                                         item.netCharges.ToString("0.00")
                                         );
                                }
                                Invoke((MethodInvoker)delegate
                                {
                                    Cursor = Cursors.Default;
                                });
                            });
                        }
                    }
                    else
                    {
                        // Reached when both lists are null or empty; the message is shown with the
                        // first argument false instead of the generic error.
                        Logger.Error("Data Response is null");
                        frmMain.GInstance.ShowGlobalErrorMsg(false, "No Transaction History available for this stock.");
                        return;
                    }


                    // Restores the normal cursor after rows are added from either list.
                    if (InvokeRequired)
                        Invoke((MethodInvoker)delegate
                        {
                            Cursor = Cursors.Default;
                        });
                    Logger.Debug("GetTransactionData - OUT");
                }
                catch (Exception ex)
                {
                    // Any exception in the task, including from parsing or row inserts, is logged,
                    // the cursor reset on the UI thread and the generic error shown.
                    Logger.Error("Task - " + ex.ToString());
                    Invoke((MethodInvoker)delegate
                    {
                        Cursor = Cursors.Default;
                    });
                    frmMain.GInstance.ShowGlobalErrorMsg(true);
                }
            });
        }
    }
}
