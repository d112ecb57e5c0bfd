/*
 * Holds one portfolio reply as plain data. PortfolioResponse wraps PortfolioResponseData, which
 * pairs a list of PnLDetail rows (each with its own PnLQuote) with one PnLSummary of totals. No
 * member computes or checks anything, so every value is whatever the code filling these objects
 * assigns. Any reference that is never assigned stays null.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
    /// <summary>
    /// Portfolio (P&amp;L) reply of one holding type: the per-scrip details and the totals.
    /// </summary>
    public class PortfolioResponse
    {
        /// <summary>
        /// Null until assigned, so the details and the summary can only be reached once this is
        /// set.
        /// </summary>
        public PortfolioResponseData data { get; set; }
    }

    public class PortfolioResponseData
    {
        /// <summary>
        /// May be null or empty, and nothing here keeps it consistent with the totals in
        /// pnLSummary.
        /// </summary>
        public List<PnLDetail> pnLDetails { get; set; }
        public PnLSummary pnLSummary { get; set; }
    }

    /// <summary>
    /// One scrip of the portfolio: its quote, open (unrealised) and closed (realised) quantities,
    /// values and P&amp;L.
    /// </summary>
    public class PnLDetail
    {
        public PnLQuote quote { get; set; }
        public int scripIdentifier { get; set; }
        public string scripName { get; set; }
        public string dalbedorTabShortCode { get; set; }
        public double closingQuantity { get; set; }
        public double realisedQuantity { get; set; }
        public double unrealisedBuyQuantity { get; set; }
        public double unrealisedSellQuantity { get; set; }
        public double unrealisedAvgBuyPrice { get; set; }
        public double realisedAvgBuyPrice { get; set; }
        public double unrealisedMarketValue { get; set; }
        public double marketValue { get; set; }
        public double realisedSellValue { get; set; }
        public double unrealisedBuyValue { get; set; }
        public double realisedBuyValue { get; set; }
        public double dayChange { get; set; }
        public double unrealisedPnL { get; set; }
        public double unrealisedPnLChangePercent { get; set; }
        public double realisedPnL { get; set; }
        public double realisedPnLChangePercent { get; set; }
    }

    public class PnLQuote
    {
        public string symbol { get; set; }
        public string displayName { get; set; }
        public string description { get; set; }
        /// <summary>
        /// The quote values are strings, unlike the double fields of PnLDetail, so a reader has to
        /// parse them before doing arithmetic.
        /// </summary>
        public string lastTradedPrice { get; set; }
        public string change { get; set; }
        public string changePercentage { get; set; }
    }

    /// <summary>
    /// Portfolio-wide totals stored apart from the rows, never recomputed from pnLDetails here.
    /// </summary>
    public class PnLSummary
    {
        public double totalInvestment { get; set; }
        public double totalMarketValue { get; set; }
        public double unrealisedPnl { get; set; }
        public double unrealisedPnlChangePercent { get; set; }
        public double daysPnLChange { get; set; }
    }
}
