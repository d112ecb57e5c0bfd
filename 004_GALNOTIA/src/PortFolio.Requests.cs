/*
 * Fetches portfolio holdings from a reports service and hands them to subscribers through events.
 * A caller passes a category string (Equity, MF, NCD or ETF) to a public request method. The
 * private sendRequest picks the matching GET endpoint, parses the reply as a JSON object and
 * raises that category's event with the deserialized result. Equity, NCD and ETF share one
 * endpoint, told apart by a type query parameter, and are read from the EquityResult property. The
 * two request classes differ in how they treat empty replies and which part of the MF reply they
 * pass on.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using Newtonsoft.Json;
using System.Windows.Controls.Primitives;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using Newtonsoft.Json.Converters;
using System.Collections.Concurrent;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using Microsoft.Win32;
using Encoding = System.Text.Encoding;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows;
using System.ServiceModel;
using System.Windows.Forms.Integration;
using GeneralGridWPF;
using System.Reflection.Emit;
using System.Web.UI.WebControls;
using CommonClass;
using static System.Collections.Specialized.BitVector32;
using System.Runtime.CompilerServices;
using System.Web;
using static System.Resources.ResXFileRef;
using Formatting = Newtonsoft.Json.Formatting;
using XmlAttribute = System.Xml.XmlAttribute;
using System.Net.Http.Headers;
using log4net;

namespace GALNOTIA
{
    public partial class PortFolio : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Logger for this part of PortFolio. The request classes below also take their loggers
        /// under the PortFolio type, so all their entries appear under one logger name.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GALNOTIA.PortFolio));
    }

    public class Portfolioesponsegrd
    {
        /// <summary>
        /// Each event below is raised synchronously inside sendRequest, on the caller's thread,
        /// with the category's deserialized result.
        /// </summary>
        public event Action<EquityResult_newpoftfolioapiclass> CallBackEqfullgrd;
        public event Action<RootObjectMF> CallBackpfmf;
        public event Action<EquityResult_newpoftfolioapiclass> CallBackpfncd;
        public event Action<EquityResult_newpoftfolioapiclass> CallBackpftf;
        private void sendRequest(string statistic, string indicator)
        {
            string resp = String.Empty;
            // Categories are matched with case-sensitive ordinal comparison, so the caller must
            // pass the exact spellings used in these branches.
            if (statistic.Equals("Equity"))
            {
                // All four calls pass the same GetResponse arguments apart from the URL. A new
                // category therefore needs a URL here and a matching dispatch branch below.
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("MF"))
            {
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/MFPNL/summary/true/false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("NCD"))
            {
                // NCD and ETF reuse the equity holdings endpoint, narrowed by the type query
                // parameter. The pos, zer and neg flags are kept identical across all three.
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("ETF"))
            {
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            JObject joResponse = JObject.Parse(resp);
            // An object with no properties serializes as "{}", so this catches an empty reply.
            // This class tells the user with a message box before returning, and no event fires.
            if (joResponse == null || joResponse.ToString() == "{}")
            {
                MyMessagebox.Show("No data available", "Info");

                return;
            }
            if (statistic.Equals("Equity"))
            {
                // Only the EquityResult property is deserialized, and other top-level properties
                // of the reply are ignored.
                CallBackEqfullgrd.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }
            else if (statistic.Equals("MF"))
            {
                // Unlike Portfolioesponse, this class maps the whole MF reply to RootObjectMF
                // rather than its mf property.
                CallBackpfmf.Invoke(joResponse.ToObject<RootObjectMF>());
            }
            else if (statistic.Equals("NCD"))
            {
                CallBackpfncd.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }
            else if (statistic.Equals("ETF"))
            {
                CallBackpftf.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }

        }

        /// <summary>
        /// Public entry point. It runs the fetch and event dispatch synchronously, so the calling
        /// thread waits for the HTTP reply.
        /// </summary>
        public void requestPortFoliogrd(string Statistic, string indicator)
        {
            sendRequest(Statistic, indicator);
        }

        private static readonly ILog Logger = LogManager.GetLogger(typeof(GALNOTIA.PortFolio));
    }

    /// <summary>
    /// Same fetch-and-dispatch flow as Portfolioesponsegrd, but silent: a null or empty reply ends
    /// the call with no message and no event.
    /// </summary>
    public class Portfolioesponse
    {
        public event Action<EquityResult_newpoftfolioapiclass> CallBackpfeq;
        public event Action<RootObjectMF> CallBackpfmf;
        public event Action<EquityResult_newpoftfolioapiclass> CallBackpfncd;
        public event Action<EquityResult_newpoftfolioapiclass> CallBackpftf;
        private void sendRequest(string statistic, string indicator)
        {
            string resp =String.Empty;
            if (statistic.Equals("Equity"))
            {
               resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("MF"))
            {
               resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/MFPNL/summary/true/false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("NCD"))
            {
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            else if (statistic.Equals("ETF"))
            {
                resp = frmMain.GInstance.StaticDataInstance.GetResponse("https://reports.example/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true);
            }
            // A null reply ends the call here, before JObject.Parse is reached.
            if (resp == null) return;
            JObject joResponse = JObject.Parse(resp);
            if (joResponse == null || joResponse.ToString() == "{}") return;
            if (statistic.Equals("Equity"))
            {
                // Equity results go to CallBackpfeq, the counterpart of CallBackEqfullgrd in the
                // class above.
                this.CallBackpfeq.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }
            else if (statistic.Equals("MF"))
            {
                // Here the MF data is read from the reply's mf property, so subscribers receive
                // that nested object rather than the whole reply.
                this.CallBackpfmf.Invoke(joResponse["mf"].ToObject<RootObjectMF>());
            }
            else if (statistic.Equals("NCD"))
            {
                CallBackpfncd.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }
            else if (statistic.Equals("ETF"))
            {
                CallBackpftf.Invoke(joResponse["EquityResult"].ToObject<EquityResult_newpoftfolioapiclass>());
            }

        }

        /// <summary>
        /// Public entry point. It blocks until the reply is fetched and any subscribed handler has
        /// run.
        /// </summary>
        public void requestPortFolio(string Statistic, string indicator)
        {
            sendRequest(Statistic, indicator);
        }

        private static readonly ILog Logger = LogManager.GetLogger(typeof(GALNOTIA.PortFolio));
    }
}
