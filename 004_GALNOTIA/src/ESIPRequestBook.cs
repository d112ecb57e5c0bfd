/*
 * Lists the account's equity SIP requests in a grid, with a Cancel SIP button on each row and a
 * symbol search box. Load and the Refresh button call Fillgrid, which posts to the book service,
 * deserializes the plans and writes each one both into gridsip and into the private DataTable
 * table. Typing in the search box filters table through a BindingSource bound to the hidden
 * dupgridsip, then rebuilds gridsip from the matching rows, so table must hold the last loaded
 * book. The cancel button posts the row's sequence number on a background task and reloads the
 * grid once a message comes back. Escape closes the hosting panel or document.
 */
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Docking;
using Nevron.UI.WinForm.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class ESIPRequestBook : UserControl
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ESIPRequestBook));
        /// <summary>
        /// Search source holding one row per plan from the last load. Its column names must match
        /// gridsip's column names, because the search copies dupgridsip cells back into gridsip by
        /// name.
        /// </summary>
        DataTable table = new DataTable("table");
        /// <summary>
        /// Builds the controls, hooks the post-login close event, styles the grid and defines the
        /// schema of table. Any exception is only logged, which leaves the control partly set up.
        /// </summary>
        public ESIPRequestBook()
        {
            try
            {
                InitializeComponent();
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
                frmMain.GInstance.GaScreenViewTrack("ESIP_Request_Book", "ESIP_Request_Book", "window");
                gridsip.UpdateStyle(false, false, false);
                gridsip.ToggleGridLines();
                gridsip.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                // The order of these columns fixes the order of the object array added in
                // Fillgrid: fourteen columns from Segment to Status. There is no column for the
                // BAction button.
                table.Columns.Add(new System.Data.DataColumn("Segment", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Symbol", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Action", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Investby", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Quantity", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("StartDate", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("OrderType", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("ProductType", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Frequency", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("TotalPeriod", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("NextDueDate", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("LastExecutedDate", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("SequenceNumber", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("Status", typeof(string)));
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Removes this control from the report panels when the main form raises its post-login
        /// close event.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }
        private void ESIPRequestBook_Load(object sender, EventArgs e)
        {
            Fillgrid();
        }
        /// <summary>
        /// Reloads the book by clearing the grid, fetching the plans and rebuilding both gridsip
        /// and table from the response. Errors are logged and never shown to the user.
        /// </summary>
        private void Fillgrid()
        {
            try
            {
                // Every caller shown runs on the UI thread, where Invoke runs the delegate
                // synchronously, so the grid is already empty before the request starts.
                this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
                {
                    gridsip.Rows.Clear();
                }));
                try
                {
                    var response = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade.example/trade-services/EQSIP/EQSIPBook/1.0.0", frmMain.GInstance.StaticDataInstance.Get_ESIP(), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                    // On a null response or a missing payload the grid stays cleared, but table
                    // keeps the previous rows. A later search therefore filters the older list.
                    if (response == null)
                    {
                        return;
                    }

                    Logger.Info("ESIP Book Response - " + response);
                    // The null checks below stop quietly at the first missing level (object,
                    // response, data or spreq) and leave the grid empty.
                    var ESIPobj = JsonConvert.DeserializeObject<ESIPRepclass>(response);

                    if (ESIPobj == null)
                    { return; }

                    if (ESIPobj.response == null)
                    { return; }

                    if (ESIPobj.response.data == null)
                    { return; }

                    if (ESIPobj.response.data.spreq == null)
                    { return; }


                    // With zero plans the grid stays empty and table is cleared here, so a later
                    // search finds nothing.
                    table.Rows.Clear();
                    if (ESIPobj.response.data.spreq.Count > 0)
                    {
                        table.Rows.Clear();
                        gridsip.Rows.Clear();
                        for (int i = 0; i < ESIPobj.response.data.spreq.Count; i++)
                        {
                            // The loop variable is copied so that each delegate reads its own
                            // index.
                            int index = i;
                            this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
                            {
                                try
                                {
                                    // Rows.Add puts the raw sym value into the first column,
                                    // Segment, which the next line overwrites. The new row is then
                                    // addressed as Rows[index], which works only because the grid
                                    // was cleared and rows are added in order.
                                    gridsip.Rows.Add(ESIPobj.response.data.spreq[index].@sym);
                                    gridsip.Rows[index].Cells["Segment"].Value = ESIPobj.response.data.spreq[index].@exc;
                                    try
                                    {
                                        // If the symbol is found in the contract cache, its Symbol
                                        // is displayed. If the lookup throws, for example on a
                                        // missing key, the catch shows tSym instead.
                                        BasicStockInformation bsi = ContractFileCaching.sym2BSI[ESIPobj.response.data.spreq[index].@sym];
                                       
                                        gridsip.Rows[index].Cells["Symbol"].Value = bsi.Symbol;
                                    }
                                    catch
                                    {
                                        gridsip.Rows[index].Cells["Symbol"].Value = ESIPobj.response.data.spreq[index].@tSym;
                                    }
                                    gridsip.Rows[index].Cells["Action"].Value = "SIP";
                                    gridsip.Rows[index].Cells["Investby"].Value = ESIPobj.response.data.spreq[index].sIB;
                                    gridsip.Rows[index].Cells["Quantity"].Value = ESIPobj.response.data.spreq[index].spQty;
                                    gridsip.Rows[index].Cells["StartDate"].Value = ESIPobj.response.data.spreq[index].spSD;
                                    gridsip.Rows[index].Cells["OrderType"].Value = ESIPobj.response.data.spreq[index].oTyp;
                                    gridsip.Rows[index].Cells["ProductType"].Value = ESIPobj.response.data.spreq[index].pCode;
                                    gridsip.Rows[index].Cells["Frequency"].Value = ESIPobj.response.data.spreq[index].sFrqy;
                                    gridsip.Rows[index].Cells["TotalPeriod"].Value = ESIPobj.response.data.spreq[index].sPd;
                                    gridsip.Rows[index].Cells["NextDueDate"].Value = ESIPobj.response.data.spreq[index].spNDD;
                                    gridsip.Rows[index].Cells["LastExecutedDate"].Value = ESIPobj.response.data.spreq[index].spLED;
                                    gridsip.Rows[index].Cells["SequenceNumber"].Value = ESIPobj.response.data.spreq[index].sSNo;
                                    gridsip.Rows[index].Cells["Status"].Value = "";
                                    // The button cell is the only one not filled from the
                                    // response, and its text is what gridsip_CellContentClick
                                    // checks before offering a cancel. The later BackColor
                                    // assignment wins, so the button shows blue.
                                    gridsip.Rows[index].Cells["BAction"].Value = "Cancel SIP";
                                    gridsip.Rows[index].Cells["BAction"].Style.BackColor = Color.FromArgb(0, 62, 0);
                                    gridsip.Rows[index].Cells["BAction"].Style.BackColor = Color.Blue;
                                    gridsip.Rows[index].Cells["BAction"].Style.SelectionBackColor = Color.Blue;

                                    // The array follows table's column order. Symbol receives tSym
                                    // rather than the cache symbol shown in the grid, so a search
                                    // matches on tSym. If an earlier step for this row throws, the
                                    // catch skips this Add, and the row appears in the grid but
                                    // not in table.
                                    table.Rows.Add(new object[] { ESIPobj.response.data.spreq[index].@exc,ESIPobj.response.data.spreq[index].@tSym , "SIP",ESIPobj.response.data.spreq[index].sIB,
                                        ESIPobj.response.data.spreq[index].spQty,ESIPobj.response.data.spreq[index].spSD, ESIPobj.response.data.spreq[index].oTyp, ESIPobj.response.data.spreq[index].pCode, ESIPobj.response.data.spreq[index].sFrqy,
                                        ESIPobj.response.data.spreq[index].sPd, ESIPobj.response.data.spreq[index].spNDD, ESIPobj.response.data.spreq[index].spLED, ESIPobj.response.data.spreq[index].sSNo, ""});
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("gridsip Invoke - " + ex.Message);
                                }
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Handles clicks on the Cancel SIP button. After a Yes confirmation it posts the cancel
        /// request on a thread-pool task; if a message comes back, it shows the message and reloads
        /// the book on the UI thread.
        /// </summary>
        private void gridsip_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index 14 is BAction, the fifteenth column added in the designer. Adding or
                // reordering grid columns changes this index.
                if (e.ColumnIndex == 14)
                {
                    if (gridsip.Rows[e.RowIndex].Cells["BAction"].Value.Equals("Cancel SIP"))
                    {
                        DialogResult dia = MyMessagebox.Show("Do you want to cancel SIP?", "Confirmation Alert", MessageBoxButtons.YesNo);
                        if (dia == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                try
                                {
                                    // The row's SequenceNumber cell identifies the plan to cancel,
                                    // and the account ID forms the last segment of the URL path.
                                    var response = frmMain.GInstance.StaticDataInstance.GetResponse($"https://trade.example/ixleza-eq/eq/trade/cancelsip/{frmMain.GInstance.AccID}", frmMain.GInstance.StaticDataInstance.Cancel_ESIP(gridsip.Rows[e.RowIndex].Cells["SequenceNumber"].Value.ToString()), GetStaticData.Methods.POST, true, false, false, false, 2000000, false, false, false, true, false, false);
                                    if (response == null)
                                    {
                                        return;
                                    }

                                    Logger.Info("ESIP Cancel Order Response - " + response);
                                    var ESIPcancelobj = JsonConvert.DeserializeObject<ESIPCancel>(response);

                                    // If the response is null or lacks data.msg, the task ends
                                    // silently: no message is shown and the grid is not refreshed.
                                    if (ESIPcancelobj == null || ESIPcancelobj.data == null || ESIPcancelobj.data.msg == null)
                                    { return; }

                                    // Control work has to return to the UI thread, because this
                                    // code runs on a thread-pool task.
                                    this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
                                    {
                                        try
                                        {
                                            MyMessagebox.Show(ESIPcancelobj.data.msg);
                                            Fillgrid();
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error("Invoke - " + ex.ToString());
                                        }
                                    }));
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("Task - " + ex.ToString());
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Handles Escape by closing whatever hosts this control, then passes every key, Escape
        /// included, on to the base handling. An exception is logged and the key is reported as not
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            try
            {
                if (this == null)
                {
                    return (false);
                }
                // Until the control sits at least two levels deep inside a host, no key is handled
                // here and base processing is skipped.
                if (this.Parent == null)
                {
                    return (false);
                }
                if (this.Parent.Parent == null)
                {
                    return (false);
                }
                if (keyData.Equals(Keys.Escape))
                {
                    // When the "ESIP Request Book" popup setting converts to true, the parent is
                    // closed as a docking panel. Otherwise the grandparent is treated as a
                    // document host, and its document is removed from the main document manager.
                    if (Convert.ToBoolean(Utils.POPUPLIST_Settings["ESIP Request Book"]))
                    {
                        ((M4DockingPanel)this.Parent).Close();
                        FocusEnabler.Enabler();
                    }
                    else
                        frmMain.GInstance.m_DocMan.RemoveDocument((this.Parent.Parent as INUIDocumentHost).Document);
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return (false);
            }
        }

        /// <summary>
        /// Reloads from the service without reapplying the text still shown in the search box.
        /// </summary>
        private void nButton1_Click(object sender, EventArgs e)
        {
            Fillgrid();
        }

        /// <summary>
        /// Filters the loaded book by symbol text and rebuilds gridsip from the matches. For
        /// example, if table holds INFY and TCS, typing "in" builds Symbol LIKE '%in%'. That
        /// matches INFY, because DataTable comparisons ignore case by default, so the grid shows
        /// one row.
        /// </summary>
        private void txt_StockName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder text is skipped, so restoring it in txt_StockName_Leave does not
                // filter and the grid keeps its current rows.
                if (txt_StockName.Text.Equals("Search Stocks"))
                {
                    return;
                }

                txt_StockName.ForeColor = Color.White;
                BindingSource bs = new BindingSource();
                bs.DataSource = table;
                // Single quotes are doubled so the text stays inside the filter's string literal;
                // O'Neil becomes 'O''Neil'. An empty box gives LIKE '%%', which matches every row
                // with a non-null Symbol.
                bs.Filter = string.Format("Symbol LIKE '%{0}%'", txt_StockName.Text.Replace("'", "''"));
                // The hidden dupgridsip turns the filtered view into rows whose cells are named
                // after table's columns. It allows no new-row line, so Rows.Count equals the
                // number of matches.
                dupgridsip.DataSource = bs;

                // gridsip is rebuilt rather than filtered, so only rows present in table can
                // reappear here.
                gridsip.Rows.Clear();
                for (int i = 0; i < dupgridsip.Rows.Count; i++)
                {
                    int rowindex = i;
                    gridsip.Rows.Add(Convert.ToString(dupgridsip.Rows[i].Cells["Symbol"].Value));
                    gridsip.Rows[rowindex].Cells["Segment"].Value = dupgridsip.Rows[i].Cells["Segment"].Value;
                    gridsip.Rows[rowindex].Cells["Symbol"].Value = dupgridsip.Rows[i].Cells["Symbol"].Value;
                    gridsip.Rows[rowindex].Cells["Action"].Value = dupgridsip.Rows[i].Cells["Action"].Value;
                    gridsip.Rows[rowindex].Cells["Investby"].Value = dupgridsip.Rows[i].Cells["Investby"].Value;
                    gridsip.Rows[rowindex].Cells["Quantity"].Value = dupgridsip.Rows[i].Cells["Quantity"].Value;
                    gridsip.Rows[rowindex].Cells["StartDate"].Value = dupgridsip.Rows[i].Cells["StartDate"].Value;
                    gridsip.Rows[rowindex].Cells["OrderType"].Value = dupgridsip.Rows[i].Cells["OrderType"].Value;
                    gridsip.Rows[rowindex].Cells["ProductType"].Value = dupgridsip.Rows[i].Cells["ProductType"].Value;
                    gridsip.Rows[rowindex].Cells["Frequency"].Value = dupgridsip.Rows[i].Cells["Frequency"].Value;
                    gridsip.Rows[rowindex].Cells["TotalPeriod"].Value = dupgridsip.Rows[i].Cells["TotalPeriod"].Value;
                    gridsip.Rows[rowindex].Cells["NextDueDate"].Value = dupgridsip.Rows[i].Cells["NextDueDate"].Value;
                    gridsip.Rows[rowindex].Cells["LastExecutedDate"].Value = dupgridsip.Rows[i].Cells["LastExecutedDate"].Value;
                    gridsip.Rows[rowindex].Cells["SequenceNumber"].Value = dupgridsip.Rows[i].Cells["SequenceNumber"].Value;
                    gridsip.Rows[rowindex].Cells["Status"].Value = dupgridsip.Rows[i].Cells["Status"].Value;
                    // BAction has no column in table, so the button text and colors are set again
                    // on each copied row.
                    gridsip.Rows[rowindex].Cells["BAction"].Value = "Cancel SIP";
                    gridsip.Rows[rowindex].Cells["BAction"].Style.BackColor = Color.Blue;
                    gridsip.Rows[rowindex].Cells["BAction"].Style.SelectionBackColor = Color.Blue;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the placeholder on click so typing starts from an empty box. The resulting
        /// TextChanged shows every loaded row in white text.
        /// </summary>
        private void txt_StockName_Click(object sender, EventArgs e)
        {
            if (txt_StockName.Text.Equals("Search Stocks"))
            {
                txt_StockName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Restores the gray placeholder when the box is left empty. The resulting TextChanged
        /// returns early, so the grid keeps its current rows.
        /// </summary>
        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search Stocks";
                txt_StockName.ForeColor = Color.Gray;
            }
        }
    }
}
