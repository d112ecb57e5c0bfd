using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Hover popup of WithdrawPanel: the unbilled charges (the Ntunpstdchrg fields) behind the
    /// deduction from the cash balance. WithdrawPanel shows, moves and hides the same window; it
    /// does not take the focus, so the text box under the mouse keeps its hover.
    /// </summary>
    public partial class unpostedfrm : Nevron.UI.WinForm.Controls.NForm
    {
        public unpostedfrm()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public string dpdues { get { return lbldpdues.Text; } set { lbldpdues.Text = value; } }
        public string dpcharges { get { return lbldpcharges.Text; } set { lbldpcharges.Text = value; } }
        public string comoshortfall { get { return lblcomoshortfall.Text; } set { lblcomoshortfall.Text = value; } }
        public string fnopenality { get { return lblfnopenality.Text; } set { lblfnopenality.Text = value; } }
        public string ist { get { return lblist.Text; } set { lblist.Text = value; } }
        public string mtfbal { get { return lblmtfbal.Text; } set { lblmtfbal.Text = value; } }
        public string oth4amt { get { return lbloth4amt.Text; } set { lbloth4amt.Text = value; } }
        public string oth5amt { get { return lbloth5amt.Text; } set { lbloth5amt.Text = value; } }
        public string pisbankbal { get { return lblpisbankbal.Text; } set { lblpisbankbal.Text = value; } }
        public string wealthpoabal { get { return lblwealthpoabal.Text; } set { lblwealthpoabal.Text = value; } }
    }
}
