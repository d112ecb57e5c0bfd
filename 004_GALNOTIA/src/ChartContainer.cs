/*
 * Keeps a pool of pre-built daily charts so a free one can be handed out without building it on
 * demand. The constructor probes cash EQ contracts for one whose daily chart request returns data,
 * then seeds the pool with that contract and its reply. GetCTLChart hands out free entries and
 * tops the pool up as it runs low.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using GALNOTIA;
using GeneralGridWPF;
using System.Windows.Controls;
using System.Windows;

using log4net;

namespace GALNOTIA
{
    public class ChartContainer
    {
        /// <summary>
        /// Keyed by globalcounter, so keys increase and stay unique across refills. Charter.booler
        /// marks an entry as handed out.
        /// </summary>
        public Dictionary<int, Charter> ChartRepo;
        string reply;
        BasicStockInformation bsi;
        int globalcounter;

        private static readonly ILog Logger = LogManager.GetLogger(typeof(ChartContainer));
        public ChartContainer()
        {
            try
            {
                var _loopcount = true;
                var index = 0;
                // Tries cash EQ contracts in order until one returns daily chart data. If none
                // ever answers, the search stops at the end of the list.
                while (_loopcount && index < ContractFileCaching.NSEdick["EQ"].Item3.Count())
                {
                    bsi = ContractFileCaching.NSEdick["EQ"].Item3[index];
                    // Continuous data is requested only for futures, and only when the active
                    // chart is set to continuous.
                    var Futcont = bsi.InstrumentType.Contains("FUT") && frmMain.GInstance.m_ActiveChart.Continious;
                    var Optcont = false;
                    var dt_time = DateTime.Today.ToString("yyyy-MM-dd");
                    // BFO short series codes are rewritten to full instrument names on the
                    // contract object before they form the request path.
                    if (bsi.Exchange == "BFO")
                        bsi.Series = bsi.Series == "SF" ? "FUTSTK" : bsi.Series == "SO" ? "OPTSTK" : bsi.Series == "IF" ? "FUTIDX" : bsi.Series == "IO" ? "OPTIDX" : bsi.Series;
                    reply = frmMain.GInstance.StaticDataInstance.GetResponse(GetStaticData.ChartPath + GetStaticData.ChartInterval.D1 + "/" + bsi.Exchange + "/" + bsi.Series + "/" + bsi.StreamingSymbol,
                        frmMain.GInstance.StaticDataInstance.get_Chart_IRS("", dt_time, "", "", Futcont, Optcont, ""),
                        GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false);
                    // When the chart path contains this host string and no reply came back,
                    // probing ends at once instead of trying the next contract, leaving reply
                    // null.
                    if (GetStaticData.ChartPath.Contains("https://uat.example/")&&(reply==null))
                    {
                        _loopcount = false;
                        break;
                    }


                    if (reply != null)
                        _loopcount = false;
                    else
                        index++;


                }
                ChartRepo = new Dictionary<int, Charter>();
                cachemaadi(5);
            }
            catch(Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Adds p + 1 charts because the loop is inclusive: p 5 gives six entries and p 3 gives
        /// four.
        /// </summary>
        private void cachemaadi(int p)
        {
            try
            {
                for (int i = 0; i <= p; i++)
                {
                    ctlChart temp = new ctlChart(frmMain.GInstance, bsi, GetStaticData.ChartInterval.D1, reply, globalcounter);
                    ChartRepo.Add(globalcounter, new Charter { booler = false, charter = temp });
                    globalcounter++;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Hands out the first free entry; cnttoavoidloop counts the busy entries before it. With
        /// six entries, the third request sees 6 - 2 = 4, adds four more charts and still returns
        /// entry 2. Returns null when no entry is free.
        /// </summary>
        public ctlChart GetCTLChart()
        {
            int cnttoavoidloop = 0;
            foreach (var kit in ChartRepo)
            {
                if (!kit.Value.booler)
                {
                    if (ChartRepo.Count - cnttoavoidloop <= 4)
                    {
                        cachemaadi(3);
                    }
                    kit.Value.booler = true;
                    return kit.Value.charter;
                }
                cnttoavoidloop++;
            }

            return null;

        }
    }

    public class Charter
    {
        public bool booler { get; set; }
        public ctlChart charter { get; set; }
    }
}
