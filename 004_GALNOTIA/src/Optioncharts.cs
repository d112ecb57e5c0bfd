using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Option charts screen: the option type (StockName), underlying (cbindex) and expiry
    /// (cbexpdate) chosen here load the option chain. The view buttons draw it by strike in the
    /// hosted PnlOptionchartopeninterest (Open Interest with the PCR check box, OI Change, Option
    /// Pain, Volatility Skew), or show the hosted CustomOptionchart (Custom Chart).
    /// The choices come from the contract cache.
    /// </summary>
    public partial class Optioncharts : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Optioncharts));

        /// <summary>
        /// The chain that Show loaded last; the view buttons redraw it.
        /// </summary>
        private optinchartData chainData;

        public Optioncharts()
        {
            InitializeComponent();
            StockName.Items.AddRange(new object[] { "OPTIDX", "OPTSTK" });
            StockName.SelectedIndex = 0;
        }

        private void StockName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbindex.Items.Clear();
            if (ContractFileCaching.NFOdick.ContainsKey(StockName.Text))
            {
                cbindex.Items.AddRange(ContractFileCaching.NFOdick[StockName.Text].Keys.ToArray<object>());
            }
            if (cbindex.Items.Count > 0)
            {
                cbindex.SelectedIndex = 0;
            }
        }

        private void cbindex_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbexpdate.Items.Clear();
            cbexpdate.Items.AddRange(ContractFileCaching.NFOdick[StockName.Text][cbindex.Text].Item2.Keys.OrderBy(n => DateTime.Parse(n)).ToArray<object>());
            if (cbexpdate.Items.Count > 0)
            {
                cbexpdate.SelectedIndex = 0;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Logger.Debug("Optioncharts - btnShow_Click - IN");
            if (string.IsNullOrEmpty(cbindex.Text) || string.IsNullOrEmpty(cbexpdate.Text))
            {
                return;
            }
            try
            {
                Utils.optionchartstocktype = StockName.Text;
                Utils.optionchartstock = cbindex.Text;
                Utils.optionchartexpdate = cbexpdate.Text.Trim();
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(string.Format(GAPI.Optionchart, StockName.Text, cbindex.Text, cbexpdate.Text.Trim(), "NFO"), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (result == null)
                {
                    return;
                }
                optinchartRootObject chain = JsonConvert.DeserializeObject<optinchartRootObject>(result);
                if (chain != null && chain.data != null)
                {
                    chainData = chain.data;
                    customOptionchart.LoadData(chain.data, this, true);
                    ShowView();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void View_CheckedChanged(object sender, EventArgs e)
        {
            if (chainData != null && (sender == cbPCR || ((RadioButton)sender).Checked))
            {
                ShowView();
            }
        }

        /// <summary>
        /// The checked view button's text names the view PnlOptionchartopeninterest draws.
        /// </summary>
        private void ShowView()
        {
            Logger.Debug("Optioncharts - ShowView - IN");
            RadioButton view = panel1.Controls.OfType<RadioButton>().First(n => n.Checked);
            customOptionchart.Visible = view == rdCustomChart;
            pnlOptionchartopeninterest.Visible = view != rdCustomChart;
            if (view != rdCustomChart)
            {
                pnlOptionchartopeninterest.LoadData(chainData, view.Text, cbPCR.Checked, view.Text);
            }
        }

        /// <summary>
        /// Escape in the chart closes it until Show is clicked again.
        /// </summary>
        public void closeedit()
        {
            customOptionchart.Visible = false;
            pnlOptionchartopeninterest.Visible = false;
        }
    }
}
