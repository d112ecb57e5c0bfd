using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GALNOTIA.Controls
{
    /// <summary>
    /// Set Alert panel: a price alert on one instrument, sent by e-mail and SMS. A fresh alert is
    /// posted with GetSetalert, a changed one is put with Modifyalert. SendUpdate tells AlertList
    /// to reload.
    /// </summary>
    public partial class SetAlert : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SetAlert));

        public static event EventHandler SendUpdate = delegate { };

        private BasicStockInformation m_bsi;
        private AlertType m_alertType = AlertType.Fresh;
        private ModifyALertClass m_modify;

        public SetAlert()
        {
            InitializeComponent();
            cbCondition.SelectedIndex = 1;
        }

        public SetAlert(BasicStockInformation bsi, AlertType alertType, ModifyALertClass modify) : this()
        {
            SetBSI_Others(bsi, modify, alertType);
        }

        /// <summary>
        /// Switches the panel to a fresh alert on another instrument.
        /// </summary>
        public void SetBSI(BasicStockInformation bsi)
        {
            SetBSI_Others(bsi, null, AlertType.Fresh);
        }

        /// <summary>
        /// For a modify, the alert's value and comparator (0 = LE, 1 = GE) fill the boxes.
        /// </summary>
        public void SetBSI_Others(BasicStockInformation bsi, ModifyALertClass modify, AlertType alertType)
        {
            m_bsi = bsi;
            m_modify = modify;
            m_alertType = alertType;
            lblSymbol.Text = modify != null && !string.IsNullOrEmpty(modify.DPname) ? modify.DPname : bsi.tSym ?? bsi.Symbol;
            if (alertType == AlertType.Modify && modify != null)
            {
                txtValue.Text = modify.LTP;
                cbCondition.SelectedIndex = modify.index_of_Comparator;
            }
            else
            {
                txtValue.ResetText();
            }
            btnSet.Text = alertType == AlertType.Modify ? "Modify Alert" : "Set Alert";
        }

        /// <summary>
        /// Index alerts are based on "indxalrt", all others on "SLTP", as AlertList's import sends them.
        /// </summary>
        public string BuildAlertBody()
        {
            string condition = cbCondition.SelectedIndex == 0 ? "LE" : "GE";
            if (m_alertType == AlertType.Modify && m_modify != null)
            {
                return frmMain.GInstance.StaticDataInstance.Modifyalert("EMAILSMS", txtValue.Text.Trim(), condition, m_modify.ALertID);
            }
            return frmMain.GInstance.StaticDataInstance.GetSetalert("EMAILSMS", m_bsi.StreamingSymbol, txtValue.Text.Trim(), condition, "INDEX".Equals(m_bsi.Exchange) ? "indxalrt" : "SLTP");
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Logger.Debug("SetAlert - btnSet_Click - IN");
            double value;
            if (m_bsi == null)
            {
                MyMessagebox.Show("Please select a scrip.");
                return;
            }
            if (!double.TryParse(txtValue.Text.Trim(), out value) || value <= 0)
            {
                MyMessagebox.Show("Please enter a valid price.");
                return;
            }
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.broker.example/mw-eq/eq/alerts/" + frmMain.GInstance.UserInfoRootObj.data.accs.eqAccID.ToString(),
                    BuildAlertBody(), m_alertType == AlertType.Modify ? GetStaticData.Methods.PUT : GetStaticData.Methods.POST,
                    false, false, false, false, 200000, false, true, false, true, false, false);
                if (result == null)
                {
                    return;
                }
                SetalertRootObject reply = JsonConvert.DeserializeObject<SetalertRootObject>(result);
                if (reply != null && reply.data != null)
                {
                    MyMessagebox.Show(reply.data.msg);
                }
                SendUpdate(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
