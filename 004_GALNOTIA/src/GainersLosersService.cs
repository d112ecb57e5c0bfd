/*
 * Fetches a top-gainers or top-losers list for an index and period from a remote content service
 * and hands it to subscribers. Both public request methods call SendRequest with a fixed type
 * string, which builds the URL, adds the app key header and starts an asynchronous download. On
 * completion, failures go to a message box, and a successful body's data.topGnrsLsrs array is
 * raised through CallbackGainers or CallbackLosers, chosen by that type.
 */
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace GALNOTIA
{
	public class GainersLosersService
	{
		public event Action<System.Collections.Generic.IList<GainersLosersPOCO>> CallbackGainers;

		public event Action<System.Collections.Generic.IList<GainersLosersPOCO>> CallbackLosers;

		private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private void SendRequest(string index, string exchange, string period, string typ)
		{
			try
			{
				Logger.Debug("SendRequest - IN");
				// The path is index, period, then typ, for example
				// .../topgainerslosers/{index}/{period}/gain for a gainers request.
				Uri requestUrl = new Uri(string.Format(
					"https://content.broker.example/mw-content/content/market/topgainerslosers/{0}/{1}/{2}",
					index, period,typ));

				Logger.Info($"TopGainerLooser - Request Url - " + requestUrl);
				using (var client = new WebClient())
				{
					client.Headers.Add(
						"AppIdKey",
						frmMain.GInstance.appidkey.Trim()
					);


					client.Headers["Content-Type"] = "application/json"; 
					// The handler runs after SendRequest has returned, so its exceptions reach
					// only the inner catch and are logged.
					client.DownloadStringCompleted += (sender, e) =>
					{
						try
						{
						
							// Runs before the cancel and error checks, so Utils sees the response
							// headers on every completion.
							Utils.Check_Assign_AppIdKey(client.ResponseHeaders);

							if (e.Cancelled)
							{
								MyMessagebox.Show("Fetching Data Cancelled", "Operation Interrupted");
							}
							else if (e.Error != null)
							{
								MyMessagebox.Show(string.Join(Environment.NewLine, Utils.GetAllExceptions(e.Error).Select((E) => { return E.Message; })), "Error Fetching Data");
							}
							else
							{
								Logger.Info($"TopGainerLooser - Response - " + e.Result);
								var j = JObject.Parse(e.Result);
								if (j.ContainsKey("error"))
								{
									// The replacement has no top-level data key, so the data
									// branch below skips an error response.
									j = JObject.Parse("{\"response\": {\"data\": {\"topGnrsLsrs\": []}}}");
								}
								if (j.ContainsKey("data"))
								{
									if (j["data"] == null || j["data"]["topGnrsLsrs"] == null)
									{
										MyMessagebox.Show("No Data Avaliable", "Alert", MessageBoxButtons.OK);
									}
									else
									{
										// Only RequestTopGainers passes "gain"; any other typ
										// raises CallbackLosers.
										if (typ.Equals("gain"))
											CallbackGainers(j["data"]["topGnrsLsrs"].ToObject<System.Collections.Generic.IList<GainersLosersPOCO>>());
										else
											CallbackLosers(j["data"]["topGnrsLsrs"].ToObject<System.Collections.Generic.IList<GainersLosersPOCO>>());
									}
								}
							}
						}
						catch (Exception ex)
						{
							Logger.Error("WebClient - " + ex.ToString());
						}
						
					};
					// The second argument is the userToken handed to the completed event, not the
					// HTTP method.
					client.DownloadStringAsync(requestUrl, "GET");
				}
				Logger.Debug("SendRequest - IN");
			}
			catch (Exception ex)
			{
				Logger.Error(ex.ToString());
			}
		}

		public void RequestTopGainers(string index, string exchange, string period)
		{
			this.SendRequest(index, exchange, period, "gain");
		}

		public void RequestTopLosers(string index, string exchange, string period)
		{
			this.SendRequest(index, exchange, period, "loss");
		}


	}
}
