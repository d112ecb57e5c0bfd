/*
 * Shows a user's depository (DP) and mutual fund holdings in a read-only grid. The constructor
 * downloads two lists once: the DP holdings of the first linked DP ID, and the folio-wise MF
 * holdings. On load, a BackgroundWorker walks the DP holdings, looks up each ISIN's exchange
 * symbols and a quote, and adds one grid row per holding through Invoke. It records that row's
 * index in a Holdings entry, and price updates raised through DataChange are matched to those
 * entries by streaming symbol. The DP/MF selector clears the grid, the Holdings list and the row
 * counter together before refilling them, and the search box hides rows by symbol text.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class MyHoldings : UserControl, IDisposable
    {

        /// <summary>
        /// Starting from an empty delegate means the event is never null, so streamer_GetValue can
        /// raise it without a null check.
        /// </summary>
        public event EventHandler<DataEventArgs> DataChange = delegate { };
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public List<DPHoldingRootObject> dpholdings;
        public List<DPHoldingRootObject> dpholdingscolletaral;
        public List<DPHoldingRootObject> mergeddpholdandcolletaralhold;
        public MFRootObject mfro;
        public List<Holdings> HoldingsList;
        string dpholding;
        /// <summary>
        /// Index of the next grid row that bw_DoWork will fill. It must stay equal to the grid's
        /// row count for the Holdings entries to point at the right rows, which is why the
        /// selection handler resets it to 0 whenever it clears the rows.
        /// </summary>
        int RowIndex;
        private BackgroundWorker bw;

        public DataSet ds { get; set; }
        public DataView dv { get; set; }
        public MyHoldings()
        {
            try
            {
                InitializeComponent();
                // Removing the handler before adding it keeps this instance subscribed at most
                // once.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                DataChange += MyHoldings_DataChange;
                ds = new DataSet();
                dv = new DataView();
                symbols = new List<string>();
                bw = new BackgroundWorker();
                bw.DoWork += bw_DoWork;
                HoldingsList = new List<Holdings>();
                RowIndex = 0;
                dgvholdings.UpdateStyle(default, default, default);
                // Columns 3 to 14, which run from the free quantity through the T1 quantity
                // together with their separator columns, can't be sorted by clicking the header.
                // The other columns keep the grid's default sort mode.
                dgvholdings.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvholdings.Columns[14].SortMode = DataGridViewColumnSortMode.NotSortable;

                // These lists are created before the downloads below. If a download throws, the
                // catch leaves them empty rather than null, and bw_DoWork then simply adds no
                // rows.
                dpholdings = new List<DPHoldingRootObject>();
                mergeddpholdandcolletaralhold = new List<DPHoldingRootObject>();
                dpholdingscolletaral = new List<DPHoldingRootObject>();
                mfro = new MFRootObject();

                // The DP ID comes from the first entry of dpobj. If that list is empty, the
                // indexer throws and the catch below runs. The raw JSON reply is kept in
                // dpholding.
                dpholding = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.broker.example/api/reports/1.2/DPHoldings/" + frmMain.GInstance.dpobj[0].DPID, null, GetStaticData.Methods.GET, false, true, false, post_via_socket: false, 2000000, false, false, false, true, false, false);

                dpholdings = JsonConvert.DeserializeObject<List<DPHoldingRootObject>>(dpholding);

                string s = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.broker.example/api/reports/1.2/FolioWiseMFHoldings", null, GetStaticData.Methods.GET, false, true, false, post_via_socket: false, 2000000, false, false, false, true, false, false);

                // The MF reply is read only here. Choosing "MF" later reuses this object and
                // doesn't download it again.
                mfro = JsonConvert.DeserializeObject<MFRootObject>(s);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                // Any exception in the block above ends here with this same message, including one
                // from the MF download.
                MyMessagebox.Show("No DP ID Linked with User", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        void streamer_GetValue(object sender, object e)
        {
            try {
                // The streamed message arrives as the sender's text form. Only its symbol, last
                // price and change percentage are passed on through DataChange.
                var res = JsonConvert.DeserializeObject<EqStreamRootObject>(sender.ToString());
                EquityData blp = new EquityData { LastTradingPrice = res.response.data.ltp, ChangePercentage = res.response.data.chgp };

                string symbol = res.response.data.sym;
                DataChange(null, new DataEventArgs(symbol, blp));
            }
            catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }


        private void MyHoldings_DataChange(object sender, DataEventArgs e)
        {
            try {
                int rowind = 0;
                Holdings match = null;
                // The row is found through the RowIndex stored when the holding was added. If no
                // streaming symbol matches, the update fails and is logged. The break leaves
                // only the inner loop, so the last matching holding wins.
                foreach (Holdings x in HoldingsList) {
                    foreach (BasicStockInformation bsi in x.BSI) {
                        if (bsi.StreamingSymbol.Equals(e.Symbol)) {
                            rowind = x.RowIndex;
                            match = x;
                            break;
                        }
                    }
                }
                // Cells are addressed by the designer column names, whose header texts differ. As
                // filled in by bw_DoWork, "BoughtToday" holds the free quantity and "SoldToday"
                // holds the pledged quantity.
                DataGridViewRow myrow = dgvholdings.Rows[rowind];
                string LTP = e.Data.LastTradingPrice;
                // Quantity and invested amount come from the matched holding, as in bw_DoWork.
                // Example: LTP 105.5, free quantity 10 and value 1000 give 1055 - 1000 = 55.
                double netQty = Convert.ToDouble(match.DPholdingRO.FreeQty);
                double invested = Convert.ToDouble(match.DPholdingRO.Value);
                string PL = (Math.Round(Convert.ToDouble(LTP) * netQty - invested, 2)).ToString();

                string DayGainLoss = null;
                // When BoughtToday minus SoldToday is 0, the day figure equals PL. Otherwise it is
                // the invested amount minus LTP times that difference, e.g. 1000 - 105.5 × 4 = 578.
                if (Convert.ToDouble(Convert.ToDouble(myrow.Cells["BoughtToday"].Value) - Convert.ToDouble(myrow.Cells["SoldToday"].Value)) == 0)
                    DayGainLoss = PL;
                else
                    DayGainLoss = (Math.Round(invested - Convert.ToDouble(LTP) * Convert.ToDouble(Convert.ToDouble(myrow.Cells["BoughtToday"].Value) - Convert.ToDouble(myrow.Cells["SoldToday"].Value)), 2)).ToString();

                // Unlike PL, this product isn't rounded. For example, 10 × 105.5 gives 1055.
                string CurrentValue = (netQty * Convert.ToDouble(LTP)).ToString();

                myrow.Cells["LTP"].Value = LTP;
                myrow.Cells["PL"].Value = PL;
                myrow.Cells["DayGainLoss"].Value = DayGainLoss;
                myrow.Cells["CurrentValue"].Value = CurrentValue;
            }
            catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }


        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try {
                // An exception for one holding is caught inside the loop, so the holdings after
                // it are still added.
                foreach (var item in dpholdings) {
                    try {
                    // Holdings with a Security name are looked up by ISIN to find their exchange
                    // symbols. Holdings without one go to the else branch and are shown unmapped.
                    if (!string.IsNullOrEmpty(item.Security)) {
                        object values = frmMain.GInstance.StaticDataInstance.GetResponse("https://services.broker.example/Search/EquitySymbolDetails/1.0.0", frmMain.GInstance.StaticDataInstance.get_Search_RS(item.ISIN), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);

                        ESDRootObject finsianl = JsonConvert.DeserializeObject<ESDRootObject>(values.ToString());
                        string ltp = "0.00";

                        // An infoID of "0" marks a successful lookup. Other codes show a message
                        // only when Utils.ErrorList knows them, and they add no row.
                        if (finsianl.response.infoID == "0") {
                            Holdings H = new Holdings();
                            H.DPholdingRO = item;
                            foreach (Symbol s in finsianl.response.data.symbols) {
                                BasicStockInformation _BasicStockInformation = new BasicStockInformation();
                                _BasicStockInformation.Exchange = s.exc;
                                _BasicStockInformation.Symbol = s.dpName;
                                _BasicStockInformation.tSym = s.tSym;
                                _BasicStockInformation.StreamingSymbol = s.sym;
                                _BasicStockInformation.InstrumentType = s.aTyp;
                                _BasicStockInformation.CompanyName = s.cName;
                                // Every exchange symbol returned for the ISIN is stored, so a
                                // streamed update for any of them finds this holding in
                                // MyHoldings_DataChange.
                                H.BSI.Add(_BasicStockInformation);
                            }
                            string free = item.FreeQty;
                            string pledged = "0";
                            string locked = "0";
                            // Pledged and locked are fixed at "0" here, so ValueNew equals the
                            // free quantity. For example, free "10" gives "10".
                            string ValueNew = (Convert.ToDouble(free) + Convert.ToInt32(pledged) - Convert.ToInt32(locked)).ToString();
                            MulQtRootToQdRootObjectMapper _MulQtRootToQdRootObjectMapper = new MulQtRootToQdRootObjectMapper();
                            // Only the first returned symbol is quoted, and the price and change
                            // are taken from the first entry of the mapped reply.
                            object lpn1 = frmMain.GInstance.StaticDataInstance.GetResponse("https://services.broker.example/mw-content/content/quote/multiquote/v1", frmMain.GInstance.StaticDataInstance.Get_Quote(finsianl.response.data.symbols[0].sym), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                            MulQtRoot Quote = JsonConvert.DeserializeObject<MulQtRoot>(lpn1.ToString());
                            QDRootObject Quote1 = _MulQtRootToQdRootObjectMapper.Map(Quote);

                            ltp = Quote1.response.data.syLst[0].ltp;
                            string chg = Quote1.response.data.syLst[0].chgP;
                            string PL = (Math.Round(Convert.ToDouble(ltp) * Convert.ToDouble(ValueNew) - Convert.ToDouble(item.Value), 2)).ToString();

                            string security = item.Security;
                            string Cv = (Convert.ToDouble(ValueNew) * Convert.ToDouble(ltp)).ToString();
                            string freeqty = item.FreeQty;
                            string pledgedQTy = item.PledgedQty;
                            string lockcedinQty = item.LockedInQty;
                            // Math.Round without digits rounds to a whole number. For example,
                            // free 10, pledged 2 and locked 0 give 12.
                            double TotalQty = Math.Round(Convert.ToDouble(item.FreeQty) + (Convert.ToDouble(item.PledgedQty) + Convert.ToDouble(lockcedinQty)));
                            string HoldQty = "0.00";
                            string CollateralQty = "3.0";
                            string T1Holding = "0.00";
                            // The three fixed values are added on top of TotalQty. For example, 12
                            // + 0 + 3.0 + 0 gives 15.
                            double totalupdatedholding = Math.Round(Convert.ToDouble(TotalQty) + (Convert.ToDouble(HoldQty) + (Convert.ToDouble(CollateralQty) + Convert.ToDouble(T1Holding))));

                            string totalholding = totalupdatedholding.ToString();
                            // DoWork runs off the UI thread, so the row is added through Invoke.
                            // Invoke waits until the row exists before RowIndex is advanced below.
                            if (dgvholdings.InvokeRequired == true) {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    // There is one value per column, 18 in all, in designer order.
                                    // The nulls fill the "+" and "=" separator columns.
                                    dgvholdings.Rows.Add(security, ltp, chg, freeqty, null, pledgedQTy, null, lockcedinQty, TotalQty, null, HoldQty, null, CollateralQty, null, T1Holding, null, totalholding, Cv);
                                });
                            }


                            // RowIndex counts every row added to the grid. Holdings with a
                            // non-zero infoID add no row and don't advance it.
                            H.RowIndex = RowIndex++;
                            HoldingsList.Add(H);
                        }
                        else if (Utils.ErrorList.Keys.Contains(finsianl.response.infoID)) {
                            MyMessagebox.Show(Utils.ErrorList[finsianl.response.infoID]);
                        }
                    }
                    // display holding that are not mapped 
                    else {
                        if (dgvholdings.InvokeRequired == true) {
                            this.Invoke((MethodInvoker)delegate
                            {
                                // Only 13 values are passed, so the remaining cells of the row
                                // stay empty. The ISIN appears in the Symbol column.
                                dgvholdings.Rows.Add(item.ISIN, null, null, null, null, null, null, null, null, item.Value, null, null, null);
                            });
                            // No Holdings entry is made for an unmapped row, but the counter still
                            // advances, so later entries keep their true grid positions.
                            RowIndex++;
                        }
                    }
                    }
                    catch (Exception itemEx) {
                        Logger.Error(itemEx.Message + itemEx.StackTrace);
                    }
                }
            }
            catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        List<string> symbols;

        #region IDisposable
        void IDisposable.Dispose()
        {

            foreach (string item in symbols) {
            }
        }
        #endregion

        private void MyHoldings_Load(object sender, EventArgs e)
        {
            // Each linked DP ID is listed in the combo box in the order of dpobj.
            frmMain.GInstance.dpobj.ForEach(n =>
                 {
                     cbdpids.Items.Add(n.DPID);
                 });
            // Index 0 is selected only when dpobj has at least one DP ID.
            if (cbdpids.Items.Count > 0)
                cbdpids.SelectedIndex = 0;
            cbholdings.Items.AddRange(new string[] { "DP", "MF" });
            // Index 0 is chosen before the handler is attached on the next lines. Otherwise this
            // assignment would start the worker, and the explicit RunWorkerAsync call would then
            // throw because the worker is already busy.
            cbholdings.SelectedIndex = 0;

            bw.RunWorkerAsync();
            cbholdings.SelectedIndexChanged += cbholdings_SelectedIndexChanged;



        }

        /// <summary>
        /// The DP / MF choice: DP reloads the depository holdings through the worker; MF shows the folios of the
        /// FolioWiseMFHoldings reply read in the constructor (scheme, NAV, units as free and total quantity, amount).
        /// </summary>
        private void cbholdings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                // A selection made while the worker is still loading is ignored. The combo box
                // then shows the new choice, but the grid keeps the old rows.
                if (bw.IsBusy)
                    return;
                dgvholdings.Rows.Clear();
                // The rows, the Holdings list and the counter are cleared together so that new row
                // indices start again at 0.
                HoldingsList.Clear();
                RowIndex = 0;
                if (cbholdings.Text == "MF") {
                    foreach (IndividualHolding h in mfro.IndividualHoldings) {
                        // MF rows get no Holdings entry, so streamed price updates never match
                        // them.
                        dgvholdings.Rows.Add(h.SchemeName + " (" + h.FolioID + ")", h.NAV, null, h.Units, null, null, null, null, h.Units, null, null, null, null, null, null, null, h.Units, Math.Round(h.Amount, 2));
                    }
                }
                else {
                    // This reruns the lookups and quotes for the DP holdings downloaded in the
                    // constructor. The holdings list itself is not downloaded again.
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try {
                // The grid's rows are added one by one, so the search hides the rows whose
                // Symbol cell does not hold the text, in any letter case.
                foreach (DataGridViewRow row in dgvholdings.Rows) {
                    // Empty search text matches at position 0, so clearing the box shows every row
                    // again.
                    row.Visible = Convert.ToString(row.Cells["Symbol"].Value).IndexOf(txtsearch.Text, StringComparison.OrdinalIgnoreCase) >= 0;
                }
            }
            catch (Exception ex) {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so the check skips it and
            // only the base class disposal runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
