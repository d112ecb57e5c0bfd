// Stand-in for the broker's funds services (bank details, pay-in through a stand-in payment page, payouts with
// their history, UPI ids, SPAN margin, margin files) and for the special order kinds (cover, bracket, basket,
// GTC/GTD, equity SIP, AMO status, charges preview). Holds only the calls the program makes; answers are computed
// from the request, the account's state and data.json's "funds" (bank accounts and UPI ids per user).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public partial class Services
    {
        /// <summary>A pay-in or payout request of one account.</summary>
        private class Transfer
        {
            public string InstNo, ReqTyp, Sts = "PENDING", Rmk, PayMd, BnkName, BnkAccNo, BrcName, Upi;
            public double Amt;
            public DateTime Time = DateTime.Now;
        }

        private class FundState
        {
            public readonly List<Transfer> Transfers = new List<Transfer>();
            public readonly List<JObject> Upis = new List<JObject>();
            public readonly List<JObject> Sips = new List<JObject>();
        }

        private readonly Dictionary<Account, FundState> funds = new Dictionary<Account, FundState>();
        private int nextFundId = 5000;

        /// <summary>Margin rates (SPAN, exposure) per instrument kind, the kind read from the exchange.</summary>
        private static readonly Dictionary<string, double[]> MarginRates = new Dictionary<string, double[]>
        {
            ["EQ"] = new[] { 0.20, 0.05 }, ["FUT"] = new[] { 0.10, 0.03 }, ["CUR"] = new[] { 0.03, 0.01 }
        };

        private void FundsRoutes()
        {
            Route(@"/eq/fund/bankdetails/v1/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, PayoutBanks));
            Route(@"/eq/fund/bankdetails/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, PayinBanks));
            Route(@"/eq/fund/max/payout/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => new JObject { ["type"] = "MAX_PAYOUT", ["maxPytAmt"] = Market.F(Math.Max(0, market.Available(a))) }));
            Route(@"/eq/fund/(addpayout|modifypayout|cancelpayout)/([^/]+)$", Payout);
            Route(@"/eq/fund/transferstatus/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => TransferStatus(a, r)));
            Route(@"/eq/fund/verify/transferstatus/([^/]+)$", (r, x) => Info(Book(r, x.Groups[1].Value, a => VerifyPayin(a, (string)r.Json["iNo"])), "No such pay-in " + (string)r.Json["iNo"]));
            Route(@"/eq/fund/paymentgatewayurl/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => PayinUrl(a, r)));
            Route(@"/payin/([^/]+)$", PaymentPage);
            Route(@"/eq/fund/upi/(primary/)?([^/]+)$", (r, x) => Book(r, x.Groups[2].Value, a => UpiChange(a, r, x.Groups[1].Length > 0)));
            Route(@"/eq/span/calculate$", (r, x) => Reply(Span(r.Json)));
            Route(@"/api/margintradingfiles/getdata$", (r, x) => Authed(r, a => HttpResp.Json(MarginFile(r.Q("filetype")))));
            Route(@"/trade-services/Trade/GetTriggerPriceRange/1\.0\.0$", (r, x) => TriggerRange(market.Find((string)r.Json["sym"])));
            Route(@"/eq/trade/brokerage/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => Charges(r.Json)));
            Route(@"/eq/trade/amostatus/([^/]+)$", (r, x) => Reply(new JObject { ["type"] = "AMO_STATUS", ["sts"] = AmoOpen(DateTime.UtcNow) ? "true" : "false" }));
            Route(@"/trade-services/Trade/(PlaceTrade|ModifyCoverTrade|ExitCoverTrade)/1\.0\.0$", (r, x) => Authed(r, a => x.Groups[1].Value == "ExitCoverTrade"
                ? Envelope("ExitCoverTrade", CoverTrade(a, x.Groups[1].Value, r.Json)) : Reply(CoverTrade(a, x.Groups[1].Value, r.Json))));
            Route(@"/eq/trade/(placebrackettrade/v1|exitbrackettrade|basketorder|placegtcgtdtrade|placesip|cancelsip)/([^/]+)$", SpecialTrade);
            Route(@"/trade-services/EQSIP/EQSIPBook/1\.0\.0$", (r, x) => Authed(r, a => Envelope("EQSIPBook", new JObject { ["spreq"] = new JArray(Fund(a).Sips) })));
        }

        private FundState Fund(Account a)
        {
            lock (funds)
            {
                if (!funds.TryGetValue(a, out FundState f))
                {
                    funds[a] = f = new FundState();
                    foreach (JObject u in data["funds"]?[a.Uid]?["upis"] ?? new JArray())
                    {
                        f.Upis.Add(new JObject { ["upid"] = "U" + (++nextFundId), ["upi"] = u["upi"], ["bankaccountnumber"] = u["bnkAccNo"], ["isprimary"] = (bool?)u["primary"] ?? false, ["valid"] = true });
                    }
                }
                return f;
            }
        }

        private IEnumerable<JObject> Banks(Account a)
        {
            return (data["funds"]?[a.Uid]?["banks"] ?? new JArray()).OfType<JObject>();
        }

        #region Bank details, pay-in and payout

        /// <summary>Pay-in bank list (AddFundsData): accounts, UPI ids, ledger and the free cash.</summary>
        private JObject PayinBanks(Account a)
        {
            FundState f = Fund(a);
            lock (f)
            {
                var upis = new JArray(f.Upis.Select(u => { var c = (JObject)u.DeepClone(); c["bankid"] = BankId(a, (string)u["bankaccountnumber"]); return c; }));
                return new JObject
                {
                    ["type"] = "BANK_DETAILS", ["lim"] = Market.F(market.Available(a)), ["brk"] = "", ["bodMsg"] = "",
                    ["bnkAcs"] = new JArray(Banks(a).Select(b => new JObject
                    {
                        ["bankid"] = BankId(a, (string)b["bnkAccNo"]), ["bnkAccNo"] = b["bnkAccNo"], ["bnkCode"] = b["bnkCode"], ["bnkName"] = b["bnkName"], ["brcName"] = b["brcName"],
                        ["fndTrsAvl"] = true, ["upiAvl"] = true, ["upiintent"] = false, ["upiqr"] = false
                    })),
                    ["upis"] = upis, ["ldgrs"] = new JArray(new JObject { ["ldgrId"] = "EQ", ["ldgrNm"] = "Equity" }),
                    ["pndPayout"] = f.Transfers.Any(t => t.ReqTyp == "PAYOUT" && t.Sts == "PENDING"), ["payinMntFlg"] = false, ["payoutMntFlg"] = false
                };
            }
        }

        private int BankId(Account a, string accNo)
        {
            return Banks(a).ToList().FindIndex(b => (string)b["bnkAccNo"] == accNo) + 1;
        }

        /// <summary>Payout bank list (PayoutData): details is the bank list as a JSON string; none while a payout is pending.</summary>
        private JObject PayoutBanks(Account a)
        {
            FundState f = Fund(a);
            bool pending;
            lock (f)
            {
                pending = f.Transfers.Any(t => t.ReqTyp == "PAYOUT" && t.Sts == "PENDING");
            }
            var details = new JObject { ["bodFlg"] = false, ["bodMsg"] = "" };
            if (pending)
            {
                details["pendingMsg"] = "A withdrawal request is already pending. Edit or cancel it from the transfer history.";
            }
            else
            {
                details["bnkAcs"] = new JArray(Banks(a).Select(b => new JObject { ["bankName"] = b["bnkName"], ["bankBranchName"] = b["brcName"], ["bankAccountNo"] = b["bnkAccNo"], ["ifsc"] = b["ifsc"] }));
            }
            return new JObject { ["lim"] = Market.F(Math.Max(0, market.Available(a))), ["details"] = details.ToString(Newtonsoft.Json.Formatting.None) };
        }

        /// <summary>
        /// addpayout {accno,bankname,branch,remarks,amnt,ifsc} takes the amount from the cash at once; modifypayout
        /// {iNo,amt,remark} and cancelpayout {iNo} change or return it while the request is pending.
        /// </summary>
        private HttpResp Payout(HttpReq r, Match x)
        {
            string verb = x.Groups[1].Value.ToLower();
            return Book(r, x.Groups[2].Value, a =>
            {
                JObject b = r.Json;
                FundState f = Fund(a);
                lock (f)
                {
                    double free = Math.Max(0, market.Available(a));
                    if (verb == "addpayout")
                    {
                        double amt = Market.ToDouble(b["amnt"]);
                        if (amt <= 0 || amt > free)
                        {
                            return Message("Amount entered exceeds your available balance", "false");
                        }
                        var t = new Transfer { InstNo = "PO" + (++nextFundId), ReqTyp = "PAYOUT", Amt = amt, Rmk = (string)b["remarks"], PayMd = "NEFT", BnkName = (string)b["bankname"], BnkAccNo = (string)b["accno"], BrcName = (string)b["branch"] };
                        f.Transfers.Add(t);
                        a.Cash -= amt;
                        return Message($"Withdrawal request of Rs. {Market.F(amt)} placed (instruction {t.InstNo})", "true");
                    }
                    Transfer p = f.Transfers.FirstOrDefault(t => t.InstNo == (string)b["iNo"] && t.ReqTyp == "PAYOUT");
                    if (p == null || p.Sts != "PENDING")
                    {
                        return Message("No pending withdrawal " + (string)b["iNo"], "false");
                    }
                    if (verb == "cancelpayout")
                    {
                        p.Sts = "CANCELLED";
                        a.Cash += p.Amt;
                        return Message("Withdrawal request " + p.InstNo + " cancelled", "true");
                    }
                    double newAmt = Market.ToDouble(b["amt"]);
                    if (newAmt <= 0 || newAmt > free + p.Amt)
                    {
                        return Message("Amount entered exceeds your available balance", "false");
                    }
                    a.Cash += p.Amt - newAmt;
                    p.Amt = newAmt;
                    p.Rmk = (string)b["remark"] ?? p.Rmk;
                    return Message($"Withdrawal request {p.InstNo} changed to Rs. {Market.F(newAmt)}", "true");
                }
            });
        }

        private static JObject Message(string msg, string sts)
        {
            return new JObject { ["type"] = "FUNDS", ["msg"] = msg, ["sts"] = sts };
        }

        /// <summary>transferstatus ?rTyp=PAYIN|PAYOUT&amp;sDt&amp;eDt (MM/dd/yyyy): the account's requests of that kind in the range.</summary>
        private JObject TransferStatus(Account a, HttpReq r)
        {
            string[] formats = { "MM/dd/yyyy", "yyyy-MM-dd", "dd/MM/yyyy" };
            DateTime from = DateTime.TryParseExact(r.Q("sDt"), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d1) ? d1 : DateTime.MinValue;
            DateTime to = DateTime.TryParseExact(r.Q("eDt"), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d2) ? d2 : DateTime.MaxValue.Date;
            string kind = (r.Q("rTyp") ?? "").ToUpper();
            FundState f = Fund(a);
            lock (f)
            {
                return new JObject
                {
                    ["type"] = "TRANSFER_STATUS", ["lim"] = Market.F(market.Available(a)),
                    ["trnSt"] = new JArray(f.Transfers.Where(t => t.ReqTyp == kind && t.Time.Date >= from && t.Time.Date <= to).Select(t => new JObject
                    {
                        ["bnkAccNo"] = t.BnkAccNo, ["bnkName"] = t.BnkName, ["brcName"] = t.BrcName, ["instNo"] = t.InstNo, ["ldgrNm"] = "Equity",
                        ["payMd"] = t.PayMd, ["refNo"] = t.Sts == "SUCCESS" ? "REF" + t.InstNo : "", ["reqTyp"] = t.ReqTyp, ["rmk"] = t.Rmk, ["seg"] = "EQ",
                        ["sts"] = t.Sts, ["dt"] = t.Time.ToString("dd/MM/yyyy"), ["tm"] = t.Time.ToString("HH:mm:ss"), ["trnsAmt"] = Market.F(t.Amt), ["upi"] = t.Upi ?? "",
                        ["verify"] = (t.ReqTyp == "PAYIN" && t.Sts == "PENDING").ToString().ToLower(),
                        ["edit"] = (t.ReqTyp == "PAYOUT" && t.Sts == "PENDING").ToString().ToLower(), ["cancel"] = (t.ReqTyp == "PAYOUT" && t.Sts == "PENDING").ToString().ToLower()
                    }))
                };
            }
        }

        /// <summary>paymentgatewayurl {amount,bankaccnumb,bankname,mode,upiid,…}: records a pending pay-in and answers the stand-in payment page for it.</summary>
        private JObject PayinUrl(Account a, HttpReq r)
        {
            JObject b = r.Json;
            double amt = Market.ToDouble(b["amount"]);
            if (amt <= 0)
            {
                return new JObject { ["type"] = "PAYIN_URL", ["url"] = null };
            }
            FundState f = Fund(a);
            var t = new Transfer { InstNo = "PI" + NextFundId(), ReqTyp = "PAYIN", Amt = amt, PayMd = (string)b["mode"] ?? "NB", BnkName = (string)b["bankname"], BnkAccNo = (string)b["bankaccnumb"], BrcName = (string)b["branchname"], Upi = (string)b["upiid"], Rmk = "Add funds" };
            lock (f)
            {
                f.Transfers.Add(t);
            }
            return new JObject { ["type"] = "PAYIN_URL", ["url"] = "https://gateway.example/payin/" + t.InstNo, ["urlTmExp"] = DateTime.Now.AddMinutes(15).ToString("yyyy-MM-dd HH:mm:ss") };
        }

        private int NextFundId()
        {
            lock (funds)
            {
                return ++nextFundId;
            }
        }

        /// <summary>
        /// The stand-in payment page of one pay-in: a payment gateway is not rebuilt, so it takes no payment and the
        /// pay-in stays unpaid; GET shows it with Cancel, and a POST from it (action=cancel) marks it failed.
        /// </summary>
        private HttpResp PaymentPage(HttpReq r, Match x)
        {
            string id = x.Groups[1].Value;
            Account a = null;
            Transfer t = null;
            lock (funds)
            {
                foreach (KeyValuePair<Account, FundState> kv in funds)
                {
                    t = kv.Value.Transfers.FirstOrDefault(p => p.InstNo == id && p.ReqTyp == "PAYIN");
                    if (t != null)
                    {
                        a = kv.Key;
                        break;
                    }
                }
            }
            if (t == null)
            {
                return HttpResp.Text("<html><body>No such payment request.</body></html>", "text/html");
            }
            lock (Fund(a))
            {
                if (r.Method == "POST" && t.Sts == "PENDING" && (r.Body ?? "").Contains("action=cancel"))
                {
                    t.Sts = "FAILED";
                }
                string form = t.Sts == "PENDING"
                    ? "<p>This stand-in gateway takes no payment.</p><form method='post'><button name='action' value='cancel'>Cancel</button></form>"
                    : "<p>Payment failed. Go back to Fund Transfer.</p>";
                return HttpResp.Text($"<html><body><h3>Stand-in payment page</h3><p>{t.InstNo}: Rs. {Market.F(t.Amt)} from {t.BnkName} {t.BnkAccNo} {t.Upi} to {a.Name} ({a.AccID})</p>{form}</body></html>", "text/html");
            }
        }

        /// <summary>verify/transferstatus {iNo}: the pay-in's state (FunVerifyData); null for a pay-in the account does not have.</summary>
        private JObject VerifyPayin(Account a, string iNo)
        {
            FundState f = Fund(a);
            lock (f)
            {
                Transfer t = f.Transfers.FirstOrDefault(p => p.InstNo == iNo && p.ReqTyp == "PAYIN");
                if (t == null)
                {
                    return null;
                }
                string message = t.Sts == "SUCCESS" ? $"Payment of Rs. {Market.F(t.Amt)} received" : t.Sts == "FAILED" ? "Payment failed" : "Payment not yet received";
                return new JObject { ["type"] = "VERIFY", ["message"] = message, ["refNo"] = t.Sts == "SUCCESS" ? "REF" + t.InstNo : "", ["rmk"] = t.Rmk, ["sts"] = t.Sts };
            }
        }

        /// <summary>What Book found nothing for, as the server answers it: an info message {infoID, infoMsg} without data.</summary>
        private static HttpResp Info(HttpResp reply, string infoMsg)
        {
            return reply.Status != 404 ? reply : HttpResp.Json(new JObject { ["appID"] = "TX3", ["msgID"] = Guid.NewGuid().ToString(), ["srvTm"] = Now, ["infoID"] = "EGN0404", ["infoMsg"] = infoMsg });
        }

        /// <summary>fund/upi: POST {upiId,upiname,bankAccNumber} adds, DELETE {upiId,upiname=upid} drops; upi/primary PUT makes it the account's primary.</summary>
        private JObject UpiChange(Account a, HttpReq r, bool primary)
        {
            JObject b = r.Json;
            string upi = (string)b["upiId"];
            FundState f = Fund(a);
            lock (f)
            {
                JObject found = f.Upis.FirstOrDefault(u => (string)u["upi"] == upi);
                bool ok = false;
                if (primary && found != null)
                {
                    foreach (JObject u in f.Upis.Where(u => (string)u["bankaccountnumber"] == (string)found["bankaccountnumber"]))
                    {
                        u["isprimary"] = u == found;
                    }
                    ok = true;
                }
                else if (!primary && r.Method == "POST")
                {
                    string acc = (string)b["bankAccNumber"];
                    ok = found == null && upi != null && upi.Contains("@") && Banks(a).Any(k => (string)k["bnkAccNo"] == acc);
                    if (ok)
                    {
                        f.Upis.Add(new JObject { ["upid"] = "U" + NextFundId(), ["upi"] = upi, ["bankaccountnumber"] = acc, ["isprimary"] = !f.Upis.Any(u => (string)u["bankaccountnumber"] == acc), ["valid"] = true });
                    }
                }
                else if (!primary && r.Method == "DELETE")
                {
                    ok = found != null && f.Upis.Remove(found);
                }
                return new JObject { ["type"] = "UPI", ["status"] = ok ? "true" : "false" };
            }
        }

        #endregion

        #region Margin

        private static double[] Rates(Symbol s)
        {
            string kind = s.Exc == "NFO" || s.Exc == "BFO" ? "FUT" : s.Exc == "CDS" || s.Exc == "BCD" ? "CUR" : "EQ";
            return MarginRates[kind];
        }

        /// <summary>
        /// span/calculate {scripdet:{symbol,quantity,MType}, marginlistadd:[{sym,qty,action}]}: the legs are netted per
        /// symbol, then SPAN and exposure are price * net qty * the kind's rates (MargincalcData), and the premium is an option's own
        /// price * net qty (a bought option's counts in the total). The Margin Calculator asks without a session (Margincal.adddata),
        /// so none is needed.
        /// </summary>
        private JObject Span(JObject b)
        {
            var legs = (b["marginlistadd"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (legs.Count == 0 && b["scripdet"] is JObject one)
            {
                legs.Add(new JObject { ["sym"] = one["symbol"], ["qty"] = one["quantity"], ["action"] = one["MType"] });
            }
            double span = 0, exposure = 0, premium = 0;
            foreach (IGrouping<string, JObject> g in legs.Where(l => Priced((string)l["sym"]) != null).GroupBy(l => (string)l["sym"]))
            {
                Tuple<double, double[], bool, double> p = Priced(g.Key);
                int net = g.Sum(l => (((string)l["action"] ?? "BUY").ToUpper().StartsWith("S") ? -1 : 1) * Market.ToInt(l["qty"]));
                // A bought option risks only its premium (paid, net of the premium sold options bring in); sold options and futures are margined.
                double notional = p.Item3 && net > 0 ? 0 : Math.Abs(net) * p.Item1;
                // SPAN margin here is the net quantity's notional times one fixed rate for the
                // instrument kind. For example, 100 futures priced at 200 give 20000 * 0.10 =
                // 2000. The exchanges' SPAN method instead takes a portfolio's worst loss over a
                // set of price and volatility scenarios. It also grants spread credits between
                // related contracts, which this per-symbol sum does not reflect.
                span += notional * p.Item2[0];
                exposure += notional * p.Item2[1];
                premium += p.Item3 ? net * p.Item4 : 0;
            }
            double tot = span + exposure + Math.Max(premium, 0);
            return new JObject { ["type"] = "SPAN", ["spMgn"] = Market.F(span), ["exMgn"] = Market.F(exposure), ["prm"] = Market.F(premium), ["tot"] = Market.F(tot), ["cs"] = Market.F(span), ["cxp"] = Market.F(exposure), ["ctot"] = Market.F(tot) };
        }

        /// <summary>
        /// Price, margin rates, whether it is an option, and its own price: a market symbol, or an NFO or BFO contract margined at
        /// its underlying (its code as NfoContracts and BfoContracts number it).
        /// </summary>
        private Tuple<double, double[], bool, double> Priced(string sym)
        {
            Symbol s = market.Find(sym);
            Match nfo = Regex.Match(sym ?? "", @"^(\d+)_(NFO|BFO)$");
            Underlying u = nfo.Success ? Underlyings(nfo.Groups[2].Value).FirstOrDefault(x => x.Index == (int.Parse(nfo.Groups[1].Value) - 50000) / 1000) : null;
            if (s == null || u == null)
            {
                return s == null ? null : Tuple.Create(s.Ltp, Rates(s), false, s.Ltp);
            }
            return Tuple.Create(u.Ltp, MarginRates["FUT"], int.Parse(nfo.Groups[1].Value) % 100 != 0, s.Ltp);
        }

        /// <summary>margintradingfiles/getdata?filetype=…: the margin, haircut and MTF lists of the market's symbols.</summary>
        private JObject MarginFile(string filetype)
        {
            List<Symbol> nse = market.Symbols.Values.Where(s => s.Exc == "NSE").ToList();
            switch (filetype)
            {
                case "intraday":
                    return new JObject { ["intradaydata"] = new JArray(nse.Select(s => new JObject { ["NSESymbol"] = s.Sym, ["ISIN"] = s.Isin, ["IntradayMargin"] = (Rates(s)[0] + Rates(s)[1]) * 100 })) };
                case "collateral":
                    return new JObject { ["collateraldata"] = new JArray(nse.Select(s => new JObject { ["NSESymbol"] = s.Sym, ["ISIN"] = s.Isin, ["Haircut"] = (int)(Rates(s)[0] * 100) + 5 })) };
                case "mtf":
                    return new JObject { ["mtfdata"] = new JArray(nse.Select(s => new JObject { ["NSESymbol"] = s.Sym, ["BSECode"] = market.Symbols.Values.FirstOrDefault(x => x.Exc == "BSE" && x.Isin == s.Isin)?.Code ?? "", ["Haircut"] = (int)((Rates(s)[0] + Rates(s)[1]) * 100) })) };
                case "fno":
                {
                    double[] r = MarginRates["FUT"];
                    DateTime e = Expiries()[0];
                    return new JObject { ["fnoMargindata"] = new JArray(Underlyings().Select(u => new JObject
                    {
                        ["Symbol"] = TrdSym(u, e, 0, null), ["Mlot"] = u.Lot, ["SpanMarginPerLot"] = Math.Round(u.Lot * u.Ltp * r[0], 2), ["ExpMarginPerLot"] = Math.Round(u.Lot * u.Ltp * r[1], 2),
                        ["TotalMarginPerLot"] = Math.Round(u.Lot * u.Ltp * (r[0] + r[1]), 2), ["RoundOff"] = Math.Ceiling(u.Lot * u.Ltp * (r[0] + r[1])), ["SPANMarginper"] = r[0] * 100, ["ExpMarginper"] = r[1] * 100,
                        ["TotalMarginper"] = (r[0] + r[1]) * 100, ["ExpDate"] = e
                    })) };
                }
                default:
                    return new JObject { ["currenydata"] = new JArray() };
            }
        }

        /// <summary>GetTriggerPriceRange {sym}: where a cover order's stop may sit, per side of the main order (TPRRootObject).</summary>
        private HttpResp TriggerRange(Symbol s)
        {
            if (s == null)
            {
                return Error(400, "EQT0001", "Unknown symbol");
            }
            Func<string, double[], JObject> side = (action, range) => new JObject { ["action"] = action, ["trg"] = new JObject { ["minTrg"] = Market.F(range[0]), ["maxTrg"] = Market.F(range[1]), ["tPer"] = Market.F(CoverPercent) } };
            return Envelope("GetTriggerPriceRange", new JObject { ["trgPrc"] = new JArray(side("BUY", CoverStopRange(s, "BUY")), side("SELL", CoverStopRange(s, "SELL"))) });
        }

        private const double CoverPercent = 3;

        /// <summary>The cover order stop's range for a main order of this action: up to 3% below the price for a buy, above it for a sell.</summary>
        private static double[] CoverStopRange(Symbol s, string action)
        {
            double step = Math.Round(s.Ltp * CoverPercent / 100 / s.Tick) * s.Tick;
            return action == "BUY" ? new[] { Math.Round(s.Ltp - step, 2), Math.Round(s.Ltp - s.Tick, 2) } : new[] { Math.Round(s.Ltp + s.Tick, 2), Math.Round(s.Ltp + step, 2) };
        }

        /// <summary>AMO orders are taken outside the exchange's session (09:15-15:30 IST, weekdays).</summary>
        private static bool AmoOpen(DateTime utc)
        {
            DateTime ist = utc.AddHours(5.5);
            TimeSpan t = ist.TimeOfDay;
            return ist.DayOfWeek == DayOfWeek.Saturday || ist.DayOfWeek == DayOfWeek.Sunday || t < new TimeSpan(9, 15, 0) || t > new TimeSpan(15, 30, 0);
        }

        /// <summary>brokerage {action,price,qty,sym,prd}: the charges of one order (res_Charges.Data); delivery pays no brokerage.</summary>
        private JObject Charges(JObject b)
        {
            double turnover = Market.ToDouble(b["price"]) * Market.ToInt(b["qty"]);
            bool delivery = ((string)b["prd"] ?? "").ToUpper() == "CNC" || ((string)b["prd"] ?? "").ToUpper().StartsWith("DELIVERY");
            bool buy = ((string)b["action"] ?? "").ToUpper().StartsWith("B");
            double brokerage = delivery ? 0 : Math.Min(20, turnover * 0.0003);
            double transaction = turnover * 0.0000345, sebi = turnover * 0.000001, clearing = 0;
            double stt = delivery ? turnover * 0.001 : buy ? 0 : turnover * 0.00025;
            double stamp = buy ? turnover * (delivery ? 0.00015 : 0.00003) : 0;
            double gst = (brokerage + transaction + sebi) * 0.18;
            return new JObject
            {
                ["type"] = "BROKERAGE", ["turnover"] = Market.F(turnover), ["brokerage"] = Market.F(brokerage), ["transactionCharge"] = Market.F(transaction), ["stampDutyCharge"] = Market.F(stamp),
                ["sebiTurnoverCharge"] = Market.F(sebi), ["stt"] = Market.F(stt), ["gst"] = Market.F(gst), ["clearingCharge"] = Market.F(clearing),
                ["totalCharge"] = Market.F(brokerage + transaction + sebi + clearing + stt + stamp + gst)
            };
        }

        #endregion

        #region Special order kinds

        private static string Opposite(string action)
        {
            return action == "BUY" ? "SELL" : "BUY";
        }

        private static JObject Placed(Order o, string what = "placed")
        {
            return new JObject { ["oID"] = o.OrdID, ["sts"] = o.Sts, ["msg"] = o.Sts == "REJECTED" ? $"Order {o.OrdID} rejected: {o.RjRsn}" : $"Order {o.OrdID} {what}: {o.Sts}" };
        }

        /// <summary>
        /// Cover orders: PlaceTrade {action,tSym,ordType,ltp,qty,prdCode,trgPrc} places the main order with its stop-loss
        /// leg (placed once it fills); ModifyCoverTrade {vctoID,trgPrc} moves the stop; ExitCoverTrade {vctoID} exits at market (in the old envelope the
        /// order book reads, PCTRootObject).
        /// </summary>
        private JObject CoverTrade(Account a, string verb, JObject b)
        {
            if (verb == "PlaceTrade")
            {
                string action = ((string)b["action"] ?? "").ToUpper();
                var leg = new JObject { ["sym"] = b["tSym"], ["action"] = Opposite(action), ["ordTyp"] = "STOP_MARKET", ["prdCode"] = b["prdCode"], ["qty"] = b["qty"], ["trgPrc"] = b["trgPrc"] };
                // A stop outside the range GetTriggerPriceRange gives is refused as the other refusals are: the order is rejected with the reason.
                Symbol s = market.Find((string)b["tSym"]);
                double[] range = s == null ? null : CoverStopRange(s, action);
                double trg = Math.Round(Market.ToDouble(b["trgPrc"]), 2);
                string refusal = range != null && (trg < range[0] || trg > range[1]) ? $"Trigger price {Market.F(trg)} outside the range {Market.F(range[0])} - {Market.F(range[1])}" : null;
                return Placed(market.Place(a, new JObject { ["sym"] = b["tSym"], ["action"] = action, ["ordTyp"] = b["ordType"], ["prdCode"] = b["prdCode"], ["dur"] = b["dur"], ["qty"] = b["qty"], ["lmPrc"] = b["ltp"], ["legs"] = new JArray(leg) }, refusal));
            }
            Order o = a.Orders.FirstOrDefault(x => x.OrdID == (string)b["vctoID"]);
            if (o == null || !Market.IsOpen(o))
            {
                return new JObject { ["msg"] = "Order not found or not open" };
            }
            bool exit = verb == "ExitCoverTrade";
            Order m = market.Modify(a, new JObject { ["nstOID"] = o.OrdID, ["qty"] = o.Qty, ["ordTyp"] = exit ? "MARKET" : o.OrdTyp, ["lmPrc"] = o.LmPrc, ["trgPrc"] = exit ? o.TrgPrc : Market.ToDouble(b["trgPrc"]) });
            return new JObject { ["oID"] = m.OrdID, ["sts"] = m.Sts, ["msg"] = $"Order {m.OrdID} {(exit ? "exited" : "modified")}: {m.Sts}" };
        }

        /// <summary>Bracket, basket and GTC/GTD orders, and equity SIPs (place / cancel), for the account in the path.</summary>
        private HttpResp SpecialTrade(HttpReq r, Match x)
        {
            string verb = x.Groups[1].Value.ToLower();
            return Book(r, x.Groups[2].Value, a =>
            {
                JObject b = r.Json;
                switch (verb)
                {
                    case "placebrackettrade/v1":
                    {
                        string action = ((string)b["action"] ?? "").ToUpper();
                        double price = Market.ToDouble(b["lmtPrc"]), sign = action == "BUY" ? 1 : -1;
                        // Whatever product the request names (the entry form sends MIS), the broker books a bracket order as BO.
                        double basis = price > 0 ? price : market.Find((string)b["sym"])?.Ltp ?? 0;
                        var target = new JObject { ["sym"] = b["sym"], ["action"] = Opposite(action), ["ordTyp"] = "LIMIT", ["prdCode"] = "BO", ["qty"] = b["qty"], ["lmPrc"] = Market.F(basis + sign * Market.ToDouble(b["sqOffValue"])) };
                        var stop = new JObject { ["sym"] = b["sym"], ["action"] = Opposite(action), ["ordTyp"] = "STOP_MARKET", ["prdCode"] = "BO", ["qty"] = b["qty"], ["trgPrc"] = Market.F(basis - sign * Market.ToDouble(b["slValue"])) };
                        return Placed(market.Place(a, new JObject { ["sym"] = b["sym"], ["action"] = action, ["ordTyp"] = price > 0 ? "LIMIT" : "MARKET", ["prdCode"] = "BO", ["dur"] = b["dur"], ["qty"] = b["qty"], ["lmPrc"] = price, ["legs"] = new JArray(target, stop) }));
                    }
                    case "exitbrackettrade":
                    {
                        // {ordId,syomID,sts}: a main order not yet filled is cancelled; a leg exits at market, which cancels the other leg; a
                        // filled main order (the book's bracket row) exits its working leg.
                        Order o = a.Orders.FirstOrDefault(x => x.OrdID == (string)b["ordId"]);
                        o = o != null && !Market.IsOpen(o) ? a.Orders.FirstOrDefault(x => x.Group == o.OrdID && Market.IsOpen(x)) ?? o : o;
                        if (o == null || !Market.IsOpen(o))
                        {
                            return new JObject { ["msg"] = "Order not found or not open" };
                        }
                        Order m = o.Group == null ? market.Cancel(a, o.OrdID) : market.Modify(a, new JObject { ["nstOID"] = o.OrdID, ["qty"] = o.Qty, ["ordTyp"] = "MARKET" });
                        return new JObject { ["oID"] = m.OrdID, ["sts"] = m.Sts, ["msg"] = $"Bracket order {m.OrdID} exited: {m.Sts}" };
                    }
                    case "placegtcgtdtrade":
                        return Placed(market.Place(a, new JObject { ["trdSym"] = b["trdSym"], ["action"] = b["action"], ["ordTyp"] = b["ordTyp"], ["prdCode"] = b["prdCode"], ["dur"] = b["dur"], ["qty"] = b["qty"], ["lmPrc"] = b["lmtPrc"] }));
                    case "basketorder":
                    {
                        List<Order> orders = (b["data"] as JArray ?? new JArray()).OfType<JObject>().Select(o => market.Place(a, new JObject
                        {
                            ["trdSym"] = o["trdSym"], ["action"] = o["action"], ["ordTyp"] = o["ordTyp"], ["prdCode"] = o["prdCode"], ["dur"] = o["dur"], ["qty"] = o["qty"], ["lmPrc"] = o["price"], ["trgPrc"] = o["trgPrc"]
                        })).ToList();
                        return new JObject { ["msg"] = $"{orders.Count(o => o.Sts != "REJECTED")} of {orders.Count} basket orders placed" + string.Concat(orders.Where(o => o.Sts == "REJECTED").Select(o => $"; {o.OrdID} rejected: {o.RjRsn}")) };
                    }
                    case "placesip":
                    {
                        Symbol s = market.Find((string)b["strSdtPk"] + "_" + (string)b["strExc"]) ?? market.Find((string)b["strSym"]);
                        if (s == null || Market.ToInt(b["strQty"]) <= 0)
                        {
                            return new JObject { ["msg"] = "SIP not placed: unknown symbol or quantity" };
                        }
                        FundState f = Fund(a);
                        lock (f)
                        {
                            string no = "S" + NextFundId();
                            f.Sips.Add(new JObject
                            {
                                ["sSNo"] = no, ["sym"] = s.Key, ["tSym"] = s.TrdSym, ["exc"] = s.Exc, ["sIB"] = b["strPst"], ["spQty"] = b["strQty"], ["spAmt"] = Market.F(Market.ToInt(b["strQty"]) * s.Ltp),
                                ["spSD"] = b["strSdt"], ["spNDD"] = b["strSdt"], ["spLED"] = "", ["oTyp"] = "MARKET", ["pCode"] = "CNC", ["sFrqy"] = b["strFrq"], ["sPd"] = b["strPed"]
                            });
                            return new JObject { ["msg"] = "SIP " + no + " registered for " + s.Sym };
                        }
                    }
                    default:
                    {
                        FundState f = Fund(a);
                        lock (f)
                        {
                            bool removed = f.Sips.RemoveAll(p => (string)p["sSNo"] == (string)b["Sno"]) > 0;
                            return new JObject { ["msg"] = removed ? "SIP " + (string)b["Sno"] + " cancelled" : "No such SIP" };
                        }
                    }
                }
            });
        }

        #endregion
    }
}
