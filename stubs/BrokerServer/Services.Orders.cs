// Stand-in for the broker's order-screen services beyond placing orders: square-off of net positions, position
// conversion, the order history (today's orders of the account plus the data file's earlier ones), an order's
// details (its steps) and the order / trade details of the transaction log. Answers are computed from the request,
// the Market state and data.json.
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
        private void OrdersRoutes()
        {
            Route(@"/eq/trade/position/sqroff/v2/([^/]+)$", SquareOff);
            Route(@"/trade-services/Trade/PositionConversion/1\.0\.0$", PositionConversion);
            Route(@"/mw-eq/eq/order/history/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => OrderHistory(r, a)));
            Route(@"/eq/order/details/([^/]+)$", (r, x) => Book(r, x.Groups[1].Value, a => a.Orders.FirstOrDefault(o => o.OrdID == r.Q("ordId")) is Order o ? new JObject { ["type"] = "ORDER_DETAILS", ["ord"] = new JArray(o.Steps.ToList()) } : null, "No such order"));
            Route(@"/trade-services/Trade/GetOrderDetails/", (r, x) => ByAppIdKey(r, a => HttpResp.Json(new JObject { ["response"] = new JObject { ["infoID"] = "0", ["data"] = new JObject { ["ord"] = new JArray(a.Orders.ToList().Select(market.OrderRow)) } } })));
            Route(@"/trade-services/Trade/GetTradeDetails/", (r, x) => ByAppIdKey(r, a => Reply(new JObject { ["type"] = "TRADE_BOOK", ["trade"] = new JArray(a.Fills.ToList().Select(f => market.TradeRow(f))) })));
        }

        /// <summary>The transaction log's calls send no session, only the AppIdKey the app logged in with.</summary>
        private HttpResp ByAppIdKey(HttpReq r, Func<Account, HttpResp> then)
        {
            Account a;
            lock (sessions)
            {
                sessions.TryGetValue("appid:" + r.Header("AppIdKey"), out a);
            }
            return a == null ? Authed(r, then) : then(a);
        }

        /// <summary>The account's default watchlists (defGr): its open positions, and its holdings (data.json's lots with the delivery fills).</summary>
        private static readonly string[] DefaultGroups = { "My Positions", "My Holdings" };

        private List<string> DefaultGroup(Account a, string name)
        {
            IEnumerable<JObject> pos = market.Positions(a, false).Where(p => Market.ToInt(p["ntQty"]) != 0);
            return name == DefaultGroups[0] ? pos.Select(p => (string)p["sym"]).Distinct().ToList()
                : name == DefaultGroups[1] ? market.Symbols.Values.Where(s => market.NetQty(a, s.Key, "CNC") > 0).Select(s => s.Key).ToList() : null;
        }

        /// <summary>
        /// {positions:[order…]}: each leg is placed as an order (market, opposite side) and fills at the model price. The answer
        /// is SquareOffOrder's data: one posSqrOffs entry per position with its order as the one slice, and the combined message.
        /// </summary>
        private HttpResp SquareOff(HttpReq r, Match x)
        {
            return Book(r, x.Groups[1].Value, a =>
            {
                var orders = (r.Json["positions"] as JArray ?? new JArray()).OfType<JObject>().Select(p => market.Place(a, p)).ToList();
                if (orders.Count == 0)
                {
                    return null;
                }
                Func<Order, string> msg = o => o.Sts == "REJECTED" ? $"Order {o.OrdID} rejected: {o.RjRsn}" : $"Order {o.OrdID} placed: {o.Sts}";
                return new JObject
                {
                    ["type"] = "SQUARE_OFF", ["message"] = string.Join("; ", orders.Select(msg)),
                    ["posSqrOffs"] = new JArray(orders.Select(o => new JObject { ["slicing"] = new JArray(new JObject { ["msg"] = msg(o), ["oid"] = o.OrdID }) }))
                };
            }, "No positions to square off");
        }

        /// <summary>{request:{data:{nstOrdNo, actid (fill id), prevPrd, prd}}}: the order's fills move to the new product; infoID "0" when done.</summary>
        private HttpResp PositionConversion(HttpReq r, Match x)
        {
            return Authed(r, a =>
            {
                JObject d = r.Json;
                string ordId = (string)d["nstOrdNo"], flId = (string)d["actid"], from = (string)d["prevPrd"], to = (string)d["prd"];
                var fills = a.Fills.ToList().Where(f => f.OrdID == ordId && (string.IsNullOrEmpty(flId) || f.FlID == flId) && f.PrdCode == from).ToList();
                string failure = string.IsNullOrEmpty(to) || to == from ? "Choose another product" : fills.Count == 0 ? "No trade of order " + ordId + " in " + from : null;
                if (failure == null)
                {
                    fills.ForEach(f => f.PrdCode = to);
                }
                return HttpResp.Json(new JObject
                {
                    ["response"] = new JObject
                    {
                        ["svcName"] = "PositionConversion", ["infoID"] = failure == null ? "0" : "EPC001",
                        ["infoMsg"] = failure ?? $"{fills.Sum(f => f.Qty)} converted from {from} to {to}", ["data"] = new JObject()
                    }
                });
            });
        }

        /// <summary>hstOrdBk between sDt and eDt (MM/dd/yyyy): the data file's earlier orders of the account, then today's.</summary>
        private JObject OrderHistory(HttpReq r, Account a)
        {
            Func<string, DateTime?> date = s => DateTime.TryParseExact(s, new[] { "MM/dd/yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : (DateTime?)null;
            DateTime from = date(r.Q("sDt")) ?? DateTime.MinValue, to = date(r.Q("eDt")) ?? DateTime.MaxValue;
            JObject feed = (data["feeds"] ?? new JArray()).OfType<JObject>().FirstOrDefault(f => (string)f["path"] == "/mw-eq/eq/order/history/");
            var rows = (feed?["rows"] ?? new JArray()).OfType<JObject>()
                .Where(row => (string)row["acc"] == a.AccID && date((string)row["date"]) >= from && date((string)row["date"]) <= to)
                .Select(row => (JObject)row.DeepClone()).ToList();
            rows.AddRange(a.Orders.ToList().Where(o => o.Time.Date >= from && o.Time.Date <= to).Select(o =>
            {
                Symbol s = market.Find(o.Sym);
                return new JObject
                {
                    ["ordID"] = o.OrdID, ["nstReqID"] = o.OrdID, ["exOID"] = "EX" + o.OrdID, ["exc"] = s?.Exc, ["trdSym"] = s?.TrdSym, ["symName"] = s?.Sym,
                    ["trsTyp"] = o.Action, ["ordTyp"] = Market.Typ(o), ["prdCode"] = o.PrdCode, ["dur"] = o.Dur, ["qtyTF"] = o.Qty.ToString(), ["flQty"] = o.FlQty.ToString(),
                    ["unFlSz"] = (o.Qty - o.FlQty).ToString(), ["prcTF"] = Market.F(o.LmPrc), ["trgPrc"] = Market.F(o.TrgPrc), ["avgPrc"] = Market.F(o.AvgPrc),
                    ["dsQty"] = o.DsQty.ToString(), ["sts"] = o.Sts, ["rjRsn"] = o.RjRsn, ["flDtTim"] = o.Time.ToString("dd/MM/yyyy HH:mm:ss"), ["exTimStm"] = o.Time.ToString("dd/MM/yyyy HH:mm:ss"), ["ordSrc"] = "TX3"
                };
            }));
            return new JObject { ["type"] = "ORDER_HISTORY", ["hstOrdBk"] = new JArray(rows) };
        }
    }
}
