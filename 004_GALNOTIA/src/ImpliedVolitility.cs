/*
 * Fetches a quote for one option and shows its last price, spot, strike, days to expiry and the
 * implied volatility solved from them. The constructor and the Refresh button both run LoadQuote,
 * which writes the labels directly. On a null or empty reply, or on an exception, the labels keep
 * whatever they showed before.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace GALNOTIA
{
    /// <summary>
    /// Implied volatility of one option: its last price, the spot of the underlying and the
    /// strike come from the multiquote service; the volatility is solved from Black-Scholes.
    /// </summary>
    public partial class ImpliedVolitility : Nevron.UI.WinForm.Controls.NForm
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ImpliedVolitility));

        private readonly BasicStockInformation m_bsi;

        public ImpliedVolitility(BasicStockInformation bsi)
        {
            InitializeComponent();
            m_bsi = bsi;
            this.Text = "Implied Volatility - " + bsi.tSym;
            LoadQuote();
        }

        private void LoadQuote()
        {
            try
            {
                string result = frmMain.GInstance.StaticDataInstance.GetResponse(GAPI.GetMultiQuote, frmMain.GInstance.StaticDataInstance.Get_Quote_V1(m_bsi.StreamingSymbol), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                if (result == null)
                {
                    return;
                }
                MulQtRoot quote = JsonConvert.DeserializeObject<MulQtRoot>(result);
                if (quote == null || quote.data == null || quote.data.syLst == null || quote.data.syLst.Count == 0)
                {
                    return;
                }
                MulQtSyLst option = quote.data.syLst[0];
                lblLtp.Text = "Option LTP : " + option.ltp;
                lblSpot.Text = "Spot : " + option.spot;
                // A strike missing from the quote falls back to the strike held in m_bsi, and the
                // parse below uses the same fallback.
                lblStrike.Text = "Strike : " + (option.stkPrc ?? m_bsi.StrikePrice);
                int days = frmoptioncalc.DaysToExpiry(m_bsi.ExpiryDate);
                lblDays.Text = "Days to Expiry : " + days;
                double premium, spot, strike;
                // An unparsable number, or a day count, spot or strike that is zero or negative,
                // shows a dash instead of calling the solver.
                if (!double.TryParse(option.ltp, NumberStyles.Any, CultureInfo.InvariantCulture, out premium) || !double.TryParse(option.spot, NumberStyles.Any, CultureInfo.InvariantCulture, out spot)
                    || !double.TryParse(option.stkPrc ?? m_bsi.StrikePrice, NumberStyles.Any, CultureInfo.InvariantCulture, out strike) || days <= 0 || spot <= 0 || strike <= 0)
                {
                    lblIV.Text = "IV : -";
                    return;
                }
                // Every CEPE value other than "PE" is treated as a call. Time is passed in years,
                // so 73 days gives 73 / 365.0 = 0.2.
                double iv = frmoptioncalc.ImpliedVolatility(!"PE".Equals(m_bsi.CEPE), premium, spot, strike, days / 365.0, 0.10);
                // A NaN result also shows a dash. Otherwise a result of 0.1834 is shown as "IV :
                // 18.34 %".
                lblIV.Text = double.IsNaN(iv) ? "IV : -" : "IV : " + (iv * 100).ToString("0.00") + " %";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadQuote();
        }
    }
}
