/*
 * Loads tradeable equity and mutual-fund holdings for the current account into the shared static
 * HoldingReport cache. It reports them, with their value totals, through
 * CallbackTradeableHoldings. requestTradeableHoldings calls sendRequest, which fetches each part
 * through the main form's GetResponse only while that part's cached list is empty, so later calls
 * reuse the stored lists and totals. The equity and fund sections sit in separate try blocks, so
 * an equity failure is logged and the fund part still runs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALNOTIA
{
    public class TradeableHoldingService
    {
        // Declare an event using Action delegate
        public event Action<IList<RmsHdgEQTradebleholding>, IList<MfHdgUsableMFTradeableholding>, TotalHoldings> CallbackTradeableHoldings;

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TradeableHoldingService));

        private void sendRequest()
        {
            // Skipped when mtfhdg already has rows; the equity list and totaleqhv then keep the
            // values from the earlier fetch.
            if (HoldingReport.mtfhdg.Count <= 0)
            {
                string data_EQ = string.Empty;
                data_EQ = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.tradinghost.example/eqmw/eq/holdings/v2/rmsholdings/" + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true);
                try
                {
                    // This code in the response ends the whole request, so both the fund fetch and
                    // the callback are skipped.
                    if (data_EQ.Contains("ETRD0009"))
                    {
                        MyMessagebox.Show("No data available for Tradeable Holdings.");
                        return;
                    }
                    if (data_EQ != null)
                    {
                        var equitables = JsonConvert.DeserializeObject<RootEQTradebleholding>(data_EQ);
                        if (equitables != null)
                        {
                            if (equitables.data != null)
                            {
                                // eqData and mtfhdg end up referring to the same list, and that
                                // list is the one passed to the callback.
                                HoldingReport.eqData = equitables.data.rmsHdg;
                                HoldingReport.mtfhdg.Clear();
                                HoldingReport.mtfhdg = equitables.data.rmsHdg;
                                // An empty eqHv leaves totaleqhv at its previous value instead of
                                // zeroing it.
                                if (!string.IsNullOrEmpty(equitables.data.eqHv))
                                {
                                    HoldingReport.totalHoldings.totaleqhv = Convert.ToDouble(equitables.data.eqHv);
                                }
                                
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("BackgroundWorker - " + ex.Message);
                }
            }
            try
            {
                if (HoldingReport.mfData.Count <= 0)
                {

                    string data_MF = string.Empty;
                    data_MF = frmMain.GInstance.StaticDataInstance.GetResponse("https://nd.tradinghost.example/mfmw/mf/holding/" + frmMain.GInstance.AccID, null, GetStaticData.Methods.GET, true);
                    if (data_MF != null)
                    {
                        var mutualfunds = JsonConvert.DeserializeObject<RootMFTradeableholding>(data_MF);
                        if (mutualfunds != null)
                        {
                            if (mutualfunds.data != null)
                            {
                                HoldingReport.mfData = mutualfunds.data.mfHdgUsable;
                                if (!string.IsNullOrEmpty(mutualfunds.data.mfHV))
                                {
                                    HoldingReport.totalHoldings.totalmfhv = Convert.ToDouble(mutualfunds.data.mfHV);
                                }
                            }
                        }
                    }
                }
                // Recomputed on every call from the two parts, even when both came from the cache.
                // For example, eqHv "1500.5" and mfHV "250" give 1750.5.
                HoldingReport.totalHoldings.totalhv = HoldingReport.totalHoldings.totaleqhv + HoldingReport.totalHoldings.totalmfhv;
                // Raised on the calling thread with the current HoldingReport contents, so a null
                // fund response still reports whatever is cached. An exception thrown by a handler
                // is caught and logged below.
                CallbackTradeableHoldings.Invoke(HoldingReport.eqData, HoldingReport.mfData, HoldingReport.totalHoldings);
            }
            catch (Exception ex)
            {
                Logger.Error("BackgroundWorker - " + ex.Message);
            }
        }

        public void requestTradeableHoldings()
        {
            sendRequest();
        }
    }
}
