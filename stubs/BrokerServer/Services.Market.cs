// Stand-in for the broker's market statistics and derivatives content services (content/market/*, content/future/*,
// content/options/*) and the index quotes: every list is computed from the price model (Market) and the reference
// figures of data.json ("indices" with their members and F&O name, "marketStats" per symbol: 52-week and all-time
// range, yesterday's and 30-day volumes and deliveries, period base prices). Futures and options are derived from
// each index and NSE stock (three monthly expiries, eleven strikes around the close), priced from the model's price
// and also listed in the contract file: an NSE index's and stock's in its NFO part, a BSE index's (Sensex) in its BFO
// part. Only the calls the program makes are answered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        private void MarketRoutes()
        {
            market.Contract = Contract;
            market.IndexQuote = IndexStreamQuote;
            market.PeriodBase = (s, period) => (double?)Stats(s)[period] ?? s.Close;
            Route(@"/content/market/topgainerslosers/([^/]+)/([^/]+)/(gain|loss)$", (r, x) => Reply(new JObject { ["topGnrsLsrs"] = Ranked(x.Groups[1].Value, x.Groups[2].Value, x.Groups[3].Value == "gain" ? 1 : -1) }));
            Route(@"/content/market/mostactive/([^/]+)/([^/]+)$", (r, x) => Reply(new JObject { ["maList"] = new JArray(StatRows(x.Groups[1].Value, x.Groups[2].Value).OrderByDescending(o => (double)o["tV"])) }));
            Route(@"/content/market/volumebuzzers$", (r, x) => Reply(new JObject { ["vlBz"] = new JArray(StatRows(r.Q("idx"), r.Q("ped")).OrderByDescending(o => (double)o["xTime"])) }));
            Route(@"/content/market/yearhighlow/([^/]+)/(high|low)$", (r, x) => Reply(new JObject { ["yrHghLw"] = Extremes(x.Groups[1].Value, x.Groups[2].Value == "high", "yrH", "yrLw") }));
            Route(@"/content/market/alltime/(High|Low)/([^/]+)$", (r, x) =>
            {
                JArray rows = Extremes(x.Groups[2].Value, x.Groups[1].Value == "High", "atH", "atL");
                return Reply(new JObject { ["type"] = "ALLTIME", ["errMsg"] = rows.Count == 0 ? "No stock is at its all time " + x.Groups[1].Value.ToLower() + " today" : "", ["lst"] = rows });
            });
            Route(@"/content/market/deliverymarkup/([^/]+)$", (r, x) => Reply(new JObject { ["lst"] = new JArray(StatRows(x.Groups[1].Value, "FTD")) }));
            Route(@"/content/market/buyersandsellers$", (r, x) => Reply(new JObject { ["lst"] = new JArray(StatRows(null, "FTD").Where(o => r.Q("idx") == "lc" ? (double)o["ltp"] <= (double)o["l"] : (double)o["ltp"] >= (double)o["h"])) }));
            Route(@"/content/market/advancedecline$", (r, x) => Reply(new JObject { ["adList"] = new JArray(Indices().Where(i => ((string)i["sym"]).EndsWith("_" + (r.Q("exc") ?? "NSE"))).Select(i =>
            {
                Underlying u = IndexValue(i, 0);
                List<Symbol> m = Members((string)i["sym"]).ToList();
                return new JObject { ["dpNm"] = i["dpName"], ["sym"] = u.Sym, ["ltp"] = u.Ltp, ["chgP"] = Math.Round((u.Ltp - u.Close) * 100 / u.Close, 2), ["a"] = m.Count(s => s.Ltp > s.Close), ["d"] = m.Count(s => s.Ltp < s.Close) };
            })) }));
            Route(@"/services/Markets/MarketsOverview/1\.0\.0$", (r, x) => Envelope("MarketsOverview", new JObject
            {
                ["advDec"] = new JObject { ["data"] = new JObject { ["dpName"] = "ALL", ["a"] = market.Symbols.Values.Count(s => s.Ltp > s.Close), ["d"] = market.Symbols.Values.Count(s => s.Ltp < s.Close) } }
            }));
            Route(@"/content/indexlist/markets$", (r, x) => Reply(new JObject
            {
                ["idx"] = new JObject(new[] { "nse", "bse" }.Select(e => new JProperty(e, new JObject
                {
                    ["keyInd"] = new JArray(Indices().Where(i => ((string)i["sym"]).EndsWith("_" + e.ToUpper())).Select(i => new JObject { ["sym"] = i["sym"], ["dpName"] = i["dpName"], ["code"] = i["code"] })),
                    // The predefined list of the stocks with futures and options (every NSE stock of the derivatives area).
                    ["secInd"] = new JArray(new JObject[] { e == "nse" ? new JObject { ["sym"] = "FNO_NSE", ["dpName"] = "F&O Stocks", ["code"] = "FNO" } : null }.Where(o => o != null))
                })))
            }));
            Route(@"/content/quote/contributors$", Contributors);
            Route(@"/content/market/sectorperformance/([^/]+)$", (r, x) => Reply(new JObject { ["spLst"] = new JArray(Sectors(x.Groups[1].Value).Select(g => new JObject
            {
                ["nm"] = g.Key, ["nch"] = Math.Round(g.Average(s => s.Ltp - s.Close), 2), ["pch"] = Math.Round(g.Average(s => (s.Ltp - s.Close) * 100 / s.Close), 2)
            })) }));
            Route(@"/content/market/sectorperformance/([^/]+)/([^/]+)$", (r, x) => Reply(new JObject { ["lst"] = new JArray(Sectors(x.Groups[1].Value).Where(g => g.Key == Uri.UnescapeDataString(x.Groups[2].Value)).SelectMany(g => g).Select(s =>
            {
                var row = new JObject { ["sym"] = s.Key, ["dpName"] = s.Sym, ["ltp"] = s.Ltp, ["h"] = s.High, ["l"] = s.Low };
                foreach (var p in new[] { Tuple.Create("FTD", "chg"), Tuple.Create("WTD", "wkChg"), Tuple.Create("MTD", "mnChg"), Tuple.Create("YTD", "yrChg") })
                {
                    double bas = (double?)Stats(s)[p.Item1] ?? s.Close;
                    row[p.Item2] = Math.Round(s.Ltp - bas, 2);
                    row[p.Item2 + "P"] = Math.Round((s.Ltp - bas) * 100 / bas, 2);
                }
                return row;
            })) }));
            Route(@"/api/markets/marketmap/([^/]+)$", MarketMap);
            Route(@"/content/market/fiidii$", FiiDii);
            Route(@"/content/events/(corpactions|results)$", Events);
            Route(@"/content/quote/mnsaanalysis/(BULLISH|BEARISH)/(\d+)/([^/]+)$", Seasonality);
            Route(@"/content/quote/seasonalityanalysis/([^/]+)$", (r, x) => Reply(new JObject
            {
                ["lst"] = new JArray((data["seasonality"] ?? new JArray()).Where(t => market.Find((string)t["sym"]) is Symbol s && (s.Sym.Equals(Uri.UnescapeDataString(x.Groups[1].Value), StringComparison.OrdinalIgnoreCase) || s.Key == x.Groups[1].Value)).OrderBy(t => (int)t["month"]).Select(SeasonRow))
            }));
            Route(@"/content/options/optionchain$", OptionChain);
            Route(@"/content/options/optionchain/v2/([^/]+)/([^/]+)/([^/]+)/([^/]+)$", OptionChart);
            Route(@"/content/charts/v2/main/(M1|M3|M5|M30|H1|D1|W1|MN1)/([^/]+)/([^/]+)/([^/]+)/([^/]+)$", OptionHistory);
            Route(@"/content/options/pcr/([^/]+)/([^/]+)$", (r, x) => Chain(x.Groups[1].Value, null, (u, e, c) => Reply(new JObject { ["lst"] = new JArray(new JObject { ["dt"] = DateTime.Today.ToString("yyyy-MM-dd"), ["pcr"] = Math.Round(c.Sum(o => (double)o["pOI"]) / c.Sum(o => (double)o["cOI"]), 2) }) })));
            Route(@"/content/options/optionpain/([^/]+)/([^/]+)$", (r, x) => Chain(x.Groups[1].Value, null, (u, e, c) => Reply(new JObject { ["symbol"] = u.Name, ["strkp"] = MaxPain(c) })));
            Route(@"/content/future/rollover$", (r, x) => Reply(new JObject { ["rlOvr"] = new JArray(Underlyings().Select(Rollover)) }));
            Route(@"/content/future/(mostactive|gainers|losers)/(FUTSTK|FUTIDX)/([^/]+)$", FutureList);
            Route(@"/content/future/oianalysis$", OiAnalysis);
            // Each future at the expiry (exp) with its premium (+) or discount (-) to the spot in %.
            Route(@"/content/future/premiumdiscount$", (r, x) => Reply(new JObject { ["pd"] = new JArray(Underlyings().Select(u => new { u, f = DerivRow(u, Expiry(r.Q("exp")), null, null) }).Select(v => new JObject(v.f) { ["prDsP"] = Math.Round(((double)v.f["ltp"] - v.u.Ltp) * 100 / v.u.Ltp, 2) })) }));
            Route(@"/content/future/oitrend$", OiTrend);
            Route(@"/content/options/oigainers/([^/]+)/([^/]+)/(CE|PE)$", (r, x) => Reply(new JObject { ["oigLst"] = new JArray(Options(Expiry(x.Groups[2].Value), x.Groups[3].Value, null, x.Groups[1].Value).Where(o => (double)o["opIntChg"] > 0).OrderByDescending(o => (double)o["opIntChgP"])) }));
            Route(@"/content/options/mostactive/([^/]+)/(OPTIDX|OPTSTK)/([^/]+)/([^/]+)$", (r, x) =>
            {
                string typ = new[] { x.Groups[3].Value, x.Groups[4].Value }.FirstOrDefault(v => v == "CE" || v == "PE");
                string date = new[] { x.Groups[3].Value, x.Groups[4].Value }.FirstOrDefault(v => v != typ);
                return Reply(new JObject { ["maOl"] = new JArray(Options(Expiry(date), typ, x.Groups[2].Value == "OPTIDX", x.Groups[1].Value).OrderByDescending(o => (double)o["vol"]).Take(10)) });
            });
        }

        #region Equity statistics

        private JObject Stats(Symbol s)
        {
            return (JObject)data["marketStats"]?[s.Key] ?? new JObject();
        }

        /// <summary>The symbols of an index (data.json members); an index not listed there (Nifty 500, F&O stocks) is all NSE stocks.</summary>
        private IEnumerable<Symbol> Members(string index)
        {
            JToken idx = Indices().FirstOrDefault(i => (string)i["sym"] == index || (string)i["code"] == index);
            if (idx != null)
            {
                return idx["members"].Select(m => market.Find((string)m)).Where(s => s != null);
            }
            return market.Symbols.Values.Where(s => index == null || s.Exc == "NSE" || index.EndsWith("_" + s.Exc));
        }

        /// <summary>One row per member with every field the statistics POCOs read; the change is taken against the period's base price.</summary>
        private IEnumerable<JObject> StatRows(string index, string period)
        {
            return Members(index).Select(s => StatRow(s, period)).ToList();
        }

        private JObject StatRow(Symbol s, string period)
        {
            JObject st = Stats(s);
            double bas = (double?)st[period ?? "FTD"] ?? s.Close;
            double avgVol = (double?)st["avgVol"] ?? 1, ydVol = (double?)st["ydVol"] ?? 1;
            return new JObject
            {
                ["sym"] = s.Key, ["dpName"] = s.Sym, ["dpNm"] = s.Sym, ["cname"] = s.Name, ["ltp"] = Math.Round(s.Ltp, 2),
                ["chgP"] = Math.Round((s.Ltp - bas) * 100 / bas, 2), ["vol"] = s.Volume, ["tV"] = Math.Round(s.Volume * s.Ltp / 1e5, 2),
                ["xTime"] = Math.Round(s.Volume / avgVol, 2), ["h"] = s.High, ["l"] = s.Low, ["ydVol"] = ydVol,
                ["ydDvol"] = (double?)st["ydDvol"] ?? 0, ["avg30dVol"] = avgVol, ["avg30dDvol"] = (double?)st["avgDvol"] ?? 0
            };
        }

        private JArray Ranked(string index, string period, int sign)
        {
            return new JArray(StatRows(index, period).Where(o => sign * (double)o["chgP"] > 0).OrderByDescending(o => sign * (double)o["chgP"]));
        }

        /// <summary>Stocks whose day high (low) reached the range's high (low) of data.json, the default range being the quote's 52-week one.</summary>
        private JArray Extremes(string index, bool high, string hiKey, string loKey)
        {
            return new JArray(Members(index).Where(s => high ? s.High >= ((double?)Stats(s)[hiKey] ?? s.Close * 1.3) : s.Low <= ((double?)Stats(s)[loKey] ?? s.Close * 0.7))
                .Select(s => StatRow(s, "FTD")));
        }

        /// <summary>The exchange's stocks grouped by the sector data.json gives them.</summary>
        private IEnumerable<IGrouping<string, Symbol>> Sectors(string exc)
        {
            return market.Symbols.Values.Where(s => s.Exc.Equals(exc, StringComparison.OrdinalIgnoreCase) && Stats(s)["sector"] != null).GroupBy(s => (string)Stats(s)["sector"]);
        }

        /// <summary>The exchange's stocks in bands of the day's change (MarketMapRootObject).</summary>
        private HttpResp MarketMap(HttpReq r, Match x)
        {
            var bands = new[] { Tuple.Create((int?)2, (int?)null, "Above 2%"), Tuple.Create((int?)0, (int?)2, "0% to 2%"), Tuple.Create((int?)-2, (int?)0, "-2% to 0%"), Tuple.Create((int?)null, (int?)-2, "Below -2%") };
            List<Symbol> stocks = market.Symbols.Values.Where(s => s.Exc.Equals(x.Groups[1].Value, StringComparison.OrdinalIgnoreCase)).ToList();
            return HttpResp.Json(new JObject
            {
                ["JsonData"] = new JArray(bands.Select(b =>
                {
                    List<JObject> rows = stocks.Where(s => (s.Ltp - s.Close) * 100 / s.Close is double p && (b.Item1 == null || p >= b.Item1) && (b.Item2 == null || p < b.Item2)).Select(s => new JObject
                    {
                        ["Exc"] = s.Exc, ["SName"] = s.Sym, ["EwCode"] = s.Code, ["Sector"] = Stats(s)["sector"], ["LTP"] = s.Ltp, ["Chng"] = Math.Round(s.Ltp - s.Close, 2),
                        ["PChng"] = Math.Round((s.Ltp - s.Close) * 100 / s.Close, 2), ["Vlm"] = s.Volume, ["TrnOvr"] = Math.Round(s.Volume * s.Ltp, 2)
                    }).ToList();
                    return new JObject { ["From"] = b.Item1, ["To"] = b.Item2, ["IsP"] = b.Item1 >= 0, ["DisplayText"] = b.Item3, ["Count"] = rows.Count, ["Stocks"] = new JArray(rows) };
                })),
                ["SuccessMessage"] = "OK"
            });
        }

        /// <summary>Net FII or DII investment (data.json "fiiDii", one net figure per day) by day, and summed by month and by year, newest first.</summary>
        private HttpResp FiiDii(HttpReq r, Match x)
        {
            List<JToken> days = (data["fiiDii"]?[(r.Q("ct") ?? "FII").ToUpper()] ?? new JArray()).OrderByDescending(d => (string)d["date"]).ToList();
            Func<Func<DateTime, string>, JObject> sum = key =>
            {
                var g = days.GroupBy(d => key(DateTime.Parse((string)d["date"]))).ToList();
                return new JObject { ["dt"] = new JArray(g.Select(k => k.Key)), ["prc"] = new JArray(g.Select(k => Math.Round(k.Sum(d => (double)d["net"]), 2))) };
            };
            return Reply(new JObject { ["daily"] = sum(d => d.ToString("dd-MM-yyyy")), ["monthly"] = sum(d => d.ToString("MMM-yyyy")), ["yearly"] = sum(d => d.ToString("yyyy")) });
        }

        /// <summary>Corporate actions (resLst/evLst) or results (resCal/resLst) between start and end, grouped by date; each row names the indices it belongs to and, for results, the model's price.</summary>
        private HttpResp Events(HttpReq r, Match x)
        {
            bool results = x.Groups[1].Value == "results";
            DateTime from = Date(r.Q("start")) ?? DateTime.MinValue, to = Date(r.Q("end")) ?? DateTime.MaxValue;
            // Each event's "day" counts from today, so the screen's Today/This Week ranges always hold some.
            Func<JToken, DateTime> day = e => DateTime.Today.AddDays((int)e["day"]);
            var days = (data["corpEvents"]?[x.Groups[1].Value] ?? new JArray()).Where(e => day(e) >= from && day(e) <= to && market.Find((string)e["sym"]) != null)
                .GroupBy(e => day(e).ToString("yyyy-MM-dd")).OrderBy(g => g.Key).Select(g => new JObject
                {
                    ["date"] = g.Key,
                    [results ? "resLst" : "evLst"] = new JArray(g.Select(e =>
                    {
                        Symbol s = market.Find((string)e["sym"]);
                        var row = (JObject)e.DeepClone();
                        row.Remove("day");
                        row["sym"] = s.Key;
                        row["dpName"] = row["syName"] = s.Sym;
                        row["coName"] = s.Name;
                        row["exc"] = s.Exc;
                        row["ltp"] = Market.F(s.Ltp);
                        row["chgP"] = Market.F((s.Ltp - s.Close) * 100 / s.Close);
                        row["indLst"] = new JArray(Indices().Where(i => i["members"].Any(m => (string)m == s.Key)).Select(i => i["sym"]));
                        return row;
                    }))
                });
            return Reply(new JObject { ["type"] = results ? "RESULTS" : "CORPACTIONS", [results ? "resCal" : "resLst"] = new JArray(days) });
        }

        /// <summary>Best (BULLISH) or worst (BEARISH) stocks of a month from each stock's past changes in that month (data.json "seasonality").</summary>
        private HttpResp Seasonality(HttpReq r, Match x)
        {
            bool bullish = x.Groups[1].Value == "BULLISH";
            HashSet<string> members = new HashSet<string>(Members(x.Groups[3].Value).Select(s => s.Key));
            var rows = (data["seasonality"] ?? new JArray()).Where(t => (int)t["month"] == int.Parse(x.Groups[2].Value) && members.Contains((string)t["sym"])).Select(SeasonRow)
                .Where(o => bullish == double.Parse((string)o["avgc"]) > 0).OrderByDescending(o => (bullish ? 1 : -1) * double.Parse((string)o["avgc"]));
            return Reply(new JObject { ["type"] = "SEASONALITY", ["lst"] = new JArray(rows) });
        }

        /// <summary>One stock's month statistics: years counted, positive years, the latest run of positive years, % positive, max, min and average change.</summary>
        private JObject SeasonRow(JToken t)
        {
            List<double> chg = t["chg"].Select(c => (double)c).ToList();
            int positive = chg.Count(c => c > 0);
            return new JObject
            {
                ["sym"] = t["sym"], ["dpNm"] = market.Find((string)t["sym"]).Sym, ["month"] = new DateTime(2000, (int)t["month"], 1).ToString("MMM"), ["tyc"] = chg.Count.ToString(), ["pnyc"] = positive.ToString(),
                ["cyc"] = (chg.Count - 1 - chg.FindLastIndex(c => c <= 0)).ToString(), ["prb"] = Market.F(positive * 100.0 / chg.Count),
                ["maxc"] = Market.F(chg.Max()), ["minc"] = Market.F(chg.Min()), ["avgc"] = Market.F(chg.Average())
            };
        }

        private JArray Indices()
        {
            return (JArray)data["indices"] ?? new JArray();
        }

        /// <summary>Each member's share of the index move (the index is the members' mean ratio to close): pullers (plist) and draggers (dlist).</summary>
        private HttpResp Contributors(HttpReq r, Match x)
        {
            string index = (string)r.Json["LData"]?["index"] ?? r.Q("index");
            JToken i = Indices().FirstOrDefault(t => (string)t["sym"] == index || (string)t["code"] == index);
            if (i == null)
            {
                return Error(404, "ECT0001", "No contributors for index " + index);
            }
            List<Symbol> m = Members((string)i["sym"]).ToList();
            List<JObject> rows = m.Select(s => new JObject { ["sym"] = s.Key, ["dpNm"] = s.Sym, ["ltp"] = s.Ltp, ["chgP"] = Math.Round((s.Ltp - s.Close) * 100 / s.Close, 2), ["cp"] = Market.F((double)i["close"] * (s.Ltp / s.Close - 1) / m.Count) }).ToList();
            return Reply(new JObject
            {
                ["plist"] = new JArray(rows.Where(o => double.Parse((string)o["cp"]) > 0).OrderByDescending(o => double.Parse((string)o["cp"]))),
                ["dlist"] = new JArray(rows.Where(o => double.Parse((string)o["cp"]) < 0).OrderBy(o => double.Parse((string)o["cp"])))
            });
        }

        #endregion

        #region Indices and derivatives

        private class Underlying
        {
            public string Name, Sym, Exc = "NFO";
            public int Lot, Index;
            public bool IsIndex;
            public double Close, Ltp, High, Low;
            public long Volume;
        }

        /// <summary>An index's value moves with its members: its close times their mean ratio of price to close.</summary>
        private Underlying IndexValue(JToken i, int n)
        {
            List<Symbol> m = i["members"].Select(k => market.Find((string)k)).Where(s => s != null).ToList();
            double close = (double)i["close"];
            Func<Func<Symbol, double>, double> at = f => Math.Round(close * (m.Count == 0 ? 1 : m.Average(s => f(s) / s.Close)), 2);
            return new Underlying { Name = (string)i["fno"], Sym = (string)i["sym"], Exc = Derivatives(i), Lot = (int?)i["lot"] ?? 1, Index = n, IsIndex = true, Close = close, Ltp = at(s => s.Ltp), High = at(s => s.High), Low = at(s => s.Low), Volume = m.Sum(s => s.Volume) };
        }

        /// <summary>The exchange of an index's derivatives: BFO for a BSE index, NFO for an NSE one.</summary>
        private static string Derivatives(JToken index)
        {
            return ((string)index["sym"]).EndsWith("_BSE") ? "BFO" : "NFO";
        }

        /// <summary>The underlyings of an exchange's derivatives: NFO's are the NSE indices with an F&amp;O name and the NSE stocks, BFO's the BSE indices with one (numbered from 90).</summary>
        private List<Underlying> Underlyings(string exc = "NFO")
        {
            var list = Indices().Where(i => i["fno"] != null && Derivatives(i) == exc).Select((i, n) => IndexValue(i, (exc == "BFO" ? 90 : 0) + n)).ToList();
            list.AddRange(market.Symbols.Values.Where(s => s.Exc == "NSE" && exc == "NFO").Select((s, n) => new Underlying
            {
                Name = s.Sym, Sym = s.Key, Lot = (int?)Stats(s)["lot"] ?? s.Lot, Index = list.Count + n, Close = s.Close, Ltp = s.Ltp, High = s.High, Low = s.Low, Volume = s.Volume
            }));
            return list;
        }

        /// <summary>The index rows of multiquote (MulQtSyLst), for the indices strip.</summary>
        private JObject IndexQuoteRow(string key)
        {
            JToken i = Indices().FirstOrDefault(x => (string)x["sym"] == key);
            if (i == null)
            {
                return null;
            }
            Underlying u = IndexValue(i, 0);
            return new JObject
            {
                ["sym"] = u.Sym, ["dpNm"] = i["dpName"], ["exc"] = u.Sym.Split('_').Last(), ["asTyp"] = "INDEX", ["ltp"] = Market.F(u.Ltp), ["o"] = Market.F(u.Close), ["h"] = Market.F(u.High),
                ["l"] = Market.F(u.Low), ["c"] = Market.F(u.Close), ["chg"] = Market.F(u.Ltp - u.Close), ["chgP"] = Market.F((u.Ltp - u.Close) * 100 / u.Close), ["vol"] = u.Volume.ToString(), ["ltt"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")
            };
        }

        /// <summary>An index's touchline as the stream's quote3 / miniquote carry it.</summary>
        private JObject IndexStreamQuote(string key)
        {
            JToken i = Indices().FirstOrDefault(x => (string)x["sym"] == key);
            if (i == null)
            {
                return null;
            }
            Underlying u = IndexValue(i, 0);
            return new JObject
            {
                ["a0"] = Market.F(u.Close), ["a1"] = Market.F(u.High), ["a2"] = Market.F(u.Low), ["a3"] = Market.F(u.Close), ["a9"] = Market.F(u.Ltp), ["b2"] = u.Volume.ToString(),
                ["b6"] = Market.F(u.Ltp - u.Close), ["b7"] = Market.F((u.Ltp - u.Close) * 100 / u.Close), ["d5"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), ["z3"] = key
            };
        }

        /// <summary>The last Thursdays of this month (or the next, once it has passed) and the two months after.</summary>
        private static List<DateTime> Expiries()
        {
            var list = new List<DateTime>();
            for (DateTime m = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); list.Count < 3; m = m.AddMonths(1))
            {
                DateTime d = m.AddMonths(1).AddDays(-1);
                d = d.AddDays(-(((int)d.DayOfWeek - (int)DayOfWeek.Thursday + 7) % 7));
                if (d >= DateTime.Today)
                {
                    list.Add(d);
                }
            }
            return list;
        }

        /// <summary>The expiry a request names (any date form), else the nearest one after it.</summary>
        private static DateTime Expiry(string date)
        {
            DateTime.TryParse(Uri.UnescapeDataString(date ?? "").Trim(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime d);
            DateTime found = Expiries().FirstOrDefault(e => e >= d.Date);
            return found == default(DateTime) ? Expiries().Last() : found;
        }

        private static double Step(double close)
        {
            return close >= 10000 ? 100 : close >= 2000 ? 50 : close >= 500 ? 20 : 10;
        }

        private static List<double> Strikes(Underlying u)
        {
            double atm = Math.Round(u.Close / Step(u.Close)) * Step(u.Close);
            return Enumerable.Range(-5, 11).Select(k => atm + k * Step(u.Close)).ToList();
        }

        /// <summary>A future at cost of carry; an option at intrinsic value plus a time value that fades away from the strike.</summary>
        private static double Price(double spot, DateTime expiry, double strike, string typ, int daysBack = 0)
        {
            double days = (expiry - DateTime.Today).TotalDays + daysBack;
            if (typ == null)
            {
                return Math.Round(spot * (1 + 0.07 * days / 365) * 20) / 20;
            }
            double intrinsic = Math.Max(0, typ == "CE" ? spot - strike : strike - spot);
            double time = spot * 0.004 * Math.Sqrt(days + 1) * Math.Exp(-Math.Abs(spot - strike) / (spot * 0.05));
            return Math.Max(0.05, Math.Round((intrinsic + time) * 20) / 20);
        }

        private static int Code(Underlying u, DateTime expiry, double strike, string typ, List<double> strikes)
        {
            int e = Expiries().IndexOf(expiry);
            return 50000 + u.Index * 1000 + e * 100 + (typ == null ? 0 : 1 + strikes.IndexOf(strike) * 2 + (typ == "PE" ? 1 : 0));
        }

        private static string TrdSym(Underlying u, DateTime expiry, double strike, string typ)
        {
            return u.Name + expiry.ToString("yyMMM").ToUpper() + (typ == null ? "FUT" : strike.ToString("0") + typ);
        }

        /// <summary>A future (typ null) or option row with every field the derivatives POCOs read; open interest and volume follow from the contract.</summary>
        private JObject DerivRow(Underlying u, DateTime expiry, double? strike, string typ)
        {
            List<double> strikes = Strikes(u);
            int code = Code(u, expiry, strike ?? 0, typ, strikes);
            double ltp = Price(u.Ltp, expiry, strike ?? 0, typ), close = Price(u.Close, expiry, strike ?? 0, typ, 1);
            double oi = ((code * 7919L) % 90 + 10) * u.Lot * 100, oiChg = Math.Round(oi * ((code % 9) - 4) / 40);
            double chgP = Math.Round((ltp - close) * 100 / close, 2);
            // An option's IV against a price of its underlying: against the spot (the underlying's price) and against the
            // future (the underlying's future of the same expiry).
            Func<double, double> ivAt = und => typ == null ? 0 : Math.Round(100 * Math.Max(0.05, ltp - Math.Max(0, typ == "CE" ? und - strike.Value : strike.Value - und)) / (und * 0.4 * Math.Sqrt(((expiry - DateTime.Today).TotalDays + 1) / 365)), 2);
            double iv = ivAt(u.Ltp), ivFut = ivAt(Price(u.Ltp, expiry, 0, null));
            long lots = (code * 31) % 50 * 10 + u.Volume;
            bool atm = strike != null && Math.Abs(strike.Value - u.Ltp) <= Step(u.Close) / 2;
            return new JObject
            {
                ["sym"] = code + "_" + u.Exc, ["trdSym"] = TrdSym(u, expiry, strike ?? 0, typ), ["dpNm"] = TrdSym(u, expiry, strike ?? 0, typ), ["instNm"] = u.Name, ["undNm"] = u.Name,
                ["ltp"] = ltp, ["c"] = close, ["o"] = close, ["bidPr"] = Math.Max(0.05, ltp - 0.05), ["askPr"] = ltp + 0.05, ["bdSz"] = u.Lot * 10, ["akSz"] = u.Lot * 12, ["chg"] = Math.Round(ltp - close, 2), ["chgP"] = chgP, ["prcChgP"] = chgP,
                ["h"] = Math.Max(ltp, Price(u.High, expiry, strike ?? 0, typ)), ["l"] = Math.Min(ltp, Price(u.Low, expiry, strike ?? 0, typ)),
                ["vol"] = lots, ["lts"] = lots, ["lot"] = u.Lot, ["opInt"] = oi, ["opIntChg"] = oiChg, ["opIntChgP"] = Math.Round(oiChg * 100 / (oi - oiChg), 2),
                ["stkPrc"] = strike ?? 0, ["opTyp"] = typ ?? "XX", ["cat"] = atm ? "ATM" : (typ == "CE") == (strike < u.Ltp) ? "ITM" : "OTM",
                ["ltpivspt"] = iv, ["ltpivfut"] = ivFut, ["askivspt"] = iv, ["askivfut"] = ivFut, ["bidivspt"] = iv, ["bidivfut"] = ivFut
            };
        }

        private IEnumerable<JObject> Options(DateTime expiry, string typ, bool? index, string exc = "NFO")
        {
            return Underlyings(exc).Where(u => index == null || u.IsIndex == index).SelectMany(u => Strikes(u).Select(k => DerivRow(u, expiry, k, typ)));
        }

        private JObject Rollover(Underlying u)
        {
            JObject near = DerivRow(u, Expiries()[0], null, null), next = DerivRow(u, Expiries()[1], null, null);
            double cost = Math.Round((double)next["ltp"] - (double)near["ltp"], 2);
            near["rlOvrP"] = Math.Round((double)next["opInt"] * 100 / ((double)near["opInt"] + (double)next["opInt"]), 2);
            near["rlOvrCst"] = cost;
            near["rlOvrCstP"] = Math.Round(cost * 100 / (double)near["ltp"], 2);
            return near;
        }

        private HttpResp FutureList(HttpReq r, Match x)
        {
            DateTime expiry = Expiry(x.Groups[3].Value);
            IEnumerable<JObject> rows = Underlyings().Where(u => u.IsIndex == (x.Groups[2].Value == "FUTIDX")).Select(u => DerivRow(u, expiry, null, null));
            switch (x.Groups[1].Value)
            {
                case "gainers":
                    rows = rows.Where(o => (double)o["chgP"] > 0).OrderByDescending(o => (double)o["chgP"]);
                    break;
                case "losers":
                    rows = rows.Where(o => (double)o["chgP"] < 0).OrderBy(o => (double)o["chgP"]);
                    break;
                default:
                    rows = rows.OrderByDescending(o => (double)o["vol"]);
                    break;
            }
            return Reply(new JObject { ["lst"] = new JArray(rows) });
        }

        /// <summary>
        /// Near-month futures by open-interest build-up: long build-up (price and OI up), short build-up (price down, OI
        /// up), long unwinding (both down), short covering (price up, OI down). GET: one kind (oiTyp) at an expiry (exp)
        /// as "oi"; POST: all four in the old envelope.
        /// </summary>
        private HttpResp OiAnalysis(HttpReq r, Match x)
        {
            DateTime expiry = Expiry(r.Q("exp"));
            var kinds = new Dictionary<string, Func<double, double, bool>>
            {
                ["longbuildup"] = (p, oi) => p > 0 && oi > 0, ["shortbuildup"] = (p, oi) => p < 0 && oi > 0,
                ["longunwinding"] = (p, oi) => p < 0 && oi < 0, ["shortcovering"] = (p, oi) => p > 0 && oi < 0
            };
            List<JObject> rows = Underlyings().Select(u => DerivRow(u, expiry, null, null)).ToList();
            Func<string, JArray> kind = k => new JArray(rows.Where(o => kinds[k]((double)o["chgP"], (double)o["opIntChg"])).Select(o => new JObject(o)
            {
                ["cName"] = o["instNm"], ["sName"] = o["instNm"], ["dpName"] = o["dpNm"], ["tSym"] = o["trdSym"], ["chgOIP"] = o["opIntChgP"], ["dExpDt"] = expiry.ToString("dd MMM''yy"),
                ["dInsTyp"] = Indices().Any(i => (string)i["fno"] == (string)o["instNm"]) ? "FUTIDX" : "FUTSTK", ["exc"] = "NFO", ["lsz"] = o["lot"].ToString(), ["tsz"] = "0.05", ["aTyp"] = "FUTURE"
            }));
            if (r.Method == "POST")
            {
                return Envelope("OIAnalysis", new JObject { ["lBUp"] = kind("longbuildup"), ["sBUp"] = kind("shortbuildup"), ["lUwdg"] = kind("longunwinding"), ["sCvrg"] = kind("shortcovering") });
            }
            return kinds.ContainsKey(r.Q("oiTyp") ?? "") ? Reply(new JObject { ["oi"] = kind(r.Q("oiTyp")) }) : Error(400, "EOI0001", "Unknown oiTyp " + r.Q("oiTyp"));
        }

        /// <summary>
        /// The future of one underlying (an F&amp;O name, or an index's display name as SENSEX) at an expiry (exp), day by
        /// day over the last ten weekdays: its open interest, which grew by the day's change each day, and its price at
        /// cost of carry on the spot of that day (the close before today).
        /// </summary>
        private HttpResp OiTrend(HttpReq r, Match x)
        {
            string name = r.Q("underlying") ?? "";
            Underlying u = Underlyings().FirstOrDefault(v => v.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                ?? Indices().Where(i => ((string)i["dpName"]).Equals(name, StringComparison.OrdinalIgnoreCase)).Select(i => IndexValue(i, 90)).FirstOrDefault();
            if (u == null)
            {
                return Error(404, "EOT0001", "No future OI trend for " + name);
            }
            DateTime expiry = Expiry(r.Q("exp"));
            JObject fut = DerivRow(u, expiry, null, null);
            var rows = new JArray();
            DateTime day = DateTime.Today;
            for (int k = 0; rows.Count < 10; day = day.AddDays(-1))
            {
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                {
                    continue;
                }
                double oi = Math.Max(u.Lot, (double)fut["opInt"] - k * (double)fut["opIntChg"]);
                rows.Insert(0, new JObject { ["dt"] = day.ToString("yyyy-MM-dd"), ["opInt"] = oi, ["prc"] = k == 0 ? (double)fut["ltp"] : Price(u.Close, expiry, 0, null, (DateTime.Today - day).Days) });
                k++;
            }
            return Reply(new JObject { ["oiTrnd"] = rows });
        }

        /// <summary>The chain of one underlying (by F&O name, stock name or symbol) at an expiry, one row per strike as OptOpChn reads it.</summary>
        private HttpResp Chain(string name, string date, Func<Underlying, DateTime, List<JObject>, HttpResp> then)
        {
            Underlying u = Underlyings().FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase) || x.Sym == name);
            if (u == null)
            {
                return Error(404, "EOC0001", "No option chain for " + name);
            }
            DateTime expiry = Expiry(date);
            List<JObject> rows = Strikes(u).Select(k =>
            {
                JObject c = DerivRow(u, expiry, k, "CE"), p = DerivRow(u, expiry, k, "PE");
                Func<JObject, JObject> dtl = o => new JObject { ["dExpDt"] = expiry.ToString("dd MMM yyyy"), ["dInsTyp"] = u.IsIndex ? "OPTIDX" : "OPTSTK", ["tSym"] = o["trdSym"], ["sym"] = o["sym"], ["opTyp"] = o["opTyp"], ["stkPrc"] = k.ToString("0.00") };
                return new JObject
                {
                    ["stkPrc"] = k, ["exc"] = "NFO", ["aTyp"] = "OPTION", ["nTM"] = c["cat"].ToString() == "ATM", ["cSymDtl"] = dtl(c), ["pSymDtl"] = dtl(p),
                    ["cLTP"] = c["ltp"], ["cChg"] = c["chg"], ["cChgP"] = c["chgP"], ["cOI"] = c["opInt"], ["cChgOI"] = c["opIntChg"], ["cRow"] = c,
                    ["pLTP"] = p["ltp"], ["pChg"] = p["chg"], ["pChgP"] = p["chgP"], ["pOI"] = p["opInt"], ["pChgOI"] = p["opIntChg"], ["pRow"] = p
                };
            }).ToList();
            return then(u, expiry, rows);
        }

        /// <summary>The strike at which option writers pay out least at expiry.</summary>
        private static double MaxPain(List<JObject> chain)
        {
            return chain.Select(o => (double)o["stkPrc"]).OrderBy(k => Pain(chain, k)).First();
        }

        /// <summary>What option writers pay out if the underlying expires at k.</summary>
        private static double Pain(List<JObject> chain, double k)
        {
            return chain.Sum(o => (double)o["cOI"] * Math.Max(0, k - (double)o["stkPrc"]) + (double)o["pOI"] * Math.Max(0, (double)o["stkPrc"] - k));
        }

        private HttpResp OptionChain(HttpReq r, Match x)
        {
            JToken q = r.Json["request"]?["data"] ?? r.Json;
            return Chain((string)q["sym"] ?? (string)q["uSymCd"], (string)q["ecpdt"], (u, e, c) =>
            {
                foreach (JObject o in c)
                {
                    o.Remove("cRow");
                    o.Remove("pRow");
                }
                return HttpResp.Json(new JObject
                {
                    ["response"] = new JObject
                    {
                        ["svcName"] = "OptionChain", ["infoID"] = "0", ["msgID"] = Guid.NewGuid().ToString(), ["serverTime"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                        ["LTP"] = u.Ltp, ["Chg"] = Math.Round(u.Ltp - u.Close, 2), ["ChgPer"] = Math.Round((u.Ltp - u.Close) * 100 / u.Close, 2), ["data"] = new JObject { ["opChn"] = new JArray(c) }
                    }
                });
            });
        }

        /// <summary>The option chart's chain (optinchartData): future, spot, PCR, max pain and per strike the call and put quotes, the pain at that strike and the mean IV (skew), all as strings.</summary>
        private HttpResp OptionChart(HttpReq r, Match x)
        {
            return Chain(x.Groups[2].Value, x.Groups[3].Value, (u, e, c) =>
            {
                JObject fut = DerivRow(u, e, null, null);
                Func<JObject, JObject> qt = o => new JObject(o.Properties().Where(p => p.Value.Type != JTokenType.Object).Select(p => new JProperty(p.Name, p.Value.ToString())));
                double pcr = Math.Round(c.Sum(o => (double)o["pOI"]) / c.Sum(o => (double)o["cOI"]), 2);
                return Reply(new JObject
                {
                    ["type"] = "OPTIONCHAIN", ["exc"] = x.Groups[4].Value, ["maxPn"] = MaxPain(c).ToString("0.00"), ["pcr"] = pcr.ToString("0.00"),
                    ["ftObj"] = new JObject { ["sym"] = fut["sym"], ["exp"] = e.ToString("dd MMM yyyy"), ["ltp"] = fut["ltp"].ToString(), ["chg"] = fut["chg"].ToString(), ["chgP"] = fut["chgP"].ToString() },
                    ["spObj"] = new JObject { ["ltp"] = Market.F(u.Ltp), ["chg"] = Market.F(u.Ltp - u.Close), ["chgP"] = Market.F((u.Ltp - u.Close) * 100 / u.Close) },
                    ["opChn"] = new JArray(c.Select(o => new JObject
                    {
                        ["stkPrc"] = ((double)o["stkPrc"]).ToString("0.00"), ["ATM"] = o["nTM"], ["pcr"] = Math.Round((double)o["pOI"] / (double)o["cOI"], 2).ToString("0.00"),
                        ["optPn"] = Pain(c, (double)o["stkPrc"]).ToString("0"), ["vtySkw"] = Math.Round(((double)o["cRow"]["ltpivspt"] + (double)o["pRow"]["ltpivspt"]) / 2, 2).ToString("0.00"),
                        ["ceQt"] = qt((JObject)o["cRow"]), ["peQt"] = qt((JObject)o["pRow"])
                    }))
                });
            });
        }

        /// <summary>
        /// The custom option chart's history of one strike (customchartData): the underlying walks back from its price
        /// bar by bar (seeded by data.json's seed, the underlying and the interval), each bar's call and put are priced
        /// from it as the chain prices them, and the open interest builds up to the chain's over the bars.
        /// </summary>
        private HttpResp OptionHistory(HttpReq r, Match x)
        {
            string iv = x.Groups[1].Value;
            double strike;
            double.TryParse(Uri.UnescapeDataString(x.Groups[5].Value), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out strike);
            return Chain(x.Groups[3].Value, x.Groups[4].Value, (u, e, c) =>
            {
                int minutes = ChartMinutes[iv], n = 60;
                var rnd = new Random((int)data["seed"] ^ (u.Name + "/" + iv).Aggregate(17, (h, ch) => h * 31 + ch));
                var spots = new List<double> { u.Ltp };
                var times = new List<DateTime> { ChartSlot(iv, minutes, DateTime.Now) };
                while (spots.Count < n)
                {
                    spots.Insert(0, Math.Round(spots[0] * (1 + (rnd.NextDouble() - 0.5) * 0.004 * Math.Sqrt(minutes)), 2));
                    times.Insert(0, ChartSlot(iv, minutes, times[0].AddMinutes(-1)));
                }
                Func<string, JObject> side = typ =>
                {
                    JObject now = DerivRow(u, e, strike, typ);
                    double oi = (double)now["opInt"], oiChg = (double)now["opIntChg"];
                    var close = spots.Select(sp => Price(sp, e, strike, typ)).ToList();
                    double years = Math.Sqrt(((e - DateTime.Today).TotalDays + 1) / 365);
                    return new JObject
                    {
                        ["open"] = new JArray(close), ["high"] = new JArray(close), ["low"] = new JArray(close), ["close"] = new JArray(close),
                        ["iv"] = new JArray(close.Select((p, i) => Math.Round(100 * Math.Max(0.05, p - Math.Max(0, typ == "CE" ? spots[i] - strike : strike - spots[i])) / (spots[i] * 0.4 * years), 2))),
                        ["oi"] = new JArray(close.Select((p, i) => Math.Round(oi - oiChg * (n - 1 - i) / (n - 1)))),
                        ["vol"] = new JArray(close.Select((p, i) => rnd.Next(10, 200) * u.Lot))
                    };
                };
                return Reply(new JObject
                {
                    ["type"] = "CHART", ["ltt"] = new JArray(times.Select(t => t.ToString("yyyy-MM-dd HH:mm:ss"))), ["ce"] = side("CE"), ["pt"] = side("PE"),
                    ["spObj"] = new JObject { ["sym"] = u.Sym, ["ltp"] = Market.F(u.Ltp), ["chg"] = Market.F(u.Ltp - u.Close), ["chgP"] = Market.F((u.Ltp - u.Close) * 100 / u.Close) }
                });
            });
        }

        /// <summary>The contract file's NFO or BFO row of a code_NFO or code_BFO key as a symbol of the price model, priced by DerivRow (with its underlying's price as spot) from then on.</summary>
        private Symbol Contract(string key)
        {
            string exc = key.EndsWith("_NFO") ? "NFO" : key.EndsWith("_BFO") ? "BFO" : null;
            if (exc == null)
            {
                return null;
            }
            foreach (Underlying u in Underlyings(exc))
            {
                List<double> strikes = Strikes(u);
                foreach (DateTime e in Expiries())
                {
                    foreach (double? k in new double?[] { null }.Concat(strikes.Select(s => (double?)s)))
                    {
                        foreach (string typ in k == null ? new string[] { null } : new[] { "CE", "PE" })
                        {
                            int code = Code(u, e, k ?? 0, typ, strikes);
                            if (code + "_" + exc == key)
                            {
                                Func<JObject> row = () =>
                                {
                                    Underlying und = Underlyings(exc).Single(v => v.Index == u.Index);
                                    return new JObject(DerivRow(und, e, k, typ)) { ["spot"] = und.Ltp };
                                };
                                JObject now = row();
                                return new Symbol
                                {
                                    Code = code.ToString(), Exc = exc, Sym = TrdSym(u, e, k ?? 0, typ), Name = u.Name, Lot = u.Lot, Deriv = row,
                                    Ltp = (double)now["ltp"], Open = (double)now["o"], High = (double)now["h"], Low = (double)now["l"], Close = (double)now["c"]
                                };
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>The NFO part of the contract file (ContractFileCaching.getNFO_data): type, name, expiry in seconds from 1980, CE/PE/XX, code, strike and tick in paise, trading symbol, lot.</summary>
        private IEnumerable<string> NfoContracts()
        {
            var rows = new List<string> { "InstType,Symbol,Expiry,OptType,Code,Strike,TrdSym,Lot,Tick" };
            foreach (Underlying u in Underlyings())
            {
                List<double> strikes = Strikes(u);
                foreach (DateTime e in Expiries())
                {
                    long secs = (long)(e - new DateTime(1980, 1, 1)).TotalSeconds;
                    foreach (double? k in new double?[] { null }.Concat(strikes.Select(s => (double?)s)))
                    {
                        foreach (string typ in k == null ? new string[] { null } : new[] { "CE", "PE" })
                        {
                            string inst = (k == null ? "FUT" : "OPT") + (u.IsIndex ? "IDX" : "STK");
                            rows.Add($"{inst},{u.Name},{secs},{typ ?? "XX"},{Code(u, e, k ?? 0, typ, strikes)},{(k ?? 0) * 100},{TrdSym(u, e, k ?? 0, typ)},{u.Lot},5");
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// The BFO part of the contract file (ContractFileCaching.getBFO_data): the futures (IF) and options (IO) of the BFO
        /// underlyings (Sensex) at the three expiries, one comma row of 55 columns each: code, type, name, expiry
        /// dd-MMM-yyyy, strike in paise, CE/PE/XX, lot, tick in paise and trading symbol at the columns the program reads.
        /// </summary>
        private IEnumerable<string> BfoContracts()
        {
            var rows = new List<string> { "header" };
            foreach (Underlying u in Underlyings("BFO"))
            {
                List<double> strikes = Strikes(u);
                foreach (DateTime e in Expiries())
                {
                    foreach (double? k in new double?[] { null }.Concat(strikes.Select(s => (double?)s)))
                    {
                        foreach (string typ in k == null ? new string[] { null } : new[] { "CE", "PE" })
                        {
                            var f = new string[55];
                            f[0] = Code(u, e, k ?? 0, typ, strikes).ToString();
                            f[2] = k == null ? "IF" : "IO";
                            f[4] = u.Name;
                            f[6] = e.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture).ToUpper();
                            f[7] = ((k ?? 0) * 100).ToString();
                            f[8] = typ ?? "XX";
                            f[30] = u.Lot.ToString();
                            f[32] = "5";
                            f[53] = TrdSym(u, e, k ?? 0, typ);
                            f[54] = "N";
                            rows.Add(string.Join(",", f));
                        }
                    }
                }
            }
            return rows;
        }

        #endregion
    }
}
