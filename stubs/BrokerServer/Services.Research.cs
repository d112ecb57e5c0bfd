// Stand-in for the broker's content services behind the quote page, screeners, research, news and the watchlist
// event icons: the equity quote page (api/quotes/equity), stock news (api/news/stock/{ISIN}), SWOT, the screener
// catalogue, screener results and favourites, research calls / details / articles, live news and results, the
// events/all icons and an RSS feed. Answers are computed from the price model and data.json's "companies", "news",
// "research" and "screenerCategories"; favourites are kept per account.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        /// <summary>A blank 1x1 PNG: the screener icons (appConfig screneericonpath + img + ".png") are placeholders.</summary>
        private const string BlankPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";

        private readonly Dictionary<string, Dictionary<string, long>> favourites = new Dictionary<string, Dictionary<string, long>>(StringComparer.OrdinalIgnoreCase);

        private void ResearchRoutes()
        {
            Route(@"/api/quotes/equity/([^/]+)$", EquityQuote);
            Route(@"/trade-services/Trade/SnapQuote/1\.0\.0$", SnapQuote);
            Route(@"/trendlyne/screeners/(getInsiderTradingAndSastDeals|getBulkBlockDeals)$", Deals);
            Route(@"/api/quotes/currency/([^/]+)$", CurrencyQuote);
            Route(@"/api/news/stock/([^/]+)$", (r, x) => HttpResp.Json(new JArray(NewsRows(null, null, null).Where(n => market.Find((string)n["sym"])?.Isin == x.Groups[1].Value).Select(NewsObject))));
            Route(@"/news/trendlyne/swot$", Swot);
            Route(@"/trendlyne/screeners/catSubCatData$", (r, x) => Reply(new JObject { ["categories"] = new JArray(Categories(Favourites(r, false)).Select(c => c.Item1)) }));
            Route(@"/trendlyne/screeners/getScreeners$", (r, x) => Reply(new JObject { ["screeners"] = Categories(Favourites(r, false)).FirstOrDefault(c => (string)c.Item1["cid"] == ((string)r.Json["Item1"] ?? (string)r.Json["cid"]))?.Item1["screeners"] ?? new JArray() }));
            Route(@"/trendlyne/screeners/getScreenerData$", ScreenerTable);
            Route(@"/screeners/(getFavorites|addFavorites|delFavorites)$", FavouriteScreeners);
            Route(@"/screeners/icons/\w+\.png$", (r, x) => new HttpResp { ContentType = "image/png", Body = Convert.FromBase64String(BlankPng) });
            Route(@"/content/research/active$", (r, x) => ResearchList(Research().Where(c => (string)c["seg"] == r.Q("seg") && (string)c["term"] == r.Q("term")).ToList()));
            Route(@"/content/research/active/detail/([^/]+)$", ResearchDetail);
            Route(@"/content/research/article/([^/]+)$", ResearchArticle);
            Route(@"/reports/(\w+)\.pdf$", ResearchPdf);
            Route(@"/content/liveNews/(\w+)$", LiveNews);
            Route(@"/content/events/all$", EventIcons);
            Route(@"^/rss(/\w+)?$", Rss);
        }

        #region Quote page

        private JObject Company(string isin)
        {
            return (data["companies"] ?? new JArray()).OfType<JObject>().FirstOrDefault(c => (string)c["id"] == isin) ?? new JObject();
        }

        private Symbol Listing(string isin, string exc)
        {
            return market.Symbols.Values.FirstOrDefault(s => s.Isin == isin && s.Exc == exc);
        }

        /// <summary>The company's NSE listing, or its BSE one when it has none.</summary>
        private IEnumerable<Symbol> Companies()
        {
            return market.Symbols.Values.Where(s => s.Exc == "NSE" || s.Exc == "BSE").GroupBy(s => s.Isin).Select(g => g.OrderBy(s => s.Exc == "NSE" ? 0 : 1).First());
        }

        /// <summary>
        /// RootObject of the quote page: equityDetails (the company's data.json details plus its codes and streaming
        /// symbols), one companyMarketPrice per listing (NSE first) from the model with its pivot levels, and the
        /// other companies as peers with market cap, P/E and P/B at their current prices.
        /// </summary>
        private HttpResp EquityQuote(HttpReq r, Match x)
        {
            Symbol s = market.Find(Uri.UnescapeDataString(x.Groups[1].Value));
            if (s == null)
            {
                return Error(404, "EGN0404", "No quote for " + x.Groups[1].Value);
            }
            Symbol nse = Listing(s.Isin, "NSE"), bse = Listing(s.Isin, "BSE");
            var details = new JObject
            {
                ["CompanyCode"] = s.Isin, ["CompanyName"] = s.Name, ["ISINCode"] = s.Isin, ["Symbol"] = s.Sym, ["LotSize"] = s.Lot.ToString(),
                ["NSECode"] = nse?.Code, ["BSECode"] = bse?.Code, ["NSEStreamingSymbol"] = nse?.Key, ["BSEStreamingSymbol"] = bse?.Key,
                ["IsNSE"] = nse != null, ["IsBSE"] = bse != null, ["PBV"] = Ratio(s, "bookValue"), ["IsFNO"] = nse != null
            };
            details.Merge(Financials(s));
            details.Merge(Company(s.Isin)["details"]);
            return HttpResp.Json(new JObject
            {
                ["equityDetails"] = details,
                ["companyMarketPrice"] = new JArray(new[] { nse, bse }.Where(l => l != null).Select(MarketPrice)),
                ["peerCompanies"] = new JArray(Companies().Where(p => p.Isin != s.Isin).Select(p => new JObject
                {
                    ["CompanyName"] = p.Name, ["LTP"] = Market.F(p.Ltp), ["MarketCap"] = Math.Round(p.Ltp * (double?)Company(p.Isin)["sharesCr"] ?? 0, 2),
                    ["PE"] = Ratio(p, "eps"), ["PB"] = Ratio(p, "bookValue"), ["Exchange"] = p.Exc, ["IsNSE"] = p.Exc == "NSE", ["IsBSE"] = p.Exc == "BSE"
                })),
                ["fnoLatest"] = FnoLatest(nse)
            });
        }

        /// <summary>
        /// The balance sheet (BS), P&amp;L (PNL) and cash flow (CF) the Financial Health tab reads, in crore, five years, latest first,
        /// consolidated and standalone: worked out from the company's shares, EPS and book value in data.json, each
        /// earlier year 8 % smaller, each field a fixed share of net worth (BS, CF) or of sales (PNL).
        /// </summary>
        private JObject Financials(Symbol s)
        {
            JObject co = Company(s.Isin);
            double shares = (double?)co["sharesCr"] ?? 0, pat = shares * ((double?)co["eps"] ?? 0), worth = shares * ((double?)co["bookValue"] ?? 0), sales = pat * 8;
            int fy = DateTime.Today.Month > 3 ? DateTime.Today.Year : DateTime.Today.Year - 1;
            List<string> years = Enumerable.Range(0, 5).Select(i => (fy - i).ToString()).ToList();
            // term, periods in a year, month names (latest first) for the half-years / quarters.
            var terms = new[] { Tuple.Create("Yearly", 1, new[] { "Mar" }), Tuple.Create("HalfYearly", 2, new[] { "Sep", "Mar" }), Tuple.Create("Quarterly", 4, new[] { "Dec", "Sep", "Jun", "Mar" }) };
            Func<string, string, double, string, int, IEnumerable<JObject>> rows = (list, field, amount, term, per) =>
                new[] { true, false }.SelectMany(cnsld => years.Select((y, i) =>
                {
                    var row = new JObject { [field] = Math.Round(amount / per * Math.Pow(0.92, i) * (cnsld ? 1.1 : 1), 2), ["IsCnsld"] = cnsld };
                    if (term != null)
                    {
                        row["TP"] = term;
                        row["yrc"] = int.Parse(y);
                    }
                    return row;
                }));
            var bs = new JObject { ["Years"] = new JArray(years), ["YearsCnd"] = new JArray(years) };
            foreach (var f in new[] { Tuple.Create("Sc", "Sc", 0.02), Tuple.Create("Rs", "Rs", 0.98), Tuple.Create("Br", "Br", 0.4), Tuple.Create("Td", "TD", 0.1), Tuple.Create("Ol", "Ol", 0.3),
                Tuple.Create("Tl", "Tl", 1.8), Tuple.Create("Fa", "Fa", 0.9), Tuple.Create("CWIP", "CWIP", 0.1), Tuple.Create("Ce", "CE", 0.15), Tuple.Create("Oa", "Oa", 0.35),
                Tuple.Create("Inv", "Inv", 0.3), Tuple.Create("Ta", "Ta", 1.8) })
            {
                bs[f.Item1] = new JArray(rows(f.Item1, f.Item2, worth * f.Item3, null, 1));
            }
            var pnl = new JObject();
            foreach (var t in terms)
            {
                string suffix = t.Item1 == "Yearly" ? "Y" : t.Item1 == "HalfYearly" ? "HY" : "Q";
                pnl["Years_" + suffix] = pnl["Years_" + suffix + "Cnd"] = new JArray(years);
                if (suffix != "Y")
                {
                    pnl["Months_" + suffix] = pnl["Months_" + suffix + "Cnd"] = new JArray(years.Select((y, i) => t.Item3[i % t.Item3.Length]));
                }
            }
            double eps = shares == 0 ? 0 : pat / shares;
            foreach (var f in new[] { Tuple.Create("Sl", "Sl", sales), Tuple.Create("Ex", "Ex", sales * 0.8), Tuple.Create("Ii", "Ii", sales * 0.05), Tuple.Create("Nii", "Nii", sales * 0.04),
                Tuple.Create("Nr", "nR", sales * 0.01), Tuple.Create("Pfll", "Pfll", sales * 0.01), Tuple.Create("Nrp", "Nrp", sales * 0.01), Tuple.Create("Npi", "Npi", sales * 0.02),
                Tuple.Create("Gp", "Gp", sales * 0.35), Tuple.Create("Sga", "Sga", sales * 0.1), Tuple.Create("Onop", "Onop", sales * 0.02), Tuple.Create("Op", "Op", sales * 0.2),
                Tuple.Create("Opm", "Opm", 20.0), Tuple.Create("Oi", "Oi", sales * 0.03), Tuple.Create("Int", "Int", sales * 0.02), Tuple.Create("Dp", "Dp", sales * 0.04),
                Tuple.Create("PBT", "PBT", pat * 4 / 3), Tuple.Create("Tax", "Tax", pat / 3), Tuple.Create("Pat", "Pat", pat), Tuple.Create("De", "De", sales * 0.65), Tuple.Create("EPS", "EPS", eps), Tuple.Create("Div", "Div", eps * 0.3) })
            {
                // The margin (Opm) is a percentage: the same in every term.
                pnl[f.Item1] = new JArray(terms.SelectMany(t => rows(f.Item1, f.Item2, f.Item3, t.Item1, f.Item1 == "Opm" ? 1 : t.Item2)));
            }
            var cf = new JObject { ["Years"] = new JArray(years), ["isCnsdYrs"] = new JArray(years), ["NotCnsdYrs"] = new JArray(years) };
            foreach (var f in new[] { Tuple.Create("CBOY", 0.05), Tuple.Create("CFOA", 0.15), Tuple.Create("CFIA", -0.09), Tuple.Create("CFFA", -0.04), Tuple.Create("NCE", 0.02), Tuple.Create("CEOY", 0.07) })
            {
                cf[f.Item1] = new JArray(rows(f.Item1, f.Item1, worth * f.Item2, null, 1));
            }
            return new JObject { ["BS"] = bs, ["PNL"] = pnl, ["CF"] = cf };
        }

        /// <summary>
        /// The stock's futures (fnoLatest), one per expiry of the contract file, from the derivatives model: price, OI,
        /// premium over spot, lot and margin, the option chain's put-call ratio and max pain, and the OI rolled to the next
        /// expiry. Empty for a stock without an NSE listing.
        /// </summary>
        private JArray FnoLatest(Symbol nse)
        {
            Underlying u = Underlyings().FirstOrDefault(x => nse != null && x.Sym == nse.Key);
            if (u == null)
            {
                return new JArray();
            }
            List<DateTime> expiries = Expiries();
            return new JArray(expiries.Select((e, i) =>
            {
                JObject f = DerivRow(u, e, null, null);
                var chain = Strikes(u).Select(k => new JObject { ["stkPrc"] = k, ["cOI"] = DerivRow(u, e, k, "CE")["opInt"], ["pOI"] = DerivRow(u, e, k, "PE")["opInt"] }).ToList();
                double next = i + 1 < expiries.Count ? (double)DerivRow(u, expiries[i + 1], null, null)["opInt"] : 0;
                return new JObject
                {
                    ["ExpiryDate"] = e.ToString("dd MMM yyyy", CultureInfo.InvariantCulture), ["Symbol"] = u.Name, ["InstrumentName"] = "FUTSTK", ["StreamingSymbol"] = f["sym"], ["OptionType"] = "XX",
                    ["LTP"] = Market.F((double)f["ltp"]), ["ChangeInLTP"] = Market.F((double)f["chg"]), ["ChangeInLTPPer"] = Market.F((double)f["chgP"]), ["OpenDay"] = Market.F((double)f["o"]),
                    ["HighDay"] = Market.F((double)f["h"]), ["LowDay"] = Market.F((double)f["l"]), ["CloseDay"] = Market.F((double)f["c"]), ["Volume"] = f["vol"].ToString(),
                    ["OI"] = f["opInt"].ToString(), ["ChangeInOI"] = f["opIntChg"].ToString(), ["PremiumOrDiscount"] = Market.F((double)f["ltp"] - u.Ltp), ["MarketLot"] = u.Lot.ToString(),
                    ["MarginPerLot"] = Market.F((double)f["ltp"] * u.Lot * MarginRates["FUT"].Sum()), ["IVs"] = "0",
                    ["PCR"] = Math.Round(chain.Sum(o => (double)o["pOI"]) / chain.Sum(o => (double)o["cOI"]), 2), ["OptionPainLevel"] = MaxPain(chain),
                    ["Rollover"] = Market.F(next * 100 / ((double)f["opInt"] + next))
                };
            }));
        }

        /// <summary>
        /// Insider / SAST and bulk / block deals of one stock (stockCode = its symbol), from data.json's "deals": the
        /// holding figures as a share of the company's shares. Without a stock, the market-wide screen's feed.
        /// </summary>
        private HttpResp Deals(HttpReq r, Match x)
        {
            if (string.IsNullOrEmpty(r.Q("stockCode")))
            {
                return Feed(r);
            }
            bool bulk = x.Groups[1].Value == "getBulkBlockDeals";
            Symbol s = market.Find(r.Q("stockCode"));
            double shares = s == null ? 0 : ((double?)Company(s.Isin)["sharesCr"] ?? 0) * 1e7;
            Func<double, string> pct = q => shares == 0 ? "0" : Math.Round(q * 100 / shares, 4).ToString(CultureInfo.InvariantCulture);
            var rows = (data["deals"] ?? new JArray()).OfType<JObject>().Where(d => s != null && (string)d["sym"] == s.Sym && ((string)d["kind"] == "Bulk" || (string)d["kind"] == "Block") == bulk).Select(d =>
            {
                double qty = (double)d["qty"], after = (double?)d["holdingAfter"] ?? 0;
                return bulk
                    ? new JObject
                    {
                        ["exchange"] = d["exchange"], ["get_action_display"] = d["action"], ["client_name"] = d["actor"], ["price"] = d["price"], ["quantity"] = qty.ToString(CultureInfo.InvariantCulture),
                        ["traded_percent"] = pct(qty), ["get_deal_type_display"] = d["kind"] + " Deal", ["date"] = d["date"]
                    }
                    : new JObject
                    {
                        ["get_sast_type_display"] = d["kind"], ["transaction_type_text"] = d["action"], ["actor"] = d["actor"], ["actor_category_text"] = d["category"], ["average_price"] = d["price"],
                        ["holding_change"] = qty.ToString(CultureInfo.InvariantCulture), ["holdingP_change"] = pct(qty), ["holding_after"] = after.ToString(CultureInfo.InvariantCulture), ["holdingP_after"] = pct(after),
                        ["security_type_text"] = "Equity Shares", ["report_date"] = d["date"], ["start_date"] = d["date"], ["end_date"] = d["date"], ["mode"] = d["mode"] ?? "Market Purchase", ["regulation_text"] = "Reg. 7(2)"
                    };
            }).ToList();
            return Reply(new JObject
            {
                ["head"] = new JObject { ["status"] = "0", ["statusDescription"] = "Success", ["responseCode"] = "200" },
                ["body"] = new JObject { ["tableData"] = new JArray(rows), ["isCurtail"] = false, ["insight"] = new JArray() }
            });
        }

        /// <summary>
        /// SnapQuote {request:{data:{exc,tSym}}}: the touchline (tI) and the best five bids (bFB) and asks (bFA) of the
        /// contract at the model's current price, with the account's net position in it. A currency future is found by its
        /// contract file's trading symbol (e.g. USDINR26DECFUT).
        /// </summary>
        private HttpResp SnapQuote(HttpReq r, Match x)
        {
            return Authed(r, a =>
            {
                JObject d = r.Json;
                Symbol s = market.Symbols.Values.FirstOrDefault(c => (c.Exc == "CDS" ? CurrencyTrdSym(c) : c.TrdSym) == (string)d["tSym"] && c.Exc == (string)d["exc"]) ?? market.Find((string)d["tSym"]);
                if (s == null)
                {
                    return Error(404, "EGN0404", "No quote for " + (string)d["tSym"]);
                }
                JObject q = market.StreamQuote(s.Key);
                var ti = new JObject
                {
                    ["ltp"] = q["a9"], ["chg"] = q["b6"], ["chgP"] = q["b7"], ["o"] = q["a0"], ["h"] = q["a1"], ["l"] = q["a2"], ["c"] = q["a3"], ["vol"] = q["b2"], ["avg"] = q["b5"],
                    ["ltq"] = q["d0"], ["ltt"] = s.Ltt.ToString("dd/MM/yyyy HH:mm:ss"), ["tBQ"] = q["c8"], ["tSQ"] = q["c9"], ["hCL"] = Market.F(s.Close * 1.2), ["lCL"] = Market.F(s.Close * 0.8), ["oI"] = "0", ["chgInOI"] = "0"
                };
                return Envelope("SnapQuote", new JObject
                {
                    ["tI"] = ti,
                    ["bFB"] = new JArray(q["b0"].Select(b => new JObject { ["bBPr"] = b["z0"], ["bBSz"] = b["z1"], ["bBNoO"] = b["z2"] })),
                    ["bFA"] = new JArray(q["b1"].Select(b => new JObject { ["bAPr"] = b["z0"], ["bASz"] = b["z1"], ["bANoO"] = b["z2"] })),
                    ["nPos"] = market.Positions(a, false).Where(p => (string)p["sym"] == s.Key).Sum(p => Market.ToInt(p["ntQty"])).ToString()
                });
            });
        }

        /// <summary>Price over a per-share figure of data.json (eps, bookValue), or null when the company has none.</summary>
        private string Ratio(Symbol s, string perShare)
        {
            double? d = (double?)Company(s.Isin)[perShare];
            return d > 0 ? Market.F(s.Ltp / d.Value) : null;
        }

        private JObject MarketPrice(Symbol s)
        {
            double p = (s.High + s.Low + s.Close) / 3, chg = s.Ltp - s.Close;
            JObject co = Company(s.Isin);
            // The daily closes of the chart service (its D1 series ends at today's price).
            HttpResp daily = Chart(new HttpReq { Body = "{\"count\":200}" }, Regex.Match("/content/chart/D1///" + s.Key, @"/content/chart/(D1)/([^/]*)/([^/]*)/([^/]+)$"));
            List<double> closes = JObject.Parse(Encoding.UTF8.GetString(daily.Body))["data"]["pltPnts"]["close"].Select(c => (double)c).ToList();
            return new JObject
            {
                ["Exchange"] = s.Exc, ["CompanyCode"] = s.Code, ["Symbol"] = s.Sym, ["OpenDay"] = Market.F(s.Open), ["LTP"] = Market.F(s.Ltp),
                ["ClosePreviousDay"] = Market.F(s.Close), ["HighDay"] = Market.F(s.High), ["LowDay"] = Market.F(s.Low),
                ["ChangeInLTPAbsolute"] = Market.F(chg), ["ChangeInLTPPercentage"] = Market.F(chg * 100 / s.Close), ["Volume"] = s.Volume.ToString(),
                ["Value"] = Market.F(s.Volume * s.Ltp), ["MarketCap"] = Math.Round(s.Ltp * (double?)co["sharesCr"] ?? 0, 2),
                ["MarketPE"] = Ratio(s, "eps"), ["MarketEPS"] = (string)co["eps"], ["BookValue"] = (string)co["bookValue"],
                ["R1"] = Market.F(2 * p - s.Low), ["S1"] = Market.F(2 * p - s.High), ["R2"] = Market.F(p + s.High - s.Low), ["S2"] = Market.F(p - s.High + s.Low),
                ["MA_30D"] = MovingAverage(closes, 30), ["MA_50D"] = MovingAverage(closes, 50), ["MA_100D"] = MovingAverage(closes, 100), ["MA_200D"] = MovingAverage(closes, 200),
                ["UCircuit"] = Market.F(s.Close * 1.2), ["LCircuit"] = Market.F(s.Close * 0.8), ["E52WHigh"] = market.QuoteRow(s)["yrH"], ["E52WLow"] = market.QuoteRow(s)["yrLw"], ["Timestamp"] = s.Ltt.ToString("yyyy-MM-ddTHH:mm:ss")
            };
        }

        #region Currency quote page

        /// <summary>The currency futures of data.json's symbols (exchange CDS, sym the pair, e.g. USDINR).</summary>
        private List<Symbol> CurrencyFutures()
        {
            return market.Symbols.Values.Where(s => s.Exc == "CDS").ToList();
        }

        /// <summary>Currency futures expire two business days before the month's last business day: this month's, or next month's once it has passed.</summary>
        private static DateTime CurrencyExpiry()
        {
            Func<DateTime, DateTime> previousWorkday = d => d.DayOfWeek == DayOfWeek.Saturday ? d.AddDays(-1) : d.DayOfWeek == DayOfWeek.Sunday ? d.AddDays(-2) : d;
            for (DateTime m = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); ; m = m.AddMonths(1))
            {
                DateTime d = previousWorkday(m.AddMonths(1).AddDays(-1));
                d = previousWorkday(previousWorkday(d.AddDays(-1)).AddDays(-1));
                if (d >= DateTime.Today)
                {
                    return d;
                }
            }
        }

        private static string CurrencyTrdSym(Symbol s)
        {
            return s.Sym + CurrencyExpiry().ToString("yyMMM", CultureInfo.InvariantCulture).ToUpper() + "FUT";
        }

        /// <summary>
        /// The CDS part of the contract file (ContractFileCaching.getCDS_data, pipe-separated): code, type FUTCUR, pair,
        /// expiry in seconds from 1980, no strike, lot, tick in 1/10^7 and the trading symbol in column 53.
        /// </summary>
        private IEnumerable<string> CdsContracts()
        {
            long secs = (long)(CurrencyExpiry() - new DateTime(1980, 1, 1)).TotalSeconds;
            return new[] { "header" }.Concat(CurrencyFutures().Select(s =>
            {
                string[] row = Enumerable.Repeat("", 55).ToArray();
                row[0] = s.Code;
                row[2] = "FUTCUR";
                row[3] = s.Sym;
                row[6] = secs.ToString();
                row[7] = "0";
                row[8] = "XX";
                row[31] = s.Lot.ToString();
                row[32] = Math.Round(s.Tick * 1e7).ToString(CultureInfo.InvariantCulture);
                row[53] = CurrencyTrdSym(s);
                row[54] = s.Name;
                return string.Join("|", row);
            }));
        }

        /// <summary>
        /// The currency quote page (RootObject) of a pair: its future from the price model with the spot rate the
        /// interest parity gives (6.5 % a year to expiry), the cross rates of EUR, GBP, INR, JPY and USD from the
        /// futures' prices (JPYINR is quoted per 100 yen), and data.json's "currencyNews" of the pair.
        /// </summary>
        private HttpResp CurrencyQuote(HttpReq r, Match x)
        {
            string pair = Uri.UnescapeDataString(x.Groups[1].Value);
            List<Symbol> futures = CurrencyFutures();
            if (!futures.Any(s => s.Sym == pair))
            {
                return Error(404, "EGN0404", "No currency quote for " + pair);
            }
            DateTime expiry = CurrencyExpiry();
            double carry = 1 + 0.065 * ((expiry - DateTime.Today).TotalDays + 1) / 365;
            var rows = futures.Where(s => s.Sym == pair).Select(s => new JObject
            {
                ["Symbol"] = CurrencyTrdSym(s), ["InstrumentName"] = "FUTCUR", ["ExpiryDate"] = expiry.ToString("dd MMM yyyy", CultureInfo.InvariantCulture), ["StreamingSymbol"] = s.Key,
                ["LTP"] = s.Ltp.ToString("0.0000", CultureInfo.InvariantCulture), ["ChangeInLTPAbsolute"] = (s.Ltp - s.Close).ToString("0.0000", CultureInfo.InvariantCulture),
                ["ChangeInLTPPercentage"] = Market.F((s.Ltp - s.Close) * 100 / s.Close), ["ClosePreviousDay"] = s.Close.ToString("0.0000", CultureInfo.InvariantCulture),
                ["HighDay"] = s.High.ToString("0.0000", CultureInfo.InvariantCulture), ["LowDay"] = s.Low.ToString("0.0000", CultureInfo.InvariantCulture), ["Volume"] = s.Volume.ToString(),
                ["SpotRate"] = (s.Ltp / carry).ToString("0.0000", CultureInfo.InvariantCulture), ["LotSize"] = s.Lot.ToString(), ["MarginPerLot"] = Market.F(s.Ltp * s.Lot * 0.03)
            });
            // One currency in rupees: the future of its pair against INR (JPY per 100).
            string[] order = { "EUR", "GBP", "INR", "JPY", "USD" };
            Func<string, double> inr = c => c == "INR" ? 1 : (futures.FirstOrDefault(s => s.Sym == c + "INR")?.Ltp ?? 0) / (c == "JPY" ? 100 : 1);
            var cross = new JObject();
            foreach (string to in order)
            {
                cross[to] = new JArray(order.Select(from => new JObject { ["toSymbol"] = from, ["crossCurrrate"] = inr(to) == 0 ? 0 : Math.Round(inr(from) / inr(to), 4) }));
            }
            var news = (data["currencyNews"] ?? new JArray()).OfType<JObject>().Where(n => (string)n["pair"] == pair).Select(n => new JObject
            {
                ["titleField"] = n["title"], ["descriptionField"] = n["desc"], ["pubDateField"] = ((DateTime)n["date"]).ToString("dd-MMM-yyyy HH:mm"), ["sourceField"] = "News desk",
                ["channelField"] = "Currency", ["linkField"] = "https://news.example/story/" + (string)n["id"]
            });
            return HttpResp.Json(new JObject
            {
                ["CurrencyData"] = new JArray(rows), ["CrossCurrencyRatioData"] = cross,
                ["RootObjectnews"] = new JObject { ["Result"] = new JObject { ["companyNewsClustersField"] = new JArray(news) } }
            });
        }

        #endregion

        /// <summary>The mean of the last n closes.</summary>
        private static string MovingAverage(List<double> closes, int n)
        {
            return Market.F(closes.Skip(Math.Max(0, closes.Count - n)).Average());
        }

        /// <summary>SWOT of the stock named in the body (Item1): the company's lists, head status 0; status 1 when it has none.</summary>
        private HttpResp Swot(HttpReq r, Match x)
        {
            Symbol s = market.Find((string)r.Json["Item1"] ?? (string)r.Json["stockCode"]);
            JToken swot = s == null ? null : Company(s.Isin)["swot"];
            return Reply(new JObject
            {
                ["head"] = new JObject { ["status"] = swot == null ? "1" : "0", ["statusDescription"] = swot == null ? "No SWOT for this stock" : "Success", ["responseCode"] = "200" },
                ["body"] = swot == null ? null : new JObject { ["resultType"] = "swot", ["tableData"] = swot.DeepClone() }
            });
        }

        #endregion

        #region Screeners

        /// <summary>Screener categories as catSubCatData gives them ({cid,cname,descr,screeners:[{nm,scr}]}), each with its screener rules.</summary>
        private List<Tuple<JObject, List<JObject>>> Categories(Dictionary<string, long> favs)
        {
            return (data["screenerCategories"] ?? new JArray()).OfType<JObject>().Select(c =>
            {
                List<JObject> rules = c["screeners"].OfType<JObject>().ToList();
                var category = new JObject
                {
                    ["cid"] = c["id"], ["cname"] = c["cname"], ["descr"] = c["descr"],
                    ["screeners"] = new JArray(rules.GroupBy(s => (string)s["nm"]).Select(g => new JObject
                    {
                        ["nm"] = g.Key,
                        ["scr"] = new JArray(g.Select(s => new JObject { ["sid"] = s["sid"], ["sname"] = s["sname"], ["desc"] = s["desc"], ["img"] = s["img"], ["catId"] = c["id"], ["subCat"] = g.Key, ["isfav"] = favs != null && favs.ContainsKey((string)s["sid"]) }))
                    }))
                };
                return Tuple.Create(category, rules);
            }).ToList();
        }

        /// <summary>The screener's value of one field for a listing: ltp, chgP, vol, fromHigh / fromLow (% away from the day's high / low).</summary>
        private static double ScreenValue(Symbol s, string field)
        {
            switch (field)
            {
                case "chgP": return (s.Ltp - s.Close) * 100 / s.Close;
                case "vol": return s.Volume;
                case "fromHigh": return (s.High - s.Ltp) * 100 / s.High;
                case "fromLow": return (s.Ltp - s.Low) * 100 / s.Low;
                default: return s.Ltp;
            }
        }

        /// <summary>
        /// getScreenerData?screenpk=&amp;groupName=&amp;perPageCount=&amp;pageNumber=: the companies whose current values pass the
        /// screener's rule (field op value), as tableColumns / tableData rows (nseSym or bseSym, dpName, the columns).
        /// </summary>
        private HttpResp ScreenerTable(HttpReq r, Match x)
        {
            JObject rule = Categories(null).SelectMany(c => c.Item2).FirstOrDefault(s => (string)s["sid"] == r.Q("screenpk"));
            if (rule == null)
            {
                return Error(404, "EGN0404", "No screener " + r.Q("screenpk"));
            }
            double limit = (double)rule["value"];
            string op = (string)rule["op"];
            List<Symbol> hits = Companies().Where(s => op == ">" ? ScreenValue(s, (string)rule["field"]) > limit : ScreenValue(s, (string)rule["field"]) < limit)
                .OrderByDescending(s => ScreenValue(s, (string)rule["field"]) * (op == ">" ? 1 : -1)).ToList();
            int size = int.TryParse(r.Q("perPageCount"), out int n) && n > 0 ? n : 25, page = int.TryParse(r.Q("pageNumber"), out int pg) ? pg : 0;
            var columns = new[] { "currentPrice:LTP", "chgP:Change %", "dayHigh:Day High", "dayLow:Day Low", "volume:Volume" };
            return Reply(new JObject
            {
                ["head"] = new JObject { ["status"] = "0", ["responseCode"] = "200", ["statusDescription"] = "Success", ["isNextPage"] = (hits.Count > (page + 1) * size).ToString() },
                ["body"] = new JObject
                {
                    ["groupType"] = r.Q("groupType"), ["groupName"] = r.Q("groupName"), ["thisPageNumber"] = page.ToString(), ["thisPageCount"] = size.ToString(), ["isNextPage"] = hits.Count > (page + 1) * size,
                    ["screen"] = new JObject { ["screenId"] = rule["sid"], ["title"] = rule["sname"], ["description"] = rule["desc"], ["query"] = $"{rule["field"]} {op} {limit}" },
                    ["tableColumns"] = new JArray(columns.Select(c => new JObject { ["unique_name"] = c.Split(':')[0], ["name"] = c.Split(':')[1] })),
                    ["tableData"] = new JArray(hits.Skip(page * size).Take(size).Select(s => new JObject
                    {
                        [s.Exc == "NSE" ? "nseSym" : "bseSym"] = s.Key, ["dpName"] = s.Sym, ["currentPrice"] = Market.F(s.Ltp), ["chgP"] = Market.F(ScreenValue(s, "chgP")),
                        ["dayHigh"] = Market.F(s.High), ["dayLow"] = Market.F(s.Low), ["volume"] = s.Volume.ToString()
                    }))
                }
            });
        }

        /// <summary>The favourite screeners (sid -> rank) of the account in the accCode header or the session; null without one.</summary>
        private Dictionary<string, long> Favourites(HttpReq r, bool create)
        {
            string acc = r.Header("accCode");
            acc = string.IsNullOrEmpty(acc) ? Session(r)?.AccID : acc;
            if (acc == null || !market.HasAccount(acc))
            {
                return null;
            }
            lock (favourites)
            {
                if (!favourites.TryGetValue(acc, out Dictionary<string, long> favs) && create)
                {
                    favourites[acc] = favs = new Dictionary<string, long>();
                }
                return favs;
            }
        }

        /// <summary>getFavorites lists the account's screeners by rank; addFavorites {Item1:[{rank,sid}]} and delFavorites {Item1:[sid]} change them.</summary>
        private HttpResp FavouriteScreeners(HttpReq r, Match x)
        {
            Dictionary<string, long> favs = Favourites(r, true);
            if (favs == null)
            {
                return Error(401, "EPS0008", "Session expired. Please log in again.");
            }
            List<JObject> all = Categories(favs).SelectMany(c => c.Item1["screeners"].SelectMany(g => g["scr"])).OfType<JObject>().ToList();
            lock (favs)
            {
                JArray items = r.Json["Item1"] as JArray ?? new JArray();
                switch (x.Groups[1].Value)
                {
                    case "addFavorites":
                        List<JToken> known = items.Where(i => all.Any(s => (string)s["sid"] == (string)i["sid"])).ToList();
                        known.ForEach(i => favs[(string)i["sid"]] = (long?)i["rank"] ?? 0);
                        return Reply(new JObject { ["status"] = known.Count > 0 && known.Count == items.Count, ["addFavs"] = new JArray(known.Select(i => new JObject { ["sid"] = i["sid"], ["rank"] = favs[(string)i["sid"]].ToString() })) });
                    case "delFavorites":
                        List<string> removed = items.Select(i => (string)i).Where(favs.Remove).ToList();
                        return Reply(new JObject { ["status"] = removed.Count > 0, ["remFavs"] = new JArray(removed) });
                }
                return Reply(new JObject
                {
                    ["screeners"] = new JArray(all.Where(s => favs.ContainsKey((string)s["sid"])).OrderBy(s => favs[(string)s["sid"]]).Select(s =>
                    {
                        var f = (JObject)s.DeepClone();
                        f["rank"] = favs[(string)s["sid"]].ToString();
                        return f;
                    }))
                });
            }
        }

        #endregion

        #region Research

        private List<JObject> Research()
        {
            return (data["research"] ?? new JArray()).OfType<JObject>().Where(c => market.Find((string)c["sym"]) != null).ToList();
        }

        /// <summary>The listing as research stock lists (stkLst) carry it, priced by the model.</summary>
        private JObject StockRow(Symbol s, string bySlTyp = null)
        {
            JObject q = market.QuoteRow(s);
            return new JObject
            {
                ["sym"] = s.Key, ["dpName"] = s.Sym, ["trdSym"] = s.TrdSym, ["exc"] = s.Exc, ["desc"] = s.Name, ["asTyp"] = "EQUITY", ["dpInsTyp"] = "EQ",
                ["ltp"] = q["ltp"], ["chg"] = q["chg"], ["chgP"] = q["chgP"], ["vol"] = q["vol"], ["ltt"] = q["ltt"], ["ltSz"] = q["ltSz"], ["tkSz"] = q["tkSz"], ["bySlTyp"] = bySlTyp
            };
        }

        /// <summary>One research call (Lst / RsCall): the data.json call with the current price and its unrealised gain in % for the call's side.</summary>
        private JObject Call(JObject c)
        {
            Symbol s = market.Find((string)c["sym"]);
            double entry = Market.ToDouble(c["entryPrc"]), side = (string)c["bySlTyp"] == "SELL" ? -1 : 1;
            return new JObject
            {
                ["rsCallId"] = c["id"], ["rcTyp"] = c["rcTyp"], ["term"] = c["term"], ["active"] = true, ["sts"] = "OPEN", ["pairTrd"] = false,
                ["act"] = new JObject { ["act"] = c["bySlTyp"], ["dpAct"] = c["bySlTyp"], ["sntmnt"] = (int)side },
                ["stDt"] = c["stDt"], ["upDt"] = c["stDt"], ["clDt"] = CallEnd(c), ["entryPrc"] = c["entryPrc"], ["tgtPrc1"] = c["tgtPrc1"], ["slPrc"] = c["slPrc"], ["cmp"] = Market.F(s.Ltp),
                ["unRlGL"] = Market.F(side * (s.Ltp - entry) * 100 / entry), ["expRt"] = Market.F(side * (Market.ToDouble(c["tgtPrc1"]) - entry) * 100 / entry),
                ["stkLst"] = new JArray((string)c["seg"] == "FNO" ? FutureRow(s, (string)c["bySlTyp"]) : (string)c["seg"] == "CUR" ? CurrencyRow(s, (string)c["bySlTyp"]) : StockRow(s, (string)c["bySlTyp"]))
            };
        }

        /// <summary>The day a call's horizon ends: two weeks, six months or two years from its start.</summary>
        private static string CallEnd(JObject c)
        {
            DateTime start = DateTime.Parse((string)c["stDt"], CultureInfo.InvariantCulture);
            string term = (string)c["term"];
            return (term == "SHORTTERM" ? start.AddDays(14) : term == "MIDTERM" ? start.AddMonths(6) : start.AddYears(2)).ToString("yyyy-MM-dd");
        }

        /// <summary>An FNO call's listing: the near-month future of the call's stock, priced at the stock as the stand-in prices futures.</summary>
        private JObject FutureRow(Symbol s, string bySlTyp)
        {
            Underlying u = Underlyings().First(x => x.Sym == s.Key);
            DateTime e = Expiries()[0];
            JObject row = StockRow(s, bySlTyp);
            row["sym"] = Code(u, e, 0, null, Strikes(u)) + "_NFO";
            row["dpName"] = row["trdSym"] = TrdSym(u, e, 0, null);
            row["exc"] = "NFO";
            row["asTyp"] = "FUTURE";
            row["dpInsTyp"] = "FUTSTK";
            return row;
        }

        /// <summary>A CUR call's listing: the pair's currency future (exchange CDS) under the trading symbol the contract file gives it.</summary>
        private JObject CurrencyRow(Symbol s, string bySlTyp)
        {
            JObject row = StockRow(s, bySlTyp);
            row["dpName"] = row["trdSym"] = CurrencyTrdSym(s);
            row["asTyp"] = "FUTURE";
            row["dpInsTyp"] = "FUTCUR";
            return row;
        }

        private HttpResp ResearchList(List<JObject> calls)
        {
            return Reply(new JObject
            {
                ["type"] = "RESEARCH", ["curSz"] = calls.Count, ["lstSz"] = calls.Count, ["lst"] = new JArray(calls.Select(Call)),
                ["rcLst"] = new JArray(calls.GroupBy(c => (string)c["rcTyp"]).Select(g => new JObject { ["rcTyp"] = g.Key, ["count"] = g.Count() }))
            });
        }

        private HttpResp ResearchDetail(HttpReq r, Match x)
        {
            JObject c = Research().FirstOrDefault(k => (string)k["id"] == x.Groups[1].Value);
            return c == null ? Error(404, "EGN0404", "Reco history not available") : Reply(new JObject
            {
                ["type"] = "RESEARCH_DETAIL",
                ["lst"] = new JArray(new JObject
                {
                    ["act"] = c["bySlTyp"], ["actSts"] = "OPEN", ["entryPrc"] = c["entryPrc"], ["tgtPrc1"] = c["tgtPrc1"], ["rpId"] = c["rpId"],
                    ["rpUrl"] = c["pdfPth"], ["sts"] = "OPEN", ["upDt"] = c["stDt"]
                })
            });
        }

        private HttpResp ResearchArticle(HttpReq r, Match x)
        {
            JObject c = Research().FirstOrDefault(k => (string)k["rpId"] == x.Groups[1].Value);
            return c == null ? Error(404, "EGN0404", "No report " + x.Groups[1].Value) : Reply(new JObject
            {
                ["type"] = "ARTICLE", ["title"] = c["title"], ["authName"] = c["authName"], ["pbDt"] = c["stDt"], ["reco"] = c["bySlTyp"], ["artTxt"] = c["title"],
                ["pdfPth"] = c["pdfPth"], ["pdfNm"] = ((string)c["pdfPth"])?.Split('/').Last(), ["shUrl"] = c["pdfPth"],
                ["stkLst"] = new JArray(StockRow(market.Find((string)c["sym"]))), ["pros"] = new JArray(), ["cons"] = new JArray(), ["hlts"] = new JArray()
            });
        }

        /// <summary>The report file an article's pdfPth names: a PDF of the call it belongs to.</summary>
        private HttpResp ResearchPdf(HttpReq r, Match x)
        {
            JObject c = Research().FirstOrDefault(k => (string)k["rpId"] == x.Groups[1].Value);
            return c == null ? Error(404, "EGN0404", "No report " + x.Groups[1].Value) : new HttpResp
            {
                ContentType = "application/pdf",
                Body = Pdf((string)c["title"], new[] { (string)c["authName"] + ", " + (string)c["stDt"], (string)c["bySlTyp"] + " " + market.Find((string)c["sym"]).Sym + " at " + (string)c["entryPrc"] + ", target " + (string)c["tgtPrc1"] + ", stop loss " + (string)c["slPrc"] })
            };
        }

        #endregion

        #region News and events

        private static readonly Dictionary<string, string> NewsCategories = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["generalNews"] = "General", ["blockDealsNews"] = "Block_Details", ["results"] = "Results"
        };

        /// <summary>data.json's news of known symbols, newest first, of one category, matching the search text, older than before.</summary>
        private List<JObject> NewsRows(string category, string search, string before)
        {
            DateTime.TryParse(before, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime until);
            return (data["news"] ?? new JArray()).OfType<JObject>()
                .Where(n => market.Find((string)n["sym"]) != null && (category == null || (string)n["category"] == category))
                .Where(n => string.IsNullOrEmpty(search) || ((string)n["title"] + " " + (string)n["desc"] + " " + market.Find((string)n["sym"]).Sym).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(n => string.IsNullOrEmpty(before) || (DateTime)n["date"] < until)
                .OrderByDescending(n => (DateTime)n["date"]).ToList();
        }

        private JObject Element(JObject n)
        {
            Symbol s = market.Find((string)n["sym"]);
            return new JObject { ["sym"] = s.Key, ["dpName"] = s.Sym, ["trdSym"] = s.TrdSym, ["hghlTxt"] = s.Sym };
        }

        private JObject NewsItem(JObject n, bool oneElement = false)
        {
            return new JObject
            {
                ["category"] = n["category"], ["date"] = ((DateTime)n["date"]).ToString("yyyy-MM-ddTHH:mm:ss"), ["title"] = n["title"], ["desc"] = n["desc"], ["guid"] = n["id"],
                ["customElements"] = oneElement ? (JToken)Element(n) : new JArray(Element(n))
            };
        }

        /// <summary>A stock news row as the quote page's NewsObject reads it.</summary>
        private JObject NewsObject(JObject n)
        {
            Symbol s = market.Find((string)n["sym"]);
            return new JObject
            {
                ["titleField"] = n["title"], ["nameField"] = n["title"], ["descriptionField"] = n["desc"], ["pubDateField"] = ((DateTime)n["date"]).ToString("dd-MMM-yyyy HH:mm"),
                ["pubDateFieldSpecified"] = true, ["symbolField"] = s.Sym, ["exchangeField"] = s.Exc, ["exchangeCodeField"] = s.Code, ["uniqueGuidField"] = n["id"],
                ["sourceField"] = "News desk", ["channelField"] = n["category"], ["linkField"] = "https://news.example/story/" + (string)n["id"]
            };
        }

        /// <summary>
        /// liveNews/{generalNews|blockDealsNews}: the category's items (GNData/BDData); liveNews/results: the results news
        /// grouped by stock with its price (RNData). ?search= and ?before= filter them.
        /// </summary>
        private HttpResp LiveNews(HttpReq r, Match x)
        {
            if (!NewsCategories.TryGetValue(x.Groups[1].Value, out string category))
            {
                return Error(404, "EGN0404", "No news category " + x.Groups[1].Value);
            }
            List<JObject> rows = NewsRows(category, r.Q("search"), r.Q("before"));
            IEnumerable<JObject> content = category != "Results" ? rows.Select(n => NewsItem(n)) : rows.GroupBy(n => (string)n["sym"]).Select(g =>
            {
                JObject c = StockRow(market.Find(g.Key));
                c["symbol"] = c["sym"];
                c["hasMoreNewsItems"] = false;
                c["newsItems"] = new JArray(g.Select(n => NewsItem(n, true)));
                return c;
            });
            var list = new JArray(content);
            return Reply(new JObject { ["type"] = "NEWS", ["content"] = list, ["first"] = true, ["last"] = true, ["number"] = 0, ["size"] = list.Count, ["totalElements"] = list.Count, ["totalPages"] = 1 });
        }

        /// <summary>The watchlist icons: for each symbol of syLst, its news and open research calls.</summary>
        private HttpResp EventIcons(HttpReq r, Match x)
        {
            List<JObject> news = NewsRows(null, null, null), calls = Research();
            return Reply(new JObject
            {
                ["type"] = "EVENTS",
                ["evLst"] = new JArray((r.Json["syLst"] as JArray ?? new JArray()).Select(t => (string)t).Where(market.Knows).Select(sym => new JObject
                {
                    ["sym"] = sym,
                    ["news"] = new JArray(news.Where(n => (string)n["sym"] == sym).Select(n => NewsItem(n))),
                    ["rsCall"] = new JArray(calls.Where(c => (string)c["sym"] == sym).Select(Call))
                }))
            });
        }

        /// <summary>An RSS 2.0 feed of the news (www.rssreader.example/rss[/category]), for the program's news reader.</summary>
        private HttpResp Rss(HttpReq r, Match x)
        {
            string cat = x.Groups[1].Value.TrimStart('/');
            NewsCategories.TryGetValue(cat, out string category);
            if (cat.Length > 0 && category == null)
            {
                return Error(404, "EGN0404", "No feed " + cat);
            }
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>Market news</title><link>https://news.example/</link><description>Market news</description>");
            foreach (JObject n in NewsRows(category, null, null))
            {
                xml.Append($"<item><title>{SecurityElement.Escape((string)n["title"])}</title><description>{SecurityElement.Escape((string)n["desc"])}</description>" +
                    $"<link>https://news.example/story/{n["id"]}</link><guid>{n["id"]}</guid><pubDate>{((DateTime)n["date"]).ToString("r")}</pubDate></item>");
            }
            return HttpResp.Text(xml.Append("</channel></rss>").ToString(), "application/rss+xml");
        }

        #endregion
    }
}
