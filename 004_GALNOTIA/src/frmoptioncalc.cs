/*
 * Computes Black-Scholes prices and Greeks for a European call and put and lists them in a grid of
 * Price, Delta, Gamma, Theta, Vega and Rho rows. The form exists at most once: getInstance keeps
 * it in a static field, builds a new one only when none is open, and shows it on every call. The
 * instrument overload fills strike and days from the instrument. A click parses the five text
 * boxes, turns days into years over 365 and percentages into fractions, and works out d1, d2 and
 * the normal density once for all rows. ImpliedVolatility inverts Price by bisection.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Option calculator: Black-Scholes price and Greeks of a European call and put from spot,
    /// strike, days to expiry, volatility and interest rate. Opened for an option instrument, its
    /// strike and expiry are filled in.
    /// </summary>
    public partial class frmoptioncalc : Nevron.UI.WinForm.Controls.NForm
    {
        /// <summary>
        /// Stays null until the first getInstance call, and is replaced once the user has closed
        /// the form.
        /// </summary>
        private static frmoptioncalc GInstance = null;

        /// <summary>
        /// Private, so forms come only through getInstance and GInstance stays the single window.
        /// </summary>
        private frmoptioncalc()
        {
            InitializeComponent();
        }

        public static frmoptioncalc getInstance()
        {
            // A closed form is disposed and cannot be shown again, so IsDisposed forces a fresh
            // one. Owner ties the form to the main window, which keeps it in front of that window.
            if (GInstance == null || GInstance.IsDisposed)
            {
                GInstance = new frmoptioncalc { Owner = frmMain.GInstance };
            }
            GInstance.Show();
            return GInstance;
        }

        public static frmoptioncalc getInstance(BasicStockInformation bsi)
        {
            // The window is reused, so only the strike, the days and the caption change here.
            // Spot, volatility and rate keep whatever was typed for an earlier instrument.
            frmoptioncalc calc = getInstance();
            calc.Text = "Option Calculator - " + bsi.tSym;
            calc.txtStrike.Text = bsi.StrikePrice;
            // An expired or unreadable date writes 0 here, and btnCalculate_Click rejects that
            // until the user enters a positive day count.
            calc.txtDays.Text = DaysToExpiry(bsi.ExpiryDate).ToString(CultureInfo.InvariantCulture);
            return calc;
        }

        /// <summary>
        /// Calendar days from today to the expiry date, at least zero; 0 when the date is unreadable.
        /// </summary>
        public static int DaysToExpiry(string expiryDate)
        {
            DateTime expiry;
            // Null or unparsable text returns 0 instead of throwing. The text is read with the
            // invariant culture's date rules.
            if (expiryDate == null || !DateTime.TryParse(expiryDate.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry))
            {
                return 0;
            }
            // Only the date parts are compared, so the time of day is ignored. For example, expiry
            // tomorrow gives 1, while today or any past date gives 0 through Math.Max.
            return Math.Max(0, (expiry.Date - DateTime.Today).Days);
        }

        #region Black-Scholes

        /// <summary>
        /// Returns the upper tail p for |x| and uses symmetry for negative x. Worked example: x = 0
        /// gives t = 1, and the polynomial sums to 1.2533; times 0.39894 that is p ≈ 0.5, so CND(0)
        /// = 0.5.
        /// </summary>
        private static double CND(double x)
        {
            // Abramowitz and Stegun 26.2.17, error below 7.5e-8.
            double t = 1.0 / (1.0 + 0.2316419 * Math.Abs(x));
            // The constant is 1/√(2π), so d is the standard normal density at x, the same quantity
            // the click handler computes as pdf.
            double d = 0.3989422804014327 * Math.Exp(-x * x / 2.0);
            double p = d * t * (0.319381530 + t * (-0.356563782 + t * (1.781477937 + t * (-1.821255978 + t * 1.330274429))));
            return x >= 0 ? 1.0 - p : p;
        }

        /// <summary>
        /// Option price; years and rate/volatility as fractions (0.1 = 10 %).
        /// </summary>
        public static double Price(bool call, double spot, double strike, double years, double rate, double vol)
        {
            // Years and vol must be positive, or the divisor is zero. The click handler checks
            // this, and ImpliedVolatility's lowest trial volatility is 0.0001.
            double d1 = (Math.Log(spot / strike) + (rate + vol * vol / 2.0) * years) / (vol * Math.Sqrt(years));
            double d2 = d1 - vol * Math.Sqrt(years);
            // Example: spot 100, strike 100, one year, rate 0, vol 0.2 gives d1 = 0.1 and d2 =
            // −0.1. The call is then 100·(0.5398 − 0.4602) ≈ 7.96, and the put is the same at zero
            // rate.
            return call ? spot * CND(d1) - strike * Math.Exp(-rate * years) * CND(d2) : strike * Math.Exp(-rate * years) * CND(-d2) - spot * CND(-d1);
        }

        /// <summary>
        /// Volatility at which Price matches the premium, found by bisection between 0.01 % and
        /// 500 %; NaN when the premium lies outside that range.
        /// </summary>
        public static double ImpliedVolatility(bool call, double premium, double spot, double strike, double years, double rate)
        {
            double low = 0.0001, high = 5.0;
            // Price rises with volatility, so a premium below the lowest-volatility price or above
            // the highest cannot be matched.
            if (premium < Price(call, spot, strike, years, rate, low) || premium > Price(call, spot, strike, years, rate, high))
            {
                return double.NaN;
            }
            // A fixed 100 halvings of a bracket about 5 wide narrows it far below double
            // precision, so no tolerance test is needed.
            for (int i = 0; i < 100; i++)
            {
                double mid = (low + high) / 2.0;
                // Keeps Price(low) ≤ premium ≤ Price(high). A model price under the premium means
                // the volatility must be higher, so the lower bound moves up.
                if (Price(call, spot, strike, years, rate, mid) < premium)
                {
                    low = mid;
                }
                else
                {
                    high = mid;
                }
            }
            return (low + high) / 2.0;
        }

        #endregion

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            double spot, strike, days, vol, rate;
            // Parsing uses the current culture, and the first failed parse stops the chain. Rate
            // is not range-checked, so a zero or negative rate is accepted.
            if (!double.TryParse(txtSpot.Text, out spot) || !double.TryParse(txtStrike.Text, out strike) || !double.TryParse(txtDays.Text, out days)
                || !double.TryParse(txtVolatility.Text, out vol) || !double.TryParse(txtRate.Text, out rate) || spot <= 0 || strike <= 0 || days <= 0 || vol <= 0)
            {
                MyMessagebox.Show("Please enter positive values for spot, strike, days and volatility.");
                return;
            }
            // Example: 30 days gives 0.0822 years, volatility 20 gives 0.2, and rate 10 gives 0.1.
            double t = days / 365.0, v = vol / 100.0, r = rate / 100.0;
            // Repeats Price's d1 and d2 for the Greeks, so a change to either formula must be made
            // in both places.
            double d1 = (Math.Log(spot / strike) + (r + v * v / 2.0) * t) / (v * Math.Sqrt(t));
            double d2 = d1 - v * Math.Sqrt(t);
            double pdf = Math.Exp(-d1 * d1 / 2.0) / Math.Sqrt(2.0 * Math.PI);
            double disc = strike * Math.Exp(-r * t);
            // Clearing first makes each click replace the rows instead of appending to them.
            dgvResult.Rows.Clear();
            dgvResult.Rows.Add("Price", Price(true, spot, strike, t, r, v).ToString("0.00"), Price(false, spot, strike, t, r, v).ToString("0.00"));
            // Put delta is call delta minus one. Gamma and vega are the same for call and put, so
            // both columns show one value.
            dgvResult.Rows.Add("Delta", CND(d1).ToString("0.0000"), (CND(d1) - 1).ToString("0.0000"));
            dgvResult.Rows.Add("Gamma", (pdf / (spot * v * Math.Sqrt(t))).ToString("0.0000"), (pdf / (spot * v * Math.Sqrt(t))).ToString("0.0000"));
            // Annual theta divided by 365 gives the change per calendar day.
            dgvResult.Rows.Add("Theta (per day)", ((-spot * pdf * v / (2 * Math.Sqrt(t)) - r * disc * CND(d2)) / 365.0).ToString("0.0000"), ((-spot * pdf * v / (2 * Math.Sqrt(t)) + r * disc * CND(-d2)) / 365.0).ToString("0.0000"));
            // Dividing by 100 gives the change per one percentage point of volatility, and in the
            // next row per point of rate.
            dgvResult.Rows.Add("Vega (per 1%)", (spot * pdf * Math.Sqrt(t) / 100.0).ToString("0.0000"), (spot * pdf * Math.Sqrt(t) / 100.0).ToString("0.0000"));
            dgvResult.Rows.Add("Rho (per 1%)", (t * disc * CND(d2) / 100.0).ToString("0.0000"), (-t * disc * CND(-d2) / 100.0).ToString("0.0000"));
        }
    }
}
