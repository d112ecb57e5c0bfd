// Stand-in for the broker's market and order engine: a small price model per symbol (a seeded random walk on the
// tick size, stepped by the stream's timer), the accounts of data.json with their cash, orders, trades, watchlist
// groups and alerts, and the order rules (market orders fill at once at the model price, limit orders when the
// price crosses, stop orders once triggered; buys need the cash). A future or option of the contract file does not
// walk: it is priced from its underlying as the derivatives lists price it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace BrokerServer
{
    public class Symbol
    {
        public string Code, Exc, Sym, Name, Isin;
        public int Lot = 1;
        public double Tick = 0.05, Close, Ltp, Open, High, Low;
        public long Volume;
        public int LastQty;
        public DateTime Ltt = DateTime.Now;
        /// <summary>A future's or option's row as the derivatives lists compute it (null for the rest): its price, open interest and its underlying's price (spot).</summary>
        public Func<JObject> Deriv;

        public string Key
        {
            get { return Code + "_" + Exc; }
        }

        public string TrdSym
        {
            get { return Exc == "NSE" ? Sym + "-EQ" : Sym; }
        }

        public double Bid
        {
            get { return Math.Round(Ltp - Tick, 2); }
        }

        public double Ask
        {
            get { return Math.Round(Ltp + Tick, 2); }
        }
    }

    public class Order
    {
        public string OrdID, Acc, Sym, Action, OrdTyp, PrdCode, Dur, Sts = "OPEN", RjRsn = "";
        public int Qty, FlQty, DsQty;
        public double LmPrc, TrgPrc, AvgPrc;
        public bool Triggered;
        /// <summary>An after-market order: kept pending (AmoStatus) until the next session, never matched here.</summary>
        public bool Amo;
        public DateTime Time = DateTime.Now;
        /// <summary>Cover/bracket: the exit legs placed once this order fills; legs of one Group cancel each other when one fills.</summary>
        public List<JObject> Legs = new List<JObject>();
        public string Group;
        /// <summary>The order as the book read at each of its updates (placed, triggered, modified, filled, cancelled, rejected), with the update's time.</summary>
        public readonly List<JObject> Steps = new List<JObject>();
    }

    public class Fill
    {
        public string FlID, OrdID, Acc, Sym, Action, PrdCode;
        public int Qty;
        public double Prc;
        public DateTime Time = DateTime.Now;
    }

    public class Account
    {
        public string Uid, AccID, Name, Password, TotpSecret, LoginFlow;
        public double Cash;
        public JObject Profile;
        public readonly List<Order> Orders = new List<Order>();
        public readonly List<Fill> Fills = new List<Fill>();
        public readonly Dictionary<string, List<string>> Groups = new Dictionary<string, List<string>>();
        public readonly List<JObject> Alerts = new List<JObject>();
    }

    public class Market
    {
        /// <summary>Replaced, not changed, when a contract joins (Listed): the services enumerate it without the gate.</summary>
        public Dictionary<string, Symbol> Symbols = new Dictionary<string, Symbol>();
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Random random;
        private int nextId = 1000;
        private readonly object gate = new object();

        /// <summary>Raised with the account id and the stream message (ORDER_UPDATE / TRADE_UPDATE).</summary>
        public event Action<string, JObject> OrderEvent = delegate { };

        public Market(JObject data, int seed)
        {
            random = new Random(seed);
            foreach (JObject s in data["symbols"])
            {
                var sym = s.ToObject<Symbol>();
                sym.Ltp = sym.Open = sym.High = sym.Low = sym.Close;
                Symbols[sym.Key] = sym;
            }
            foreach (JObject u in data["users"])
            {
                var acc = new Account
                {
                    Uid = (string)u["uid"],
                    AccID = (string)u["accID"],
                    Name = (string)u["name"],
                    Password = (string)u["password"],
                    TotpSecret = (string)u["totpSecret"],
                    LoginFlow = (string)u["loginFlow"] ?? "OTP",
                    Cash = (double)u["cash"],
                    Profile = (JObject)u["profile"] ?? new JObject()
                };
                foreach (JProperty g in ((JObject)u["groups"] ?? new JObject()).Properties())
                {
                    acc.Groups[g.Name] = g.Value.ToObject<List<string>>();
                }
                Accounts[acc.Uid] = acc;
            }
        }

        public bool Knows(string key)
        {
            return Symbols.ContainsKey(key) || Listed(key) != null;
        }

        /// <summary>An index's stream quote (the fields of StreamQuote) by its key, or null; set by the indices area.</summary>
        public Func<string, JObject> IndexQuote = key => null;

        /// <summary>A stock's base price of a period (WTD, MTD, YTD) as the statistics lists take it; set by the statistics area.</summary>
        public Func<Symbol, string, double> PeriodBase = (s, period) => s.Close;

        /// <summary>A contract of the contract file (its code_NFO or code_BFO key) as the model's symbol, set by the derivatives area.</summary>
        public Func<string, Symbol> Contract = key => null;

        /// <summary>A contract the model does not quote yet joins it at the price the lists give it and from then on follows them.</summary>
        private Symbol Listed(string key)
        {
            Symbol s = key == null ? null : Contract(key);
            if (s != null)
            {
                lock (gate)
                {
                    Symbols = new Dictionary<string, Symbol>(Symbols) { [s.Key] = s };
                }
            }
            return s;
        }

        public bool HasAccount(string accId)
        {
            return accId != null && Accounts.Values.Any(a => a.AccID == accId);
        }

        public Account ByAccID(string accId)
        {
            return Accounts.Values.FirstOrDefault(a => a.AccID == accId);
        }

        public Symbol Find(string key)
        {
            if (key == null)
            {
                return null;
            }
            if (Symbols.TryGetValue(key, out Symbol s))
            {
                return s;
            }
            return Symbols.Values.FirstOrDefault(x => x.TrdSym == key || x.Sym == key || x.Code == key) ?? Listed(key);
        }

        #region Price model

        /// <summary>One step of the walk for every symbol (a derivative after the rest, priced from them), then the resting orders are matched.</summary>
        public void Step()
        {
            lock (gate)
            {
                foreach (Symbol s in Symbols.Values.OrderBy(s => s.Deriv != null))
                {
                    int ticks = random.Next(-3, 4);
                    double ltp = Math.Max(s.Tick, Math.Round(s.Ltp + ticks * s.Tick, 2));
                    if (Math.Abs(ltp - s.Close) > s.Close * 0.2)
                    {
                        ltp = Math.Round(s.Ltp - ticks * s.Tick, 2);
                    }
                    ltp = s.Deriv == null ? ltp : (double)s.Deriv()["ltp"];
                    s.Ltp = ltp;
                    s.High = Math.Max(s.High, ltp);
                    s.Low = Math.Min(s.Low, ltp);
                    s.LastQty = random.Next(1, 50) * s.Lot;
                    s.Volume += s.LastQty;
                    s.Ltt = DateTime.Now;
                }
                foreach (Order o in Accounts.Values.SelectMany(a => a.Orders).Where(IsOpen).ToList())
                {
                    TryFill(o);
                }
            }
        }

        public JObject StreamQuote(string key)
        {
            Symbol s = Symbols[key];
            double chg = Math.Round(s.Ltp - s.Close, 2);
            var quote = new JObject
            {
                ["a0"] = F(s.Open), ["a1"] = F(s.High), ["a2"] = F(s.Low), ["a3"] = F(s.Close), ["a9"] = F(s.Ltp),
                ["bPr"] = F(s.Bid), ["bSz"] = (s.Lot * 10).ToString(), ["aPr"] = F(s.Ask), ["aSz"] = (s.Lot * 12).ToString(),
                ["b2"] = s.Volume.ToString(), ["b5"] = F((s.High + s.Low + s.Ltp) / 3), ["b6"] = F(chg), ["b7"] = F(chg * 100 / s.Close),
                ["c8"] = (s.Lot * 50).ToString(), ["c9"] = (s.Lot * 60).ToString(), ["d0"] = s.LastQty.ToString(),
                ["d5"] = s.Ltt.ToString("yyyy-MM-ddTHH:mm:ss"), ["z3"] = key,
                // Best five bids (b0) and asks (b1) as {z0 price, z1 qty, z2 orders}, the B0/B1 the program reads.
                ["b0"] = new JArray(Enumerable.Range(0, 5).Select(i => new JObject { ["z0"] = F(s.Bid - i * s.Tick), ["z1"] = (s.Lot * (10 + i * 5)).ToString(), ["z2"] = (i + 1).ToString() })),
                ["b1"] = new JArray(Enumerable.Range(0, 5).Select(i => new JObject { ["z0"] = F(s.Ask + i * s.Tick), ["z1"] = (s.Lot * (12 + i * 5)).ToString(), ["z2"] = (i + 1).ToString() }))
            };
            if (s.Deriv != null)
            {
                // A future's or option's open interest (d1), its change (c4) and change in % (c5), its underlying's price (d2) and
                // its IVs (f6-g1), as its lists give them.
                JObject d = s.Deriv();
                quote["c4"] = F((double)d["opIntChg"]);
                quote["c5"] = F((double)d["opIntChgP"]);
                quote["d1"] = F((double)d["opInt"]);
                quote["d2"] = F((double)d["spot"]);
                quote["f6"] = F((double)d["bidivfut"]);
                quote["f7"] = F((double)d["askivfut"]);
                quote["f8"] = F((double)d["ltpivfut"]);
                quote["f9"] = F((double)d["bidivspt"]);
                quote["g0"] = F((double)d["askivspt"]);
                quote["g1"] = F((double)d["ltpivspt"]);
            }
            else
            {
                // A stock's change and change in % over the week (b8, b9), month (c0, c1) and year (c2, c3), as the statistics lists take them.
                foreach (var p in new[] { Tuple.Create("WTD", "b8", "b9"), Tuple.Create("MTD", "c0", "c1"), Tuple.Create("YTD", "c2", "c3") })
                {
                    double bas = PeriodBase(s, p.Item1);
                    quote[p.Item2] = F(s.Ltp - bas);
                    quote[p.Item3] = F((s.Ltp - bas) * 100 / bas);
                }
            }
            return quote;
        }

        public JObject Depth(string key)
        {
            Symbol s = Symbols[key];
            var bids = new JArray();
            var asks = new JArray();
            for (int i = 0; i < 5; i++)
            {
                bids.Add(new JObject { ["no"] = (i + 1).ToString(), ["price"] = F(s.Bid - i * s.Tick), ["qty"] = (s.Lot * (10 + i * 5)).ToString() });
                asks.Add(new JObject { ["no"] = (i + 1).ToString(), ["price"] = F(s.Ask + i * s.Tick), ["qty"] = (s.Lot * (12 + i * 5)).ToString() });
            }
            // Total buy and sell quantities lean with the day's move (a tenth of a percent a lot) and take the last trade.
            int lean = (int)Math.Round((s.Ltp - s.Close) * 1000 / s.Close);
            return new JObject
            {
                ["symbol"] = key, ["bidValues"] = bids, ["askValues"] = asks, ["ltt"] = s.Ltt.ToString("dd/MM/yyyy HH:mm:ss"),
                ["tbq"] = (s.Lot * Math.Max(10, 150 + lean) + s.LastQty).ToString(), ["taq"] = (s.Lot * Math.Max(10, 160 - lean) + s.LastQty / 2).ToString()
            };
        }

        /// <summary>One row of multiquote / symbol quote (MulQtSyLst).</summary>
        public JObject QuoteRow(Symbol s)
        {
            double chg = Math.Round(s.Ltp - s.Close, 2);
            var row = new JObject
            {
                ["sym"] = s.Key, ["trdSym"] = s.TrdSym, ["exc"] = s.Exc, ["dpNm"] = s.Sym, ["desc"] = s.Name, ["isin"] = s.Isin,
                ["dpInsTyp"] = "EQ", ["asTyp"] = "EQUITY", ["ltSz"] = s.Lot.ToString(), ["tkSz"] = F(s.Tick),
                ["ltp"] = F(s.Ltp), ["o"] = F(s.Open), ["h"] = F(s.High), ["l"] = F(s.Low), ["c"] = F(s.Close),
                ["chg"] = F(chg), ["chgP"] = F(chg * 100 / s.Close), ["vol"] = s.Volume.ToString(), ["ltTQty"] = s.LastQty.ToString(),
                ["bidPr"] = F(s.Bid), ["bdSz"] = (s.Lot * 10).ToString(), ["askPr"] = F(s.Ask), ["akSz"] = (s.Lot * 12).ToString(),
                ["atp"] = F((s.High + s.Low + s.Ltp) / 3), ["ltt"] = s.Ltt.ToString("yyyy-MM-ddTHH:mm:ss"),
                ["hiCt"] = F(Math.Round(s.Close * 1.2, 2)), ["loCt"] = F(Math.Round(s.Close * 0.8, 2)),
                ["yrH"] = F(Math.Round(s.Close * 1.3, 2)), ["yrLw"] = F(Math.Round(s.Close * 0.7, 2)), ["isMTFEnabled"] = "false"
            };
            if (s.Deriv != null)
            {
                // A future or option: its underlying's price as spot, its strike, option type and open interest, as its lists give them.
                JObject d = s.Deriv();
                row["asTyp"] = (string)d["opTyp"] == "XX" ? "FUTURE" : "OPTION";
                row["spot"] = F((double)d["spot"]);
                row["stkPrc"] = F((double)d["stkPrc"]);
                row["opTyp"] = d["opTyp"];
                row["opInt"] = F((double)d["opInt"]);
            }
            return row;
        }

        public static string F(double d)
        {
            return Math.Round(d, 2).ToString("0.00", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Orders

        public const string AmoStatus = "AMO REQ RECEIVED";

        public static bool IsOpen(Order o)
        {
            return o.Sts == "OPEN" || o.Sts == "TRIGGER PENDING" || o.Sts == AmoStatus;
        }

        /// <summary>Cash left: the starting cash less bought value and what open buy orders block, plus sold value.</summary>
        public double Available(Account acc)
        {
            lock (gate)
            {
                double spent = acc.Fills.Sum(f => (f.Action == "BUY" ? 1 : -1) * f.Qty * f.Prc);
                double blocked = acc.Orders.Where(o => IsOpen(o) && o.Action == "BUY").Sum(o => (o.Qty - o.FlQty) * Price(o));
                return Math.Round(acc.Cash - spent - blocked, 2);
            }
        }

        private double Price(Order o)
        {
            return o.OrdTyp == "MARKET" || o.OrdTyp == "STOP_MARKET" || o.LmPrc <= 0 ? Symbols[o.Sym].Ltp : o.LmPrc;
        }

        public double Margin(Account acc, Symbol s, string action, int qty, string ordTyp, double lmPrc)
        {
            return action == "BUY" ? qty * (ordTyp.Contains("MARKET") || lmPrc <= 0 ? s.Ltp : lmPrc) : 0;
        }

        /// <summary>Places an order; one given a refusal (a caller's own rule) is rejected with it.</summary>
        public Order Place(Account acc, JObject body, string refusal = null)
        {
            lock (gate)
            {
                Symbol s = Find((string)body["sym"]) ?? Find((string)body["trdSym"]);
                var o = new Order
                {
                    OrdID = (++nextId).ToString(),
                    Acc = acc.AccID,
                    Sym = s?.Key ?? (string)body["sym"],
                    Action = ((string)body["action"] ?? "").ToUpper(),
                    OrdTyp = ((string)body["ordTyp"] ?? "LIMIT").ToUpper(),
                    PrdCode = (string)body["prdCode"] ?? "CNC",
                    Dur = (string)body["dur"] ?? "DAY",
                    Qty = ToInt(body["qty"]),
                    DsQty = ToInt(body["dscQty"]),
                    LmPrc = ToDouble(body["lmPrc"]),
                    TrgPrc = ToDouble(body["trgPrc"]),
                    Group = (string)body["group"],
                    Amo = (bool?)body["amo"] ?? false,
                    Legs = (body["legs"] as JArray ?? new JArray()).OfType<JObject>().ToList()
                };
                acc.Orders.Add(o);
                if (s == null || (o.Action != "BUY" && o.Action != "SELL") || o.Qty <= 0 || o.Qty % s.Lot != 0)
                {
                    Reject(o, s == null ? "Unknown symbol" : "Invalid quantity or action");
                }
                else if (refusal != null)
                {
                    Reject(o, refusal);
                }
                else if (o.OrdTyp == "LIMIT" && o.LmPrc <= 0)
                {
                    Reject(o, "Limit price required");
                }
                else if (o.Action == "BUY" && Available(acc) < 0)
                {
                    Reject(o, "Insufficient funds");
                }
                else if (o.Action == "SELL" && o.PrdCode == "CNC" && NetQty(acc, o.Sym, "CNC") - PendingSell(acc, o) < o.Qty)
                {
                    Reject(o, "Insufficient holdings");
                }
                else
                {
                    o.Sts = o.Amo ? AmoStatus : o.OrdTyp.StartsWith("STOP") ? "TRIGGER PENDING" : "OPEN";
                    Publish(o);
                    TryFill(o);
                }
                return o;
            }
        }

        public Order Modify(Account acc, JObject body)
        {
            lock (gate)
            {
                Order o = acc.Orders.FirstOrDefault(x => x.OrdID == (string)body["nstOID"]);
                if (o == null || !IsOpen(o))
                {
                    return null;
                }
                int qty = ToInt(body["qty"]);
                if (qty > o.FlQty)
                {
                    o.Qty = qty;
                }
                o.LmPrc = ToDouble(body["lmPrc"]);
                o.TrgPrc = ToDouble(body["trgPrc"]);
                o.DsQty = body["dscQty"] == null ? o.DsQty : ToInt(body["dscQty"]);
                o.OrdTyp = ((string)body["ordTyp"] ?? o.OrdTyp).ToUpper();
                o.Sts = o.Amo ? AmoStatus : o.OrdTyp.StartsWith("STOP") && !o.Triggered ? "TRIGGER PENDING" : "OPEN";
                Publish(o);
                TryFill(o);
                return o;
            }
        }

        public Order Cancel(Account acc, string ordId)
        {
            lock (gate)
            {
                Order o = acc.Orders.FirstOrDefault(x => x.OrdID == ordId);
                if (o == null || !IsOpen(o))
                {
                    return null;
                }
                o.Sts = "CANCELLED";
                Publish(o);
                return o;
            }
        }

        /// <summary>Publishes the order as received (OPEN), then rejected, as a broker's server does: the program's book takes a final state only for an order it holds.</summary>
        private void Reject(Order o, string why)
        {
            Publish(o);
            o.Sts = "REJECTED";
            o.RjRsn = why;
            Publish(o);
        }

        private int PendingSell(Account acc, Order except)
        {
            return acc.Orders.Where(x => x != except && IsOpen(x) && x.Action == "SELL" && x.Sym == except.Sym).Sum(x => x.Qty - x.FlQty);
        }

        /// <summary>The delivery quantity an account held before its fills (set by the reports' holdings).</summary>
        public Func<Account, string, int> OpeningQty = (acc, sym) => 0;

        public int NetQty(Account acc, string sym, string prd)
        {
            return acc.Fills.Where(f => f.Sym == sym && f.PrdCode == prd).Sum(f => f.Action == "BUY" ? f.Qty : -f.Qty) + (prd == "CNC" ? OpeningQty(acc, sym) : 0);
        }

        private void TryFill(Order o)
        {
            if (!IsOpen(o) || o.Amo)
            {
                return;
            }
            Symbol s = Symbols[o.Sym];
            bool buy = o.Action == "BUY";
            if (o.Sts == "TRIGGER PENDING")
            {
                if (buy ? s.Ltp < o.TrgPrc : s.Ltp > o.TrgPrc)
                {
                    return;
                }
                o.Sts = "OPEN";
                o.Triggered = true;
                Publish(o);
            }
            double price;
            if (o.OrdTyp == "MARKET" || o.OrdTyp == "STOP_MARKET")
            {
                price = buy ? s.Ask : s.Bid;
            }
            else if (buy ? s.Ltp <= o.LmPrc : s.Ltp >= o.LmPrc)
            {
                price = buy ? Math.Min(s.Ltp, o.LmPrc) : Math.Max(s.Ltp, o.LmPrc);
            }
            else
            {
                return;
            }
            Account acc = ByAccID(o.Acc);
            int qty = o.Qty - o.FlQty;
            var fill = new Fill { FlID = "F" + (++nextId), OrdID = o.OrdID, Acc = o.Acc, Sym = o.Sym, Action = o.Action, PrdCode = o.PrdCode, Qty = qty, Prc = price };
            acc.Fills.Add(fill);
            o.AvgPrc = (o.AvgPrc * o.FlQty + price * qty) / (o.FlQty + qty);
            o.FlQty += qty;
            o.Sts = "COMPLETE";
            Publish(o);
            Raise(o.Acc, TradeRow(fill, "TRADE_UPDATE"));
            foreach (Order other in acc.Orders.Where(x => x != o && o.Group != null && x.Group == o.Group && IsOpen(x)).ToList())
            {
                other.Sts = "CANCELLED";
                Publish(other);
            }
            foreach (JObject leg in o.Legs)
            {
                leg["group"] = o.OrdID;
                Place(acc, leg);
            }
        }

        private void Publish(Order o)
        {
            JObject step = OrderRow(o);
            step["rcvTim"] = DateTime.Now.ToString("HH:mm:ss");
            step["rcvDt"] = DateTime.Now.ToString("dd/MM/yyyy");
            o.Steps.Add(step);
            Raise(o.Acc, LiveOrder(o));
        }

        /// <summary>
        /// Streams an order or trade update, then waits a moment, as an exchange takes between an order's updates: the program's
        /// streamer hands on what arrived within one of its rounds in no set order, and read out of order (a bracket's leg before
        /// the bracket, a fill before its order) they leave its books wrong.
        /// </summary>
        private void Raise(string acc, JObject update)
        {
            OrderEvent(acc, StreamServer.Message("orderFiler", update));
            Thread.Sleep(50);
        }

        /// <summary>An order as the order book (Ord) reads it.</summary>
        public JObject OrderRow(Order o)
        {
            Symbol s = Find(o.Sym);
            bool open = IsOpen(o);
            var row = new JObject
            {
                ["ordID"] = o.OrdID, ["nstReqID"] = o.OrdID, ["sym"] = o.Sym, ["trdSym"] = s?.TrdSym ?? o.Sym, ["exc"] = s?.Exc ?? "",
                ["dpName"] = s?.Sym ?? o.Sym, ["cpName"] = s?.Name ?? "", ["dpInsTyp"] = "EQ", ["asTyp"] = "EQUITY",
                ["trsTyp"] = o.Action, ["ordTyp"] = Typ(o), ["prdCode"] = o.PrdCode, ["dur"] = o.Dur, ["boSeqId"] = BoSeqId(o),
                ["ntQty"] = o.Qty.ToString(), ["flQty"] = o.FlQty.ToString(), ["pdQty"] = (open ? o.Qty - o.FlQty : 0).ToString(), ["dsQty"] = o.DsQty.ToString(),
                ["prc"] = F(o.LmPrc), ["trgPrc"] = F(o.TrgPrc), ["avgPrc"] = F(o.AvgPrc), ["sts"] = o.Sts, ["rjRsn"] = o.RjRsn,
                ["ltSz"] = (s?.Lot ?? 1).ToString(), ["tkSz"] = F(s?.Tick ?? 0.05), ["exONo"] = "EX" + o.OrdID,
                ["rcvTim"] = o.Time.ToString("HH:mm:ss"), ["rcvDt"] = o.Time.ToString("dd/MM/yyyy"), ["ordTim"] = o.Time.ToString("dd/MM/yyyy HH:mm:ss"),
                ["epochTim"] = new DateTimeOffset(o.Time).ToUnixTimeSeconds().ToString(),
                ["edit"] = open ? "true" : "false", ["cancel"] = open ? "true" : "false", ["exit"] = open && o.Group != null || Bracketing(o) ? "true" : "false", ["isCOSecLeg"] = (o.Group != null && o.PrdCode == "CO").ToString().ToLower(), ["ogt"] = o.Amo ? "AMO" : "--", ["syomID"] = o.Group ?? "NA", ["userCmnt"] = ""
            };
            if (o.PrdCode == "BO" && o.Group == null)
            {
                // One bracket item: the entry fill, then the legs as Services.Funds places them (target, stop loss).
                List<Order> legs = Legs(o);
                row["brkOrd"] = legs.Count < 2 ? new JArray() : new JArray(new JObject { ["flLg"] = row.DeepClone(), ["tgtLg"] = OrderRow(legs[0]), ["slLg"] = OrderRow(legs[1]) });
                row["sts"] = Bracketing(o) ? "In progress" : o.Sts;
            }
            return row;
        }

        /// <summary>
        /// A bracket order as the program's books keep it (ReportSynthesizer): the entry has syomID "NA", its legs carry the entry's
        /// id in syomID and a boSeqId; the book lists the entry alone, its legs in brkOrd, and keeps it open ("In progress", exit)
        /// while a leg works. The stop leg reads SL-M, as the stream handler tells it from the target by "sl" in its type.
        /// </summary>
        private bool Bracketing(Order o)
        {
            return o.PrdCode == "BO" && o.Group == null && o.Sts == "COMPLETE" && (Legs(o).Count == 0 || Legs(o).Any(IsOpen));
        }

        private List<Order> Legs(Order o)
        {
            return ByAccID(o.Acc).Orders.Where(x => x.Group == o.OrdID).ToList();
        }

        /// <summary>An order's type under the login profile's ordTypes key (SL, SL-M), as the books, the order history, the modify window and the stream handler read it.</summary>
        public static string Typ(Order o)
        {
            return o.OrdTyp == "STOP_LIMIT" ? "SL" : o.OrdTyp == "STOP_MARKET" ? "SL-M" : o.OrdTyp;
        }

        private static string BoSeqId(Order o)
        {
            return o.PrdCode == "BO" ? o.Group ?? o.OrdID : null;
        }

        /// <summary>An order as the stream's ORDER_UPDATE (LiveOrderBookData) carries it.</summary>
        private JObject LiveOrder(Order o)
        {
            Symbol s = Find(o.Sym);
            bool open = IsOpen(o);
            return new JObject
            {
                ["pTyp"] = "ORDER_UPDATE", ["oID"] = o.OrdID, ["nReqID"] = o.OrdID, ["userID"] = ByAccID(o.Acc)?.Uid, ["sym"] = o.Sym,
                ["tSym"] = s?.TrdSym ?? o.Sym, ["exc"] = s?.Exc ?? "", ["dpName"] = s?.Sym ?? o.Sym, ["cName"] = s?.Name ?? "",
                ["tTyp"] = o.Action, ["oTyp"] = Typ(o), ["pCode"] = o.PrdCode, ["boSeqId"] = BoSeqId(o), ["dur"] = o.Dur, ["tQty"] = o.Qty.ToString(),
                ["fQty"] = o.FlQty.ToString(), ["rQty"] = (open ? o.Qty - o.FlQty : 0).ToString(), ["prc"] = F(o.LmPrc),
                ["trgPrc"] = F(o.TrgPrc), ["avgPrc"] = F(o.AvgPrc), ["sts"] = o.Sts, ["rRsn"] = o.RjRsn,
                ["rcvTim"] = o.Time.ToString("HH:mm:ss"), ["rcvDt"] = o.Time.ToString("dd/MM/yyyy"),
                ["epochTim"] = new DateTimeOffset(o.Time).ToUnixTimeSeconds().ToString(),
                ["edit"] = open ? "true" : "false", ["cancel"] = open ? "true" : "false", ["exit"] = open && o.Group != null || Bracketing(o) ? "true" : "false",
                // The names ReportSynthesizer's Data_to_ord_Converter reads (extOrdTim becomes the book's epochTim).
                ["aTyp"] = "EQUITY", ["dInsTyp"] = "EQ", ["dQty"] = "0", ["exONo"] = "EX" + o.OrdID, ["ogt"] = o.Amo ? "AMO" : "--", ["lsz"] = (s?.Lot ?? 1).ToString(),
                ["tsz"] = F(s?.Tick ?? 0.05), ["extOrdTim"] = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString(), ["isCOSecLeg"] = (o.Group != null && o.PrdCode == "CO").ToString().ToLower(), ["syomId"] = o.Group ?? "NA", ["usrCmnt"] = ""
            };
        }

        /// <summary>A fill as the trade book (TradeBookTrade) and, with pTyp, TRADE_UPDATE (LiveTradeBookData) read it.</summary>
        public JObject TradeRow(Fill f, string pTyp = null)
        {
            Symbol s = Find(f.Sym);
            Order ord = ByAccID(f.Acc)?.Orders.FirstOrDefault(o => o.OrdID == f.OrdID);
            string ordTyp = ord == null ? null : Typ(ord);
            var row = new JObject
            {
                ["flID"] = f.FlID, ["fID"] = f.FlID, ["ordID"] = f.OrdID, ["oID"] = f.OrdID, ["trdID"] = f.FlID, ["sym"] = f.Sym,
                ["trdSym"] = s?.TrdSym, ["tSym"] = s?.TrdSym, ["exc"] = s?.Exc, ["dpName"] = s?.Sym, ["cpName"] = s?.Name, ["cName"] = s?.Name,
                ["trsTyp"] = f.Action, ["tTyp"] = f.Action, ["prdCode"] = f.PrdCode, ["pCode"] = f.PrdCode,
                ["flQty"] = f.Qty.ToString(), ["fQty"] = f.Qty.ToString(), ["qty"] = f.Qty.ToString(), ["flPrc"] = F(f.Prc), ["fPrc"] = F(f.Prc),
                ["flTim"] = f.Time.ToString("HH:mm:ss"), ["flDt"] = f.Time.ToString("dd/MM/yyyy"), ["sts"] = "COMPLETE",
                ["exONo"] = "EX" + f.OrdID, ["rcvTim"] = f.Time.ToString("HH:mm:ss"), ["rcvDt"] = f.Time.ToString("dd/MM/yyyy"),
                ["epochTim"] = new DateTimeOffset(f.Time).ToUnixTimeSeconds().ToString(), ["ltSz"] = (s?.Lot ?? 1).ToString(),
                // The rest of TradeBookTrade, and the names the live trade converter reads (aTyp, oTyp, tPrc, tsz, lsz).
                ["asTyp"] = "EQUITY", ["aTyp"] = "EQUITY", ["dpInsTyp"] = "EQ", ["dInsTyp"] = "EQ", ["nstReqID"] = f.OrdID, ["fldQty"] = f.Qty.ToString(),
                ["ntPrc"] = F(f.Prc), ["tPrc"] = F(f.Prc), ["ordType"] = ordTyp, ["oTyp"] = ordTyp, ["tkSz"] = F(s?.Tick ?? 0.05), ["tsz"] = F(s?.Tick ?? 0.05), ["lsz"] = (s?.Lot ?? 1).ToString(),
                ["syomId"] = ord?.Group ?? "NA", ["boSeqId"] = ord == null ? null : BoSeqId(ord)
            };
            if (pTyp != null)
            {
                row["pTyp"] = pTyp;
            }
            return row;
        }

        /// <summary>
        /// Positions per symbol name and product from the fills; day = today's fills only. The interop row's legs (Interop_Pstn)
        /// are its exchanges, with unit multipliers: a name bought on NSE and sold on BSE is one row with two legs.
        /// </summary>
        public List<JObject> Positions(Account acc, bool dayOnly)
        {
            lock (gate)
            {
                return acc.Fills.Where(f => !dayOnly || f.Time.Date == DateTime.Today).GroupBy(f => Symbols[f.Sym].Sym + "#" + f.PrdCode).Select(g =>
                {
                    JObject row = Position(g.ToList());
                    row["pstns"] = new JArray(g.GroupBy(f => f.Sym).Select(e =>
                    {
                        JObject leg = Position(e.ToList());
                        leg["GN"] = leg["GD"] = leg["PN"] = leg["PD"] = "1";
                        leg["trsTyp"] = ToInt(leg["ntQty"]) >= 0 ? "BUY" : "SELL";
                        leg["uniqKey"] = e.Key + "_" + e.First().PrdCode;
                        return leg;
                    }));
                    return row;
                }).ToList();
            }
        }

        /// <summary>A position's figures from its fills; the symbol fields are the first fill's exchange's.</summary>
        private JObject Position(List<Fill> fills)
        {
            Symbol s = Symbols[fills[0].Sym];
            int byQty = fills.Where(f => f.Action == "BUY").Sum(f => f.Qty), slQty = fills.Where(f => f.Action == "SELL").Sum(f => f.Qty);
            double byAmt = fills.Where(f => f.Action == "BUY").Sum(f => f.Qty * f.Prc), slAmt = fills.Where(f => f.Action == "SELL").Sum(f => f.Qty * f.Prc);
            double avgBy = byQty > 0 ? byAmt / byQty : 0, avgSl = slQty > 0 ? slAmt / slQty : 0;
            int ntQty = byQty - slQty;
            double rlz = Math.Min(byQty, slQty) * (avgSl - avgBy);
            double urlz = ntQty * (s.Ltp - (ntQty > 0 ? avgBy : avgSl));
            return new JObject
            {
                ["sym"] = s.Key, ["symbol"] = s.Sym, ["trdSym"] = s.TrdSym, ["exc"] = s.Exc, ["dpName"] = s.Sym, ["cpName"] = s.Name,
                ["dpInsTyp"] = "EQ", ["asTyp"] = "EQUITY", ["prdCode"] = fills[0].PrdCode, ["ltp"] = F(s.Ltp), ["ltSz"] = s.Lot.ToString(),
                ["tkSz"] = F(s.Tick), ["mul"] = "1", ["prc"] = F(s.Close),
                ["byQty"] = byQty.ToString(), ["slQty"] = slQty.ToString(), ["byAmt"] = F(byAmt), ["slAmt"] = F(slAmt),
                ["avgByPrc"] = F(avgBy), ["avgSlPrc"] = F(avgSl), ["ntQty"] = ntQty.ToString(), ["ntAmt"] = F(slAmt - byAmt),
                ["rlzPL"] = F(rlz), ["urlzPL"] = F(urlz), ["ntPL"] = F(rlz + urlz), ["mtm"] = F(rlz + urlz),
                ["ntByQty"] = byQty.ToString(), ["ntSlQty"] = slQty.ToString(), ["ntByAmt"] = F(byAmt), ["ntSlAmt"] = F(slAmt),
                ["sqOff"] = ntQty != 0 ? "true" : "false"
            };
        }

        #endregion

        public static int ToInt(JToken t)
        {
            return int.TryParse((string)t, NumberStyles.Any, CultureInfo.InvariantCulture, out int v) ? v : 0;
        }

        public static double ToDouble(JToken t)
        {
            return double.TryParse((string)t, NumberStyles.Any, CultureInfo.InvariantCulture, out double v) ? v : 0;
        }
    }
}
