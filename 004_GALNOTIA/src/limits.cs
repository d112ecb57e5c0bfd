/*
 * Fetches the account's RMS limits and shows them as particular/value rows. The constructor styles
 * the grid, subscribes to the main form's post-login close event and loads at once; Refresh loads
 * again. LoadLimits requests GAPI.NewLimits plus the account ID and takes the data object from
 * "data" or "response.data". It converts that to LimitData, and ShowLimits rebuilds the rows. Any
 * failure is logged and leaves the previous rows as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// RMS limits panel (frmMain.m_Limits): the account's limits from eq/limits/rmssublimits,
    /// headed by the net available limit.
    /// </summary>
    public partial class limits : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(limits));

        public limits()
        {
            InitializeComponent();
            dgvTotal.UpdateStyle(false, false);
            // Removing the handler before adding it ensures this instance never holds the
            // subscription twice.
            frmMain.GInstance.ClosePostLogin_Event -= GInstance_ClosePostLogin_Event;
            frmMain.GInstance.ClosePostLogin_Event += GInstance_ClosePostLogin_Event;
            LoadLimits();
        }

        public void LoadLimits()
        {
            Logger.Debug("limits - LoadLimits - IN");
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.NewLimits + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true, false, false, false, 2000000, false, false, false, true, false, false);
                // A null reply leaves the grid unchanged.
                if (result == null)
                {
                    return;
                }
                JObject reply = JObject.Parse(result);
                // Accepts both reply layouts; a missing or non-object data token leaves the grid
                // unchanged.
                JToken data = reply["data"] ?? reply.SelectToken("response.data");
                if (data == null || data.Type != JTokenType.Object)
                {
                    return;
                }
                // ToObject throws on mismatched field types, and the catch below logs it.
                ShowLimits(data.ToObject<LimitData>());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void ShowLimits(LimitData limit)
        {
            // Clearing first makes a refresh replace the rows instead of appending to them.
            dgvTotal.Rows.Clear();
            dgvTotal.Rows.Add("Net Available Limit", limit.nVL);
            dgvTotal.Rows.Add("Total Available Limit", limit.tAL);
            // The cE and mUzd groups are optional: their rows are left out when null, so the row
            // count varies. The remaining rows are always added.
            if (limit.cE != null)
            {
                dgvTotal.Rows.Add("Cash Balance", limit.cE.cCB);
                dgvTotal.Rows.Add("Adhoc Limit", limit.cE.ad);
                dgvTotal.Rows.Add("Pay-in Amount", limit.cE.pIA);
                dgvTotal.Rows.Add("Payout Amount", limit.cE.pOA);
                dgvTotal.Rows.Add("Collateral Value", limit.cE.cEV);
                dgvTotal.Rows.Add("Notional Cash", limit.cE.nC);
            }
            if (limit.mUzd != null)
            {
                dgvTotal.Rows.Add("Margin Utilised", limit.mUzd.mUtsd);
                dgvTotal.Rows.Add("SPAN + Exposure", limit.mUzd.sAE);
                dgvTotal.Rows.Add("Realised MTM", limit.mUzd.rMTM);
                dgvTotal.Rows.Add("Unrealised MTM", limit.mUzd.unrMTM);
                dgvTotal.Rows.Add("Other Margin", limit.mUzd.oth);
            }
            dgvTotal.Rows.Add("Option Premium", limit.opPrm);
            dgvTotal.Rows.Add("Exposure", limit.exp);
            dgvTotal.Rows.Add("MTM Margin", limit.mtmMg);
            dgvTotal.Rows.Add("Collateral", limit.cV);
            // Row 0 is always Net Available Limit, because it is added first after Clear. It is
            // drawn three units larger than the grid font.
            dgvTotal.Rows[0].DefaultCellStyle.Font = new Font(dgvTotal.Font.FontFamily, dgvTotal.Font.Size + 3, dgvTotal.Font.Style);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadLimits();
        }

        /// <summary>
        /// When the main form closes its post-login session, this panel removes itself from the
        /// report panels.
        /// </summary>
        private void GInstance_ClosePostLogin_Event(object sender, EventArgs e)
        {
            ReportPanels.RemoveDocument(this);
        }
    }
}
