/*
 * Shows the account's price alerts in a grid and lets the user modify, cancel, import and export
 * them. LoadData fetches the list on a background task, stores the parsed result in rd and adds
 * rows on the UI thread. ModifyAlert, Get_ModifyAlertObject and save_Click read from rd, so they
 * reflect the last successful load, while the cancel paths remove grid rows only after the server
 * confirms. SetAlert.SendUpdate and the load_Click import both clear the grid and reload it.
 */
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNOTIA.Controls;

namespace GALNOTIA
{
    public partial class AlertList : UserControl
    {
        /// <summary>
        /// Every handler catches its own exceptions and writes them here, so failures show up only
        /// in the log.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(AlertList));
        /// <summary>
        /// Last alert list parsed by LoadData; null until the first response parses, and replaced
        /// on each reload.
        /// </summary>
        alertlistRootObject rd = null;
        /// <summary>
        /// Custom header cell for the selector column whose click toggles every row's checkbox
        /// through chlbxselectall_CheckedChanged.
        /// </summary>
        private CheckBoxHeaderCell header_chkbx;

        /// <summary>
        /// Subscriptions use -= then += so a handler is attached at most once per delegate, even if
        /// this code runs again.
        /// </summary>
        public AlertList()
        {
            try
            {
                InitializeComponent();
                // When the main form raises this event, the control removes itself from the report
                // panels.
                frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
                frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;

                // Must run after InitializeComponent, because it looks up the "selector" column by
                // name.
                AddHeaderCheckBox(); // adding check box to header of checkbox column

                // LoadData returns at once; rows arrive later from its background task.
                alertgrid.UpdateStyle(false, false, false);
                LoadData();
                SetAlert.SendUpdate -= SetAlert_SendUpdate;
                SetAlert.SendUpdate += SetAlert_SendUpdate;
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }

        /// <summary>
        /// Swaps the selector column's default header for a checkbox cell; the blank HeaderText
        /// keeps the header showing only the box.
        /// </summary>
        private void AddHeaderCheckBox()
        {
            try
            {
                header_chkbx = new CheckBoxHeaderCell(false);
                header_chkbx.OnCheckBoxHeaderClick -= new CheckBoxHeaderClickHandler(chlbxselectall_CheckedChanged);
                header_chkbx.OnCheckBoxHeaderClick += new CheckBoxHeaderClickHandler(chlbxselectall_CheckedChanged);
                alertgrid.Columns["selector"].HeaderCell = header_chkbx;
                alertgrid.Columns["selector"].HeaderText = "";
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Success needs a non-null response whose data.msg contains "cancelled" in any letter
        /// case. Every other outcome returns false, including a null body, an empty message,
        /// another message text or an exception. showmessage only decides whether the server
        /// message is shown; the return value is the same either way.
        /// </summary>
        private bool DeleteAlert(string alertID, bool showmessage = true)
        {
            try
            {
                
                // DELETE to the alerts endpoint for the equity account id, with a body built from
                // the alert id.
                var responseBody = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/alerts/" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString(),
        frmMain.GInstance.StaticDataInstance.deletealertlist(alertID),
        GetStaticData.Methods.DELETE,
        false, false, false, false, 200000, false, true, false, true, false, false);

                if (responseBody == null)
                    return false;

                Logger.Debug($"DeleteAlert Response - {responseBody}");
                DeleteAlertRootObject da = Newtonsoft.Json.JsonConvert.DeserializeObject<DeleteAlertRootObject>(responseBody);

                if (da == null)
                    return false;

                if (da.data == null)
                    return false;

                if (string.IsNullOrEmpty(da.data.msg))
                    return false;

                // ToLower makes the check case-insensitive, so "Alert Cancelled" counts as
                // success.
                if (da.data.msg.ToLower().Contains("cancelled") == true)
                {
                    if (showmessage)
                    {
                        MyMessagebox.Show(da.data.msg);
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }

            return false;
        }
        /// <summary>
        /// Runs the GET on a thread-pool task so the UI stays responsive; rd is assigned from that
        /// task.
        /// </summary>
        private void LoadData()
        {
            Task.Run(() => 
            {
                try
                {
                    var responseBody = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/alerts/" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString(),
           frmMain.GInstance.StaticDataInstance.alertlist(),
           GetStaticData.Methods.GET,
           false, false, false, false, 200000, false, true, false, true, false, false);
                    if (responseBody == null)
                        return;

                    Logger.Debug($"Alert Response - {responseBody}");
                    rd = Newtonsoft.Json.JsonConvert.DeserializeObject<alertlistRootObject>(responseBody);

                    if (rd == null)
                        return;

                    if (rd.data == null)
                        return;

                    // Throws and is logged if alLst is null; rows already added stay in the grid.
                    foreach (var item in rd.data.alLst)
                    {

                        // Rows are added only once the grid has a window handle, since Invoke
                        // needs one; items reached before that are skipped, not queued.
                        if (alertgrid.IsHandleCreated)
                        {
                            // Each row is marshalled to the UI thread separately. The row is added
                            // under the alert id and then found again by that id to fill it.
                            alertgrid.Invoke((MethodInvoker)(() =>
                            {
                                alertgrid.Rows.Add(item.alID);
                                // Values follow the column order: unchecked selector, alert
                                // number, exchange, instrument name, symbol, expiry, option type,
                                // strike, field, comparator, value, comparator type, then alStOE
                                // into Email and alStOM into Mobile. The Validity column is left
                                // unset.
                                alertgrid.Rows[item.alID].SetValues(false, item.alID, item.exc, item.dpName, item.symName, item.dpExpDt, item.opTyp, item.stkPrc, item.alFld, item.alCmp, item.alVal, item.asTyp, item.alStOE, item.alStOM);

                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    AlertList.Logger.Error(ex.ToString());
                }
            });
        }

        /// <summary>
        /// Draws a 1-pixel black border around every cell in both rows: the grid row and the button
        /// row.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                Rectangle r = e.CellBounds;
                using (Pen p = new Pen(Color.Black, 1f))
                {
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                    switch (e.Row)
                    {
                        case 0:
                            {
                                e.Graphics.DrawRectangle(p, r);
                                break;
                            }

                        case 1:
                            {
                                e.Graphics.DrawRectangle(p, r);

                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        private void alertgrid_SymOperation(object sender, SymOperationStateArgs e)
        {
            try
            {
                // The analytics label records whether the command came from a shortcut or a right
                // click, plus the menu text with spaces removed.
                if (e.accessedViaShortcut)
                {
                    frmMain.GInstance.GaEventTrack("alert_list", "tools", "alert_list", "shortcut" + "|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "alert_list", "shortcut");
                }
                else
                {
                    frmMain.GInstance.GaEventTrack("alert_list", "tools", "alert_list", "right_click" + "|" + Utils.removespace(e.symOperation.Properties.Text.ToString()), "alert_list", "click");
                }

                var symgrid = alertgrid;

                // The cases must match the designer's NCommand Text values exactly, including
                // "Show / Hide Gridlines".
                switch (e.symOperation.Properties.Text)
                {
                    case "Modify":
                        {
                            ModifyAlert();
                        }

                        break;

                    case "Cancel":
                        {
                            // Works on the first selected row only. The row's Symbol is sent as
                            // the alert id, and the grid row is removed only when the server
                            // reports the alert cancelled.
                            if (DeleteAlert(((SymGridViewRow)symgrid.SelectedRows[0]).Symbol))
                                alertgrid?.Rows.RemoveAt(alertgrid.SelectedRows[0].Index);
                        }

                        break;

                    case "Show / Hide Gridlines":
                        {
                            (sender as SymGridView).ToggleGridLines();
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        private void nmodified_Click(object sender, EventArgs e)
        {
            ModifyAlert();
        }

        private void SetAlert_SendUpdate(object sender, EventArgs e)
        {
            if (alertgrid != null)
            {
                alertgrid.Rows.Clear();
            }

            this.LoadData();
        }

        /// <summary>
        /// Sends the selected alert to the "Set Alert" panel in Modify mode. An existing panel is
        /// reused through SetBSI_Others; otherwise a new SetAlert is created and docked. The
        /// alert's symbol must be a key in ContractFileCaching.sym2BSI, or a message is shown and
        /// nothing opens. The INDEX, EQUITY and other branches do the same lookup and call.
        /// </summary>
        private void ModifyAlert()
        {
            try
            {
                // Does nothing when no row is selected.
                if (alertgrid != null && alertgrid.SelectedRows.Count > 0)
                {
                    string UserID = alertgrid.SelectedRows[0].Cells["Email"].Value.ToString();
                    string alertid = alertgrid.SelectedRows[0].Cells["AlertNumber"].Value.ToString();
                    string exch = alertgrid.SelectedRows[0].Cells["Exchange"].Value.ToString();
                    string instrumentname = alertgrid.SelectedRows[0].Cells["Instrument"].Value.ToString();
                    // The row's Symbol is matched against alID in rd, so the rd entry is found by
                    // alert id. First throws if rd no longer holds that id, and the catch logs it.
                    string _Symbol = ((SymGridViewRow)alertgrid.SelectedRows[0]).Symbol;
                    var symbol = rd.data.alLst.First(n => n.alID.Equals(_Symbol)).sym;

                    var segment = rd.data.alLst.First(n => n.alID.Equals(_Symbol)).asTyp;
                    ModifyALertClass modifyalert = Get_ModifyAlertObject(_Symbol);

                    // Checks whether a panel keyed "Set Alert" is already docked, to decide
                    // between reusing it and creating one.
                    if (frmMain.GInstance.m_DockManager.Panels.Contains(frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert")))
                    {
                        INDockingPanel panel;
                        panel = frmMain.GInstance.m_DockManager.GetPanelByKey("Set Alert");

                        if (segment.Equals("INDEX"))
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "Alert", MessageBoxButtons.OK);
                                return;
                            }

                            (((M4DockingPanel)panel).Controls[0] as SetAlert).SetBSI_Others(ContractFileCaching.sym2BSI[symbol], modifyalert, AlertType.Modify);
                        }

                        else if (segment.Equals("EQUITY"))
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                                return;
                            }

                            (((M4DockingPanel)panel).Controls[0] as SetAlert).SetBSI_Others(ContractFileCaching.sym2BSI[symbol], modifyalert, AlertType.Modify);
                        }
                        else
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                                return;
                            }

                            (((M4DockingPanel)panel).Controls[0] as SetAlert).SetBSI_Others(ContractFileCaching.sym2BSI[symbol], modifyalert, AlertType.Modify);
                        }

                        // Re-subscribing ensures that saving in the Set Alert panel refreshes this
                        // list.
                        SetAlert.SendUpdate -= SetAlert_SendUpdate;
                        SetAlert.SendUpdate += SetAlert_SendUpdate;

                        panel.Display();
                        panel.Activate();
                    }
                    else
                    {


                        SetAlert newalert = null;

                        if (segment.Equals("INDEX"))
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                                return;
                            }

                            newalert = new SetAlert(ContractFileCaching.sym2BSI[symbol], AlertType.Modify, modifyalert);

                            SetAlert.SendUpdate -= SetAlert_SendUpdate;
                            SetAlert.SendUpdate += SetAlert_SendUpdate;
                        }

                        else if (segment.Equals("EQUITY"))
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                                return;
                            }

                            newalert = new SetAlert(ContractFileCaching.sym2BSI[symbol], AlertType.Modify, modifyalert);

                            SetAlert.SendUpdate -= SetAlert_SendUpdate;
                            SetAlert.SendUpdate += SetAlert_SendUpdate;
                        }
                        else
                        {
                            if (!ContractFileCaching.sym2BSI.ContainsKey(symbol))
                            {
                                MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                                return;
                            }

                            newalert = new SetAlert(ContractFileCaching.sym2BSI[symbol], AlertType.Modify, modifyalert);

                            SetAlert.SendUpdate -= SetAlert_SendUpdate;
                            SetAlert.SendUpdate += SetAlert_SendUpdate;
                        }

                        if (newalert != null)
                        {
                            // Opens the new SetAlert in a dock panel keyed "Set Alert", so the
                            // next ModifyAlert call finds and reuses it.
                            frmMain.GInstance.OpeninDockPanel("Set Alert", newalert, 760, 250, true, 0, 0, false, true);
                        }
                    }

                    string ccomparator = alertgrid.SelectedRows[0].Cells["comparatortype"].Value.ToString();
                    string cvalue = alertgrid.SelectedRows[0].Cells["value"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the fields the Set Alert screen needs from the rd entry with this alert id. The
        /// comparator maps to a list index: "LE" gives 0 and any other value, such as "GE", gives
        /// 1.
        /// </summary>
        private ModifyALertClass Get_ModifyAlertObject(string alertid)
        {
            var alertitem = rd.data.alLst.First(n => n.alID.Equals(alertid));

            ModifyALertClass _modifyalert = new ModifyALertClass();
            _modifyalert.LTP = alertitem.alVal;
            _modifyalert.ALertID = alertid;
            _modifyalert.AssetType = alertitem.asTyp;
            _modifyalert.DPname = alertitem.dpName;
            _modifyalert.index_of_Comparator = alertitem.alCmp.Equals("LE") ? 0 : 1;

            return _modifyalert;
        }

        /// <summary>
        /// Bulk cancel of all checked rows: first confirms that at least one is checked, then
        /// deletes each one on the server with messages suppressed, then removes the confirmed rows
        /// and reports the count.
        /// </summary>
        private void ncancel_Click(object sender, EventArgs e)
        {
            try
            {
                bool isdatafound = false;
                foreach (SymGridViewRow Row in alertgrid.Rows)
                {
                    if ((bool)(Row.Cells[0].Value) == true)
                    {
                        isdatafound = true;
                        break;
                    }
                }

                if (!isdatafound)
                {
                    MyMessagebox.Show("No Alert(s) selected.", "Alert", MessageBoxButtons.OK);
                    return;
                }

                int idescontractno = 0;
                int rowtotal = alertgrid.Rows.Count;
                List<string> alertidlist = new List<string>();
                // Rows are only collected inside the loop and removed after it, so row indices
                // stay valid while iterating.
                for (var i = 0; i < rowtotal; i++)
                {
                    if ((bool)(alertgrid.Rows[i].Cells[0].Value) == true)
                    {
                        // Only alerts the server confirms are counted and removed; failed ones
                        // stay checked in the grid.
                        if (DeleteAlert(alertgrid.Rows[i].Symbol, false))
                        {
                            idescontractno = idescontractno + 1;
                            alertidlist.Add(alertgrid.Rows[i].Symbol);
                        }
                    }
                }

                foreach (var item in alertidlist)
                {
                    alertgrid.Rows.Remove(item);
                }

                // The count covers successful deletions only. For example, three checked rows with
                // one failure shows "2 alerts deleted".
                MyMessagebox.Show($"{idescontractno} alerts deleted", "Alerts", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Imports alerts from a CSV laid out like save_Click's output: exchange, symbol, name,
        /// value, comparator. Each line becomes one POST on a background task, and the tasks are
        /// not awaited.
        /// </summary>
        private void load_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "CSV |*.csv";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string[] lines = System.IO.File.ReadAllLines(dialog.FileName);

                    if (lines.Length < 1)
                        return;

                    // A first line with more than five comma-separated fields stops the import;
                    // save_Click writes exactly five per line.
                    if (lines[0].Contains(',') && lines[0].Split(',').Length > 5)
                        return;

                    foreach (var item in lines)
                    {
                        // A symbol field containing "-" is sent as an index alert unchanged.
                        // Otherwise the exchange is appended, so "NSE,ABC,Abc Ltd,100,GE" posts
                        // symbol "ABC_NSE" with value "100" and comparator "GE" as "SLTP".
                        if (item.Split(',')[1].Contains("-"))
                        {
                            string sym = item.Split(',')[1];

                            Task.Run(() => frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/alerts/" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString(),
                            frmMain.GInstance.StaticDataInstance.GetSetalert("EMAILSMS", sym, item.Split(',')[3], item.Split(',')[4], "indxalrt"),
                            GetStaticData.Methods.POST,
                            false, false, false, false, 3600000, false, true, false, true, false, false));
                        }
                        else
                        {
                            string sym = item.Split(',')[1] + "_" + item.Split(',')[0];

                            Task.Run(() => frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/alerts/" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString(),
                            frmMain.GInstance.StaticDataInstance.GetSetalert("EMAILSMS", sym, item.Split(',')[3], item.Split(',')[4], "SLTP"),
                            GetStaticData.Methods.POST,
                            false, false, false, false, 3600000, false, true, false, true, false, false));
                        }
                    }
                }
                // Runs whether or not a file was chosen: it clears the grid and reloads it from
                // the server.
                this.Invoke((MethodInvoker)(() =>
                {
                    SetAlert_SendUpdate(new object(), new EventArgs());
                }));
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Exports rd rather than the grid, one line per alert: exchange, symbol up to the first
        /// "_", name, value, comparator. For example, sym "ABC_NSE" is written as "ABC".
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "CSV |*.csv";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    List<string> alertList = new List<string>();
                    foreach (AlLst Row in rd.data.alLst)
                    {
                        alertList.Add(Row.exc + "," + Row.sym.Split('_')[0] + "," + Row.dpName + "," + Row.alVal + "," + Row.alCmp);
                    }

                    File.WriteAllLines(dialog.FileName, alertList.ToArray());
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Escape closes the docking panel hosting this control; Parent must be an M4DockingPanel
        /// or the cast throws.
        /// </summary>
        private void AlertList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {

                ((M4DockingPanel)this.Parent).Close();
                FocusEnabler.Enabler();
            }
        }

        /// <summary>
        /// The grid is ReadOnly with programmatic editing, so clicks on the selector column do not
        /// change its value; the checkbox is flipped here by hand.
        /// </summary>
        private void alertgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var grid = (DataGridView)sender;
                if (e.ColumnIndex == 0 && e.RowIndex > -1)
                {
                    // Negating needs a bool already in the cell; LoadData seeds each row with
                    // false.
                    grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Sets every row's selector to the header checkbox's new state, so ncancel_Click sees all
        /// rows or none as checked.
        /// </summary>
        private void chlbxselectall_CheckedChanged(CheckBoxHeaderCellEventArgs e)
        {
            try
            {
                if (e.IsChecked == true)
                {
                    foreach (SymGridViewRow item in alertgrid.Rows)
                    {
                        item.Cells[0].Value = true;
                    }
                }
                else
                {
                    foreach (SymGridViewRow item in alertgrid.Rows)
                    {
                        item.Cells[0].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                AlertList.Logger.Error(ex.ToString());
            }
        }
    }
}
