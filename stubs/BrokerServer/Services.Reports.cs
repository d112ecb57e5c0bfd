// Stand-in for the broker's account-report and portfolio services: the report date presets, financial years and
// holding-report months (from today's date); PDF/Excel exports of a report's rows (a real small PDF or XLSX, base64 in
// "stream"), contract-note PDFs and report e-mails (recorded, not sent); and, computed from the account's fills and its
// opening lots (data.json "holdings" and "mfHoldings" by account id), the RMS/DP/consolidated holdings, portfolio,
// P&L, days to long-term gain and transaction history. The other report rows are data.json feeds; a feed's "report"
// names the export codes it answers. Holds only the calls the program makes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        /// <summary>The report e-mails asked for: account, report and address.</summary>
        public readonly List<string> ReportMails = new List<string>();

        private void ReportsRoutes()
        {
            market.OpeningQty = (a, sym) => (int)(data["holdings"]?[a.AccID] ?? new JArray()).Where(h => market.Find((string)h["sym"])?.Key == sym).Sum(h => (double)h["qty"]);
            Route(@"/GetDateFiltersObject$", (r, x) => HttpResp.Json(DateFilters(DateTime.Today)));
            Route(@"/FinancialYears$", (r, x) => HttpResp.Json(new JArray(Enumerable.Range(0, 4).Reverse().Select(i => FinancialYear(DateTime.Today.AddYears(-i))))));
            Route(@"/GetHoldingReportYears$", (r, x) => HttpResp.Json(HoldingYears(DateTime.Today)));
            Route(@"/ExportTo(PDF|Excel)FromEMT$", (r, x) => Authed(r, a => Export(r, a, x.Groups[1].Value == "PDF")));
            Route(@"/ViewStatementsPDFForContracts$", (r, x) => Authed(r, a => StatementPdf(r, a)));
            Route(@"/(EmailFromEMT|EmailStatementsPDF)$", (r, x) => Authed(r, a => Email(r, a, x.Groups[1].Value == "EmailStatementsPDF")));
            Route(@"/Profile/GetPersonalDetails$", (r, x) => Authed(r, a => HttpResp.Json(new JObject
            {
                ["nameField"] = a.Name, ["accountCodeField"] = a.AccID, ["usernameField"] = a.Uid, ["emailAddressField"] = (string)a.Profile?.SelectToken("accs.eml")
            })));
            Route(@"/DaysPendingforLongTermCapitalGains/?$", (r, x) => Authed(r, a => HttpResp.Json(DaysPendingLtcg(a))));
            Route(@"/EquityOverallHoldings_V1$", (r, x) => Authed(r, a => HttpResp.Json(Portfolio(r, a))));
            Route(@"/ConsolidatedDpHoldings(/(\d{6}))?$", (r, x) => Authed(r, a => HttpResp.Json(DpHoldings(a, x.Groups[2].Value))));
            Route(@"/mf/holding/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, MfHoldings));
            Route(@"/MFPNL/summary/", (r, x) => Authed(r, a => HttpResp.Json(MfPnl(a))));
            Route(@"/app-report/equity/(pnl|dashboard)$", (r, x) => EquityPnl(r));
            Route(@"/app-report/equity/pnl/(transaction|unrealised|realised)$", (r, x) => EquityPnlTrades(r, l => l.S.Code == r.Q("scripIdentifier")));
            Route(@"/app-report/equity/pnl/(equity|etf|ncd|mf)/(\w+)$", (r, x) => EquityPnlTrades(r, l => l.S.Isin != null && l.S.Isin.StartsWith(x.Groups[2].Value)));
            Route(@"/VariablePNLReportMongo/([^/]+)/([^/]+)/", (r, x) => Authed(r, a => HttpResp.Json(PeriodPnl(a, Date(x.Groups[1].Value), Date(x.Groups[2].Value)))));
            Route(@"/api/Profile/GetDepositoryDetails$", (r, x) => Authed(r, a => HttpResp.Json(DepositoryAccounts(a))));
            Route(@"/DPHoldings/([^/]+)$", (r, x) => Authed(r, a => HttpResp.Json(DpAccountHoldings(a, x.Groups[1].Value))));
            Route(@"/FolioWiseMFHoldings$", (r, x) => Authed(r, a => HttpResp.Json(new JObject
            {
                ["AllFolio"] = new JArray(),
                ["IndividualHoldings"] = new JArray((data["mfHoldings"]?[a.AccID] ?? new JArray()).Select(f => new JObject
                {
                    ["SchemeName"] = f["scName"], ["FolioID"] = "F" + f["sym"], ["ISIN"] = f["isin"], ["Units"] = f["units"], ["NAV"] = f["nav"],
                    ["Amount"] = Math.Round((double)f["units"] * (double)f["nav"], 2), ["Mode"] = "DEMAT", ["AMCName"] = f["amc"]
                }))
            })));
            Route(@"/Search/EquitySymbolDetails/", (r, x) => SymbolDetails(r));
            Route(@"/reports/epledge$", (r, x) => EPledge(r));
            Route(@"/TransactionHistoryData/([^/]+)/([^/]+)/([^/]*)$", (r, x) => Authed(r, a => HttpResp.Json(new JArray(InRange(Transactions(a), Date(x.Groups[1].Value), Date(x.Groups[2].Value))))));
        }

        #region Dates

        private static string Iso(DateTime d)
        {
            return d.ToString("yyyy-MM-ddT00:00:00", CultureInfo.InvariantCulture);
        }

        /// <summary>The financial year (April to March) holding the day: {FYStartDate, FYEndDate, FYText}.</summary>
        private static JObject FinancialYear(DateTime day)
        {
            int y = day.Month >= 4 ? day.Year : day.Year - 1;
            return new JObject { ["FYStartDate"] = Iso(new DateTime(y, 4, 1)), ["FYEndDate"] = Iso(new DateTime(y + 1, 3, 31)), ["FYText"] = y + "-" + (y + 1) };
        }

        /// <summary>The duration presets (FinanceRootObject): this/previous month, calendar quarter and financial year.</summary>
        private static JObject DateFilters(DateTime today)
        {
            var month = new DateTime(today.Year, today.Month, 1);
            var quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            DateTime fy = DateTime.Parse((string)FinancialYear(today)["FYStartDate"], CultureInfo.InvariantCulture);
            return new JObject
            {
                ["MonthStartDate"] = Iso(month), ["MonthEndDate"] = Iso(month.AddMonths(1).AddDays(-1)),
                ["PMonthStartDate"] = Iso(month.AddMonths(-1)), ["PMonthEndDate"] = Iso(month.AddDays(-1)),
                ["cQtrFirstDate"] = Iso(quarter), ["cQtrLastDate"] = Iso(quarter.AddMonths(3).AddDays(-1)),
                ["PQtrFirstDate"] = Iso(quarter.AddMonths(-3)), ["PQtrLastDate"] = Iso(quarter.AddDays(-1)),
                ["YFirstDate"] = Iso(fy), ["YLastDate"] = Iso(fy.AddYears(1).AddDays(-1)),
                ["PYearsStartDate"] = Iso(fy.AddYears(-1)), ["PYearsLastDate"] = Iso(fy.AddDays(-1))
            };
        }

        /// <summary>The holding report's periods: "Current" first, then the past twelve months by year as [MM, Mon].</summary>
        private static JArray HoldingYears(DateTime today)
        {
            var years = new JArray(new JObject { ["year"] = "Current", ["months"] = new JArray() });
            foreach (IGrouping<int, DateTime> y in Enumerable.Range(1, 12).Select(i => today.AddMonths(-i)).GroupBy(d => d.Year))
            {
                years.Add(new JObject { ["year"] = y.Key.ToString(), ["months"] = new JArray(y.Select(d => new JArray(d.ToString("MM"), d.ToString("MMM", CultureInfo.InvariantCulture)))) });
            }
            return years;
        }

        private static IEnumerable<JObject> InRange(IEnumerable<JObject> rows, DateTime? from, DateTime? to)
        {
            return rows.Where(row => row["date"] == null || ((from == null || Date((string)row["date"]) >= from) && (to == null || Date((string)row["date"]) <= to)));
        }

        #endregion

        #region Computed reports

        /// <summary>The account's fills as TranshistoryRootObject rows, newest first.</summary>
        private List<JObject> Transactions(Account a)
        {
            List<Fill> fills = a.Fills.ToList();
            return fills.AsEnumerable().Reverse().Select((f, i) => new JObject
            {
                ["TransactionID"] = fills.Count - i, ["date"] = f.Time.ToString("yyyy-MM-dd"), ["Date"] = f.Time.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                ["security"] = market.Find(f.Sym)?.Name ?? f.Sym, ["AssetClass"] = "Equity", ["Product"] = f.PrdCode, ["type"] = f.Action,
                ["Qty"] = f.Qty, ["Price"] = f.Prc, ["Value"] = Math.Round(f.Qty * f.Prc, 2), ["Brokerage"] = 0
            }).ToList();
        }

        #endregion

        #region Holdings

        /// <summary>One security the account holds: quantity and cost left, gain booked by sales, held since.</summary>
        private class Lot
        {
            public Symbol S;
            /// <summary>The portfolio tab it shows under: EQ, or a holding's "type" (ETF, NCD).</summary>
            public string Type = "EQ";
            public double Qty, Cost, SoldQty, SoldValue, SoldCost;
            public DateTime Since = DateTime.Today;
            public readonly List<JObject> Trades = new List<JObject>();

            public double Realised
            {
                get { return SoldValue - SoldCost; }
            }

            public double Avg
            {
                get { return Qty > 0 ? Cost / Qty : 0; }
            }
        }

        /// <summary>
        /// The account's equity holdings: its opening lots (data.json "holdings" by account id) and its delivery (CNC)
        /// fills, up to a day when one is given; a sale takes quantity and cost at the average price and books the
        /// difference as realised.
        /// </summary>
        private List<Lot> HoldingLots(Account a, DateTime? asOf = null)
        {
            var lots = new Dictionary<string, Lot>();
            Func<string, Lot> lot = sym =>
            {
                Symbol s = market.Find(sym);
                if (s != null && !lots.ContainsKey(s.Key))
                {
                    lots[s.Key] = new Lot { S = s };
                }
                return s == null ? null : lots[s.Key];
            };
            foreach (JObject h in (data["holdings"]?[a.AccID] ?? new JArray()).Where(h => asOf == null || Date((string)h["date"]) <= asOf))
            {
                Lot l = lot((string)h["sym"]);
                DateTime since = Date((string)h["date"]) ?? DateTime.Today;
                l.Type = (string)h["type"] ?? l.Type;
                l.Qty += (double)h["qty"];
                l.Cost += (double)h["qty"] * (double)h["avgPrc"];
                l.Since = since < l.Since ? since : l.Since;
                l.Trades.Add(new JObject { ["date"] = since.ToString("yyyy-MM-dd"), ["action"] = "BUY", ["qty"] = h["qty"], ["price"] = h["avgPrc"], ["cumulativeQuantity"] = l.Qty });
            }
            foreach (Fill f in a.Fills.ToList().Where(f => f.PrdCode == "CNC" && (asOf == null || f.Time.Date <= asOf)))
            {
                Lot l = lot(f.Sym);
                double q = f.Action == "BUY" ? f.Qty : -Math.Min(f.Qty, l.Qty), avg = l.Avg;
                l.SoldQty -= Math.Min(q, 0);
                l.SoldValue -= Math.Min(q, 0) * f.Prc;
                l.SoldCost -= Math.Min(q, 0) * avg;
                l.Cost += q < 0 ? q * avg : q * f.Prc;
                l.Qty += q;
                l.Trades.Add(new JObject { ["date"] = f.Time.ToString("yyyy-MM-dd"), ["action"] = f.Action, ["qty"] = f.Qty, ["price"] = f.Prc, ["cost"] = avg, ["since"] = Iso(l.Since), ["cumulativeQuantity"] = l.Qty });
            }
            return lots.Values.ToList();
        }

        /// <summary>The RMS holdings (RmsHdgEQTradebleholding rows with their cncRmsHdg quantities, and the total value eqHv).</summary>
        private JObject RmsHoldings(Account a)
        {
            List<Lot> lots = HoldingLots(a).Where(l => l.Qty > 0).ToList();
            return new JObject
            {
                ["type"] = "HOLDINGS", ["eqHv"] = Market.F(lots.Sum(l => l.Qty * l.S.Ltp)),
                ["rmsHdg"] = new JArray(lots.Select(l => new JObject
                {
                    ["sym"] = l.S.Key, ["trdSym"] = l.S.TrdSym, ["exc"] = l.S.Exc, ["dpName"] = l.S.Sym, ["cpName"] = l.S.Name, ["isin"] = l.S.Isin,
                    ["asTyp"] = "EQUITY", ["ltSz"] = l.S.Lot.ToString(), ["tkSz"] = Market.F(l.S.Tick), ["ltp"] = Market.F(l.S.Ltp),
                    ["qty"] = l.Qty.ToString(), ["totalQty"] = l.Qty.ToString(), ["sellableQty"] = l.Qty.ToString(), ["avgPrc"] = Market.F(l.Avg), ["totalVal"] = Market.F(l.Qty * l.S.Ltp),
                    ["cncRmsHdg"] = new JObject
                    {
                        ["totQty"] = l.Qty.ToString(), ["qty"] = l.Qty.ToString(), ["clQty"] = l.Qty.ToString(), ["hdgVl"] = Market.F(l.Qty * l.S.Ltp),
                        ["usdQty"] = "0", ["t1HQty"] = "0", ["pdQty"] = "0", ["clUQty"] = "0", ["hdgUQty"] = "0"
                    }
                }))
            };
        }

        /// <summary>Opening lots still short of a year's holding (DaysPendingforLongTermCapitalGainPOCO rows).</summary>
        private JArray DaysPendingLtcg(Account a)
        {
            return new JArray(HoldingLots(a).Where(l => l.Qty > 0 && l.Since.AddYears(1) > DateTime.Today).Select(l => new JObject
            {
                ["TradeDate"] = Iso(l.Since), ["StockName"] = l.S.Name, ["TotalQuantity"] = l.Qty.ToString(), ["DaysLeft"] = (l.Since.AddYears(1) - DateTime.Today).Days.ToString(),
                ["BseCode"] = market.Symbols.Values.FirstOrDefault(x => x.Isin == l.S.Isin && x.Exc == "BSE")?.Code, ["NseCode"] = l.S.Exc == "NSE" ? l.S.Code : null,
                ["UniqueISINCode"] = l.S.Isin, ["Type"] = "EQ", ["AvgPrice"] = Market.F(l.Avg), ["CompanyCode"] = l.S.Code, ["StreamingSymbol"] = l.S.Key, ["LTP"] = Market.F(l.S.Ltp)
            }));
        }

        /// <summary>
        /// The portfolio (Rootnewpoftfolioapiclass): holdings with quantity (pos) and sold out (zer), valued at the model
        /// price; the equities, or with type=ETF / NCD the holdings of that type.
        /// </summary>
        private JObject Portfolio(HttpReq r, Account a)
        {
            bool pos = r.Q("pos") == "true", zer = r.Q("zer") == "true";
            List<Lot> lots = HoldingLots(a).Where(l => l.Type == (r.Q("type") ?? "EQ") && ((pos && l.Qty > 0) || (zer && l.Qty == 0))).ToList();
            double inv = lots.Sum(l => l.Cost), cur = lots.Sum(l => l.Qty * l.S.Ltp), rgl = lots.Sum(l => l.Realised), day = lots.Sum(l => l.Qty * (l.S.Ltp - l.S.Close));
            Func<double, double, double> pc = (n, d) => d == 0 ? 0 : Math.Round(n * 100 / d, 2);
            return new JObject
            {
                ["EquityResult"] = new JObject
                {
                    ["StocksLists"] = new JArray(lots.Select(l => new JObject
                    {
                        ["StockName"] = l.S.Name, ["CompanyCode"] = l.S.Code, ["Symbol"] = l.S.Key, ["ISINCode"] = l.S.Isin, ["GaltedorCode"] = l.S.Key,
                        ["Qty"] = l.Qty, ["BoughtPrice"] = Math.Round(l.Avg, 2), ["InvestedValue"] = Math.Round(l.Cost, 2), ["LTP"] = l.S.Ltp, ["CurrentValue"] = Math.Round(l.Qty * l.S.Ltp, 2),
                        ["UnRealisedGainLoss"] = Math.Round(l.Qty * l.S.Ltp - l.Cost, 2), ["ChangeInPerc"] = pc(l.Qty * l.S.Ltp - l.Cost, l.Cost),
                        ["RealisedGL"] = Math.Round(l.Realised, 2), ["DaysGL"] = Math.Round(l.Qty * (l.S.Ltp - l.S.Close), 2), ["DaysGLPerc"] = pc(l.S.Ltp - l.S.Close, l.S.Close),
                        ["TGL"] = Math.Round(l.Qty * l.S.Ltp - l.Cost + l.Realised, 2), ["LTPChg"] = Math.Round(l.S.Ltp - l.S.Close, 2), ["LTPChgP"] = pc(l.S.Ltp - l.S.Close, l.S.Close)
                    })),
                    ["StockCount"] = lots.Count, ["EQTHV"] = Math.Round(inv, 2), ["EQTCV"] = Math.Round(cur, 2), ["EQINV"] = Math.Round(inv, 2), ["EQTHBV"] = Math.Round(inv, 2),
                    ["EQUGL"] = Math.Round(cur - inv, 2), ["EQUGLPerc"] = pc(cur - inv, inv), ["EQRGL"] = Math.Round(rgl, 2), ["EQRGLPerc"] = pc(rgl, inv),
                    ["EQTGL"] = Math.Round(cur - inv + rgl, 2), ["EQTGLPerc"] = pc(cur - inv + rgl, inv), ["EQDaysGL"] = Math.Round(day, 2), ["EQDaysGLPerc"] = pc(day, cur - day),
                    ["ProcessDate"] = Iso(DateTime.Today)
                }
            };
        }

        /// <summary>The e-pledge page (appConfig E_pledge_Str), opened with the session's app id key: the holdings that can be pledged.</summary>
        private HttpResp EPledge(HttpReq r)
        {
            Account a;
            lock (sessions)
            {
                sessions.TryGetValue("appid:" + r.Q("appidkey"), out a);
            }
            if (a == null)
            {
                return HttpResp.Text("<html><body>Session expired. Please log in again.</body></html>", "text/html");
            }
            // The page only lists the holdings and has no form, so nothing can be pledged from it
            // in this stub, while a broker's e-pledge page submits a pledge request for the
            // holdings chosen.
            string rows = string.Concat(HoldingLots(a).Where(l => l.Qty > 0).Select(l => $"<tr><td>{l.S.Name}</td><td>{l.S.Isin}</td><td>{l.Qty}</td><td>{Market.F(l.Qty * l.S.Ltp)}</td></tr>"));
            return HttpResp.Text($"<html><body><h3>Stand-in e-pledge page</h3><p>{a.Name} ({a.AccID})</p><table><tr><th>Security</th><th>ISIN</th><th>Qty</th><th>Value</th></tr>{rows}</table></body></html>", "text/html");
        }

        /// <summary>
        /// The consolidated DP holdings (AllMyHoldings rows): equities, then the funds of data.json "mfHoldings"; with a
        /// month (/MMyyyy) the equities held at its end.
        /// </summary>
        private JArray DpHoldings(Account a, string month)
        {
            DateTime? asOf = DateTime.TryParseExact(month, "MMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime m) ? m.AddMonths(1).AddDays(-1) : (DateTime?)null;
            Func<string, string, string, string, double, double, double, string, JObject> row = (isin, name, sym, key, qty, ltp, prev, cls) => new JObject
            {
                ["AccCode"] = a.AccID, ["ISIN"] = isin, ["Security"] = name, ["Symbol"] = sym, ["MFSymbol"] = cls == "MF" ? sym : null, ["SecurityStatus"] = "Active",
                ["DPQty"] = qty, ["FreeQty"] = qty, ["NormalQty"] = qty, ["TotalQty"] = qty, ["TotalDPQty"] = qty.ToString(CultureInfo.InvariantCulture), ["TotalQtyWOColl"] = qty.ToString(CultureInfo.InvariantCulture),
                ["PledgedQty"] = 0, ["LockedInQty"] = 0, ["CollateralQty"] = 0, ["MTFCollateralQty"] = 0, ["MarginPledgeQty"] = 0, ["HoldQty"] = 0, ["MTFHoldQty"] = 0,
                ["cusaqty"] = 0, ["T1Holding"] = 0, ["MTFT1Holding"] = 0, ["mtfQty"] = 0, ["LTP"] = ltp, ["LtpChangePerc"] = prev == 0 ? 0 : Math.Round((ltp - prev) * 100 / prev, 2),
                ["StreamingSymbol"] = key, ["AssetClass"] = cls, ["TotalValue"] = Math.Round(qty * ltp, 2)
            };
            var rows = new JArray(HoldingLots(a, asOf).Where(l => l.Qty > 0).Select(l => row(l.S.Isin, l.S.Name, l.S.Sym, l.S.Key, l.Qty, l.S.Ltp, l.S.Close, "EQ")));
            foreach (JObject f in data["mfHoldings"]?[a.AccID] ?? new JArray())
            {
                rows.Add(row((string)f["isin"], (string)f["scName"], (string)f["sym"], (string)f["sym"], (double)f["units"], (double)f["nav"], (double)f["prevNav"], "MF"));
            }
            return rows;
        }

        /// <summary>
        /// The P&amp;L by security (PortfolioResponse) of the account in accountId: equities from the holdings (EQ), funds
        /// from data.json "mfHoldings" (MF), both on the dashboard (no asset type); other asset types have none.
        /// </summary>
        private HttpResp EquityPnl(HttpReq r)
        {
            Account a = market.Accounts.Values.FirstOrDefault(x => x.AccID == r.Q("accountId"));
            if (a == null)
            {
                return Error(404, "EGN0404", "No such account");
            }
            Func<string, string, string, string, double, double, double, double, double, double, double, JObject> detail = (code, key, sym, name, ltp, close, qty, buyVal, soldQty, soldVal, soldCost) => new JObject
            {
                ["quote"] = new JObject
                {
                    ["symbol"] = key, ["displayName"] = sym, ["description"] = name, ["lastTradedPrice"] = Market.F(ltp),
                    ["change"] = Market.F(ltp - close), ["changePercentage"] = Market.F(close == 0 ? 0 : (ltp - close) * 100 / close)
                },
                ["scripIdentifier"] = int.TryParse(code, out int id) ? id : 0, ["scripName"] = name, ["dalbedorTabShortCode"] = code == null ? "MF" : "EQ",
                ["closingQuantity"] = qty, ["unrealisedBuyQuantity"] = qty, ["unrealisedSellQuantity"] = 0, ["unrealisedAvgBuyPrice"] = qty > 0 ? Math.Round(buyVal / qty, 2) : 0,
                ["unrealisedBuyValue"] = Math.Round(buyVal, 2), ["unrealisedMarketValue"] = Math.Round(qty * ltp, 2), ["marketValue"] = Math.Round(qty * ltp, 2),
                ["dayChange"] = Math.Round(qty * (ltp - close), 2), ["unrealisedPnL"] = Math.Round(qty * ltp - buyVal, 2), ["unrealisedPnLChangePercent"] = buyVal == 0 ? 0 : Math.Round((qty * ltp - buyVal) * 100 / buyVal, 2),
                ["realisedQuantity"] = soldQty, ["realisedAvgBuyPrice"] = soldQty > 0 ? Math.Round(soldCost / soldQty, 2) : 0, ["realisedBuyValue"] = Math.Round(soldCost, 2),
                ["realisedSellValue"] = Math.Round(soldVal, 2), ["realisedPnL"] = Math.Round(soldVal - soldCost, 2), ["realisedPnLChangePercent"] = soldCost == 0 ? 0 : Math.Round((soldVal - soldCost) * 100 / soldCost, 2)
            };
            var rows = new List<JObject>();
            string type = r.Q("assetType");
            if (type == "EQ" || type == null)
            {
                rows.AddRange(HoldingLots(a).Select(l => detail(l.S.Code, l.S.Key, l.S.Sym, l.S.Name, l.S.Ltp, l.S.Close, l.Qty, l.Cost, l.SoldQty, l.SoldValue, l.SoldCost)));
            }
            if (type == "MF" || type == null)
            {
                rows.AddRange((data["mfHoldings"]?[a.AccID] ?? new JArray()).Select(f => detail(null, (string)f["sym"], (string)f["sym"], (string)f["scName"], (double)f["nav"], (double)f["prevNav"],
                    (double)f["units"], (double)f["units"] * (double)f["avgNav"], 0, 0, 0)));
            }
            double inv = rows.Sum(x => (double)x["unrealisedBuyValue"]), val = rows.Sum(x => (double)x["marketValue"]);
            return HttpResp.Json(new JObject
            {
                ["data"] = new JObject
                {
                    ["pnLDetails"] = new JArray(rows),
                    ["pnLSummary"] = new JObject
                    {
                        ["totalInvestment"] = Math.Round(inv, 2), ["totalMarketValue"] = Math.Round(val, 2), ["unrealisedPnl"] = Math.Round(val - inv, 2),
                        ["unrealisedPnlChangePercent"] = inv == 0 ? 0 : Math.Round((val - inv) * 100 / inv, 2), ["daysPnLChange"] = Math.Round(rows.Sum(x => (double)x["dayChange"]), 2)
                    }
                }
            });
        }

        /// <summary>
        /// One security's trades (TransHistory pnLTransactionDetails): its opening lot and its delivery fills. The P&amp;L screen
        /// names it by scripIdentifier (the code), the portfolio by its tab and ISIN (an equity's without its last three letters).
        /// </summary>
        private HttpResp EquityPnlTrades(HttpReq r, Func<Lot, bool> which)
        {
            Account a = market.Accounts.Values.FirstOrDefault(x => x.AccID == r.Q("accountId"));
            Lot lot = a == null ? null : HoldingLots(a).FirstOrDefault(which);
            if (lot == null)
            {
                return HttpResp.Json(new JObject { ["status"] = false, ["data"] = null });
            }
            List<JObject> trades = InRange(lot.Trades, Date(r.Q("fromDate")), null).ToList();
            // Brokerage, GST, STT, stamp duty, SEBI fees and exchange charges are all fixed at 0
            // in this stub, while a real equity trade carries statutory charges such as STT and
            // stamp duty.
            return HttpResp.Json(new JObject
            {
                ["status"] = true,
                ["data"] = new JObject
                {
                    ["totalRecords"] = trades.Count, ["editableTransactionCount"] = 0,
                    ["pnLTransactionDetails"] = new JArray(trades.Select((t, i) => new JObject
                    {
                        ["transactionDate"] = t["date"], ["action"] = t["action"], ["transactionType"] = t["action"], ["quantity"] = t["qty"], ["cumulativeQuantity"] = t["cumulativeQuantity"], ["price"] = t["price"],
                        ["brokerage"] = 0, ["serviceTaxGst"] = 0, ["stt"] = 0, ["stampDuty"] = 0, ["sebiFees"] = 0, ["transactionCharge"] = 0, ["transactionChargeTax"] = 0, ["otherCharge"] = 0,
                        ["transactionId"] = i + 1, ["scripIdentifier"] = int.TryParse(lot.S.Code, out int id) ? id : 0, ["filterFlags"] = new JObject { ["editable"] = false }
                    }))
                }
            });
        }

        /// <summary>
        /// The equity P&amp;L of a period (ProfitNlossRootObject): delivery sales in it, short or long term by the lot's
        /// age, intraday (MIS) round trips, and the unrealised (notional) gain of what is still held.
        /// </summary>
        private JObject PeriodPnl(Account a, DateTime? from, DateTime? to)
        {
            Func<string, string, string, double, double, double, double, double, double, JObject> row = (type, name, isin, bq, bv, sq, sv, ltp, pnl) => new JObject
            {
                ["PNLType"] = type, ["ScriptName"] = name, ["ISIN"] = isin, ["BuyQty"] = bq, ["BuyRate"] = bq == 0 ? 0 : Math.Round(bv / bq, 2), ["BuyVal"] = Math.Round(bv, 2),
                ["SellQty"] = sq, ["SellRate"] = sq == 0 ? 0 : Math.Round(sv / sq, 2), ["SellVal"] = Math.Round(sv, 2), ["LTPRate"] = ltp, ["LTPVal"] = Math.Round((bq - sq) * ltp, 2),
                ["PNL"] = Math.Round(pnl, 2), ["IncomeTax"] = 0
            };
            var rows = new List<JObject>();
            foreach (Lot l in HoldingLots(a))
            {
                foreach (IGrouping<bool, JObject> sales in InRange(l.Trades.Where(t => (string)t["action"] == "SELL"), from, to)
                    .GroupBy(t => DateTime.Parse((string)t["since"], CultureInfo.InvariantCulture).AddYears(1) <= Date((string)t["date"])))
                {
                    double q = sales.Sum(t => (double)t["qty"]), cost = sales.Sum(t => (double)t["qty"] * (double)t["cost"]), val = sales.Sum(t => (double)t["qty"] * (double)t["price"]);
                    rows.Add(row(sales.Key ? "EQLongTerm" : "EQShortTerm", l.S.Name, l.S.Isin, q, cost, q, val, l.S.Ltp, val - cost));
                }
                if (l.Qty > 0)
                {
                    rows.Add(row("EQUnrealised", l.S.Name, l.S.Isin, l.Qty, l.Cost, 0, 0, l.S.Ltp, l.Qty * l.S.Ltp - l.Cost));
                }
            }
            foreach (JObject p in market.Positions(a, false).Where(p => (string)p["prdCode"] == "MIS" && Market.ToInt(p["slQty"]) > 0 && Market.ToInt(p["byQty"]) > 0))
            {
                Symbol s = market.Find((string)p["sym"]);
                rows.Add(row("EQIntraday", s.Name, s.Isin, Market.ToDouble(p["byQty"]), Market.ToDouble(p["byAmt"]), Market.ToDouble(p["slQty"]), Market.ToDouble(p["slAmt"]), s.Ltp, Market.ToDouble(p["rlzPL"])));
            }
            Func<string, JArray> of = type => new JArray(rows.Where(x => (string)x["PNLType"] == type));
            Func<string, double> sum = type => Math.Round(rows.Where(x => (string)x["PNLType"] == type).Sum(x => (double)x["PNL"]), 2);
            return new JObject
            {
                ["EQIntradayPNL"] = sum("EQIntraday"), ["EQShortTermPNL"] = sum("EQShortTerm"), ["EQLongTermPNL"] = sum("EQLongTerm"), ["EQNotionalPNL"] = sum("EQUnrealised"),
                ["FNOUnrealisedPNL"] = 0, ["FNONotionalPNL"] = 0, ["CDSUnrealisedPNL"] = 0, ["CDSNotionalPNL"] = 0,
                ["EQIntraDayList"] = of("EQIntraday"), ["EQShortTermList"] = of("EQShortTerm"), ["EQLongTermList"] = of("EQLongTerm"), ["EQNotionalList"] = of("EQUnrealised"),
                ["EQTotalPNLList"] = new JArray(rows), ["FNORealisedList"] = new JArray(), ["FNONotionalList"] = new JArray(), ["FNOTotalRealisedList"] = new JArray(),
                ["FNOTotalNotionalLIst"] = new JArray(), ["CDSRealisedList"] = new JArray(), ["CDSNotionalList"] = new JArray()
            };
        }

        /// <summary>The account's DP account (DPRootObject): the depository participant id and the client id under it.</summary>
        private static JArray DepositoryAccounts(Account a)
        {
            // Every account gets the same DP id here, with a client id padded from its account
            // id's digits, while a real account's DP and client ids are the ones its depository
            // assigned.
            return new JArray(new JObject { ["ID"] = 1, ["DPID"] = "12081600", ["DPClientID"] = "12081600" + new string(a.AccID.Where(char.IsDigit).ToArray()).PadLeft(8, '0') });
        }

        /// <summary>The equities in the DP account (DPHoldingRootObject rows): free quantity, average price and cost.</summary>
        private JArray DpAccountHoldings(Account a, string dpId)
        {
            return new JArray(HoldingLots(a).Where(l => l.Qty > 0).Select(l => new JObject
            {
                ["DPAccount"] = dpId, ["AccountCode"] = a.AccID, ["EntityName"] = a.Name, ["ISIN"] = l.S.Isin, ["ISINCode"] = l.S.Isin, ["Security"] = l.S.Name, ["ScripName"] = l.S.Sym,
                ["CompanyCode"] = l.S.Code, ["SecurityStatus"] = "Active", ["AssetClass"] = "EQ", ["DPQty"] = l.Qty.ToString(), ["FreeQty"] = l.Qty.ToString(), ["PledgedQty"] = "0",
                ["LockedInQty"] = "0", ["HoldQty"] = "0", ["CollateralQty"] = "0", ["T1Holding"] = 0, ["Price"] = Market.F(l.Avg), ["Value"] = Market.F(l.Cost)
            }));
        }

        /// <summary>The symbol search by ISIN (ESDRootObject) that MyHoldings makes for each DP holding.</summary>
        private HttpResp SymbolDetails(HttpReq r)
        {
            string text = (string)r.Json["schStr"] ?? "";
            return Envelope("EquitySymbolDetails", new JObject
            {
                ["symbols"] = new JArray(market.Symbols.Values.Where(s => s.Isin == text || s.Sym.Equals(text, StringComparison.OrdinalIgnoreCase)).Select(s => new JObject
                {
                    ["sym"] = s.Key, ["isin"] = s.Isin, ["dpName"] = s.Sym, ["sName"] = s.Sym, ["cName"] = s.Name, ["exc"] = s.Exc, ["tSym"] = s.TrdSym, ["aTyp"] = "EQUITY",
                    ["lsz"] = s.Lot.ToString(), ["tsz"] = Market.F(s.Tick)
                }))
            });
        }

        /// <summary>The usable fund holdings (DataMFTradeableholding): data.json "mfHoldings" valued at their NAV.</summary>
        private JObject MfHoldings(Account a)
        {
            List<JObject> funds = (data["mfHoldings"]?[a.AccID] ?? new JArray()).OfType<JObject>().ToList();
            double total = funds.Sum(f => (double)f["units"] * (double)f["nav"]);
            return new JObject
            {
                ["type"] = "MFHOLDING", ["mfHV"] = Market.F(total), ["usableHld"] = Market.F(total), ["nonUsableHld"] = "0.00", ["nonUsable"] = new JArray(),
                ["mfHdgUsable"] = new JArray(funds.Select(f => new JObject
                {
                    ["amc"] = f["amc"], ["ct"] = f["ct"], ["isin"] = f["isin"], ["scName"] = f["scName"], ["sym"] = f["sym"], ["trdSym"] = f["scName"], ["srs"] = "GROWTH",
                    ["mode"] = "DEMAT", ["prdCode"] = "CNC", ["units"] = f["units"], ["hdgQty"] = (string)f["units"], ["usdQty"] = "0", ["nav"] = (string)f["nav"],
                    ["amount"] = Math.Round((double)f["units"] * (double)f["nav"], 2), ["hdgVl"] = Market.F((double)f["units"] * (double)f["nav"])
                }))
            };
        }

        /// <summary>The funds' P&amp;L summary (RootObjectMF): cost at the average NAV, value at today's and yesterday's NAV.</summary>
        private JObject MfPnl(Account a)
        {
            List<JObject> funds = (data["mfHoldings"]?[a.AccID] ?? new JArray()).OfType<JObject>().ToList();
            Func<JObject, string, double> v = (f, nav) => (double)f["units"] * (double)f[nav];
            double inv = funds.Sum(f => v(f, "avgNav")), cur = funds.Sum(f => v(f, "nav")), day = cur - funds.Sum(f => v(f, "prevNav"));
            Func<double, double, string> pc = (n, d) => (d == 0 ? 0 : Math.Round(n * 100 / d, 2)).ToString(CultureInfo.InvariantCulture);
            return new JObject
            {
                ["DaysGL"] = Math.Round(day, 2), ["DaysGLPerc"] = double.Parse(pc(day, cur - day), CultureInfo.InvariantCulture), ["URGL"] = Math.Round(cur - inv, 2), ["URGLPerc"] = pc(cur - inv, inv),
                ["RGL"] = 0, ["RGLPerc"] = "0", ["TotalGL"] = Math.Round(cur - inv, 2), ["TotalGLPerc"] = pc(cur - inv, inv), ["TotalIV"] = Math.Round(inv, 2), ["TotalCV"] = Math.Round(cur, 2), ["HBV"] = Math.Round(inv, 2),
                ["result"] = new JObject
                {
                    ["TotalMFCount"] = funds.Count, ["HoldingMFCount"] = funds.Count,
                    ["MFList"] = new JArray(funds.Select(f => new JObject
                    {
                        ["StockName"] = f["scName"], ["CompanyCode"] = f["sym"], ["Symbol"] = f["sym"], ["ISINCode"] = f["isin"], ["Qty"] = f["units"], ["BoughtPrice"] = f["avgNav"],
                        ["InvestedValue"] = Math.Round(v(f, "avgNav"), 2), ["RealizedCost"] = 0, ["LTP"] = f["nav"], ["LtpChange"] = Math.Round((double)f["nav"] - (double)f["prevNav"], 2),
                        ["LTPChgP"] = pc((double)f["nav"] - (double)f["prevNav"], (double)f["prevNav"]), ["CurrentValue"] = Math.Round(v(f, "nav"), 2),
                        ["UnRealisedGainLoss"] = Math.Round(v(f, "nav") - v(f, "avgNav"), 2), ["ChangeInPerc"] = pc(v(f, "nav") - v(f, "avgNav"), v(f, "avgNav")),
                        ["RealisedGL"] = 0, ["RealisedGLPerc"] = "0", ["DaysGL"] = Math.Round(v(f, "nav") - v(f, "prevNav"), 2), ["DaysGLPerc"] = pc(v(f, "nav") - v(f, "prevNav"), v(f, "prevNav")),
                        ["TGL"] = Math.Round(v(f, "nav") - v(f, "avgNav"), 2), ["TGLPerc"] = pc(v(f, "nav") - v(f, "avgNav"), v(f, "avgNav")), ["IsRecommended"] = false
                    }))
                }
            };
        }

        #endregion

        #region Exports and e-mails

        private static IEnumerable<string> Strings(JToken t)
        {
            return t.Type == JTokenType.String ? new[] { (string)t } : t.Children().SelectMany(Strings);
        }

        /// <summary>
        /// The rows of the report the request names (a feed whose "report" lists one of the body's strings, or the
        /// transaction history), for the account, within the dates found in the body and of the financial year it names.
        /// </summary>
        private List<JObject> ReportRows(HttpReq r, Account a, out string title)
        {
            List<string> words = Strings(r.Json).ToList();
            List<DateTime> dates = words.Select(Date).Where(d => d != null).Select(d => d.Value).ToList();
            DateTime? from = dates.Count > 0 ? dates.Min() : (DateTime?)null, to = dates.Count > 0 ? dates.Max() : (DateTime?)null;
            title = new[] { "title", "Title", "ReportName", "reportName", "module", "RptCode", "emailSubject" }.Select(k => r.Json[k]?.Type == JTokenType.String ? (string)r.Json[k] : null).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? "Report";
            if (words.Contains("TxnSummary"))
            {
                return InRange(Transactions(a), from, to).ToList();
            }
            if (words.Contains("variablePNLReport"))
            {
                return PeriodPnl(a, from, to)["EQTotalPNLList"].OfType<JObject>().ToList();
            }
            if (words.Contains("daysPendingLTCG"))
            {
                return DaysPendingLtcg(a).OfType<JObject>().ToList();
            }
            JObject feed = (data["feeds"] ?? new JArray()).OfType<JObject>().FirstOrDefault(f => f["report"] != null && f["report"].Any(c => words.Contains((string)c)));
            if (feed == null)
            {
                return new List<JObject>();
            }
            string fy = (string)r.Json.SelectToken("parameters.fyear");
            double? itr = (double?)r.Json.SelectToken("parameters.itr");
            List<JObject> rows = InRange((feed["rows"] ?? new JArray()).OfType<JObject>().Where(row => (row["acc"] == null || (string)row["acc"] == a.AccID)
                && (fy == null || row["fy"] == null || (string)row["fy"] == fy)), from, to).Select(row => (JObject)row.DeepClone()).ToList();
            // The F&O tax at the rate asked, as FNOTaxReport computes it: a gain's share; none on a loss (in brackets) or the total row.
            foreach (JObject row in rows.Where(x => itr != null && x["TaxInRs"] != null))
            {
                if (double.TryParse((string)row["GainLossInRs"], NumberStyles.Float, CultureInfo.InvariantCulture, out double gl))
                {
                    row["TaxInRs"] = Market.F(Math.Max(gl, 0) * itr.Value / 100);
                }
            }
            return rows;
        }

        private HttpResp Export(HttpReq r, Account a, bool pdf)
        {
            List<JObject> rows = ReportRows(r, a, out string title);
            if (rows.Count == 0)
            {
                return HttpResp.Json(new JObject { ["sts"] = false, ["stream"] = null });
            }
            List<string> cols = rows.SelectMany(row => row.Properties().Select(p => p.Name)).Where(n => n != "acc" && n != "date" && n != "fy").Distinct().ToList();
            byte[] file = pdf ? Pdf(title, new[] { string.Join(" | ", cols) }.Concat(rows.Select(row => string.Join(" | ", cols.Select(c => Cell(row[c])))))) : Xlsx(cols, rows);
            return HttpResp.Json(new JObject { ["sts"] = true, ["stream"] = Convert.ToBase64String(file) });
        }

        /// <summary>A contract note or statement (the row of a feed whose FilePath is the body's file) as a base64 PDF.</summary>
        private HttpResp StatementPdf(HttpReq r, Account a)
        {
            string path = (string)(r.Json["file"] ?? r.Json["FilePath"]);
            JObject row = (data["feeds"] ?? new JArray()).SelectMany(f => f["rows"] ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(x => (string)x["FilePath"] == path && ((string)x["acc"] ?? a.AccID) == a.AccID);
            if (row == null)
            {
                return Error(404, "EGN0404", "No such statement");
            }
            return HttpResp.Text(Convert.ToBase64String(Pdf((string)row["FileName"], row.Properties().Where(p => p.Name != "acc").Select(p => p.Name + ": " + p.Value))));
        }

        /// <summary>
        /// Records the report e-mail for the address the body names; sts is false when it names none. A statement
        /// e-mail that is sent is answered with an empty body, as the contract-note e-mail reads it.
        /// </summary>
        private HttpResp Email(HttpReq r, Account a, bool statement)
        {
            string to = Strings(r.Json).FirstOrDefault(s => Regex.IsMatch(s, @"^[^@\s,;]+@[^@\s,;]+\.[^@\s,;]+$"));
            ReportRows(r, a, out string title);
            if (to != null)
            {
                lock (ReportMails)
                {
                    ReportMails.Add(a.AccID + " " + title + " " + to);
                }
                Console.WriteLine($"Report mail for {a.AccID}: {title} to {to}");
                if (statement)
                {
                    return HttpResp.Text("");
                }
            }
            return HttpResp.Json(new JObject { ["sts"] = to != null, ["msg"] = to != null ? "Report sent to " + to : "No e-mail address" });
        }

        /// <summary>A row value as the exported file shows it (dates as dd/MM/yyyy).</summary>
        private static string Cell(JToken t)
        {
            return t != null && t.Type == JTokenType.Date ? ((DateTime)t).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : (string)t;
        }

        /// <summary>A one-page PDF 1.4 in Courier: the title, then one line per text.</summary>
        private static byte[] Pdf(string title, IEnumerable<string> lines)
        {
            Func<string, string> esc = s => Regex.Replace(s ?? "", @"[^\x20-\x7E]", "?").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "BT /F1 8 Tf 30 810 Td 11 TL (" + esc(title) + ") Tj T*" + string.Concat(lines.Take(70).Select(l => " (" + esc(l) + ") '")) + " ET";
            string[] objs =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append(o.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objs.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>An XLSX workbook of one sheet: a header row, then the rows' values as inline strings.</summary>
        private static byte[] Xlsx(List<string> cols, List<JObject> rows)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string doc = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var sheet = new StringBuilder("<worksheet xmlns=\"" + main + "\"><sheetData>");
            foreach (IEnumerable<string> cells in new[] { cols.AsEnumerable() }.Concat(rows.Select(row => cols.Select(c => Cell(row[c])))))
            {
                sheet.Append("<row>").Append(string.Concat(cells.Select(c => "<c t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(c ?? "") + "</t></is></c>"))).Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"r1\" Type=\"" + doc + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + doc + "\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"r1\" Type=\"" + doc + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (KeyValuePair<string, string> p in parts)
                    {
                        using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false)))
                        {
                            w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + p.Value);
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        #endregion
    }
}
