/*
 * Keeps one TLS connection to a streaming server, subscribes it to three reference-counted symbol
 * sets and turns each received chunk into a parsed JSON object that is raised through the GetValue
 * event. The connection is made by reconnectStreamerServer; then the handshake callback sends the
 * subscriptions and starts a chain of read callbacks, each of which re-arms the next read. When an
 * owner control is set, the event runs on that control's thread. A second class answers lookups
 * between company names, streaming symbols and codes from SQL Server views and tables, using one
 * connection per instance that each method opens when it is not open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Net.Sockets;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Linq;
using System.Configuration;

namespace GALNOTIA
{
    public class StreamerBW : IDisposable
    {
        /// <summary>
        /// Starts with an empty delegate, so raising the event with no subscribers does not throw.
        /// The sender argument is the parsed JSON object and the event argument is a new blank
        /// object.
        /// </summary>
        public event EventHandler<object> GetValue = delegate { };
        private TcpClient client;
        private SslStream stream;

        /// <summary>
        /// Each key is a subscribed symbol and each value is how many callers asked for it. The
        /// keys become the symbol list of the matching subscribe message, and the counts only
        /// decide when a key is dropped.
        /// </summary>
        private Dictionary<string, int> StreamingSymbols;
        private Dictionary<string, int> SnapQuoteSymbols;
        private Dictionary<string, int> ADStreamingSymbols;

        /// <summary>
        /// When set, each parsed message is raised through Invoke on this control. Invoke blocks
        /// the read callback until the handlers finish on the control's thread.
        /// </summary>
        public Control owner;

        /// <summary>
        /// Read by position rather than by key: the value at index 3 is the server host and TLS
        /// target name, and index 4 is the port. Reordering the app settings changes which values
        /// are used.
        /// </summary>
        private NameValueCollection appsettings;
        /// <summary>
        /// A single receive buffer of 1,000,000 bytes. Every read fills it from offset 0, and only
        /// the first num bytes of that read are decoded, so each read's bytes are parsed on their
        /// own.
        /// </summary>
        private byte[] inStream;

        private BackgroundWorker bw;

        // Streammer Server IP & PortNo from AppSettings.config
        public StreamerBW()
        {
            StreamingSymbols = new Dictionary<string, int>();
            SnapQuoteSymbols = new Dictionary<string, int>();
            ADStreamingSymbols = new Dictionary<string, int>();
            inStream = new byte[1000000];
            appsettings = ConfigurationManager.AppSettings;

            bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.WorkerSupportsCancellation = true;
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Used when events must reach a Windows Forms control on its UI thread.
        /// </summary>
        public StreamerBW(Control owner) : this()
        {
            this.owner = owner;
        }

        /// <summary>
        /// Does nothing while the client is connected and the TLS stream is authenticated.
        /// Otherwise it builds a new connection, and the subscriptions are sent again once that
        /// handshake finishes.
        /// </summary>
        public void reconnectStreamerServer()
        {
            TryConnectStreamServer();
        }

        /// <summary>
        /// A read callback that always follows the previous read, so one read is outstanding at a
        /// time. A failed EndRead starts a reconnect. A zero-byte read means the server closed the
        /// stream, and no further read or reconnect is issued from here.
        /// </summary>
        private void ReadStreamerResponse(IAsyncResult ar)
        {
            if (ar.IsCompleted)
            {
                int num;
                try
                {
                    num = stream.EndRead(ar);
                }
                catch (System.Exception)
                {
                    TryConnectStreamServer();
                    return;
                }
                if (num > 0)
                {
                    dynamic obj = null;
                    try
                    {
                        // The bytes are decoded as ASCII and parsed as one JSON document. If they
                        // do not parse, the JsonException is swallowed, nothing is raised for this
                        // chunk, and reading still continues.
                        obj = JsonConvert.DeserializeObject(Encoding.ASCII.GetString(inStream, 0, num));
                    }
                    catch (JsonException)
                    {
                    }
                    if (obj != null)
                    {
                        if (owner != null)
                            owner.Invoke(GetValue, obj, new object());
                        else
                            GetValue(obj, new object());
                    }

                    // Re-arms the loop only after the handlers have returned, because the next
                    // read overwrites the same buffer.
                    stream.BeginRead(inStream, 0, inStream.Length, new AsyncCallback(ReadStreamerResponse), inStream);
                }
            }
            else
            {
                // When the operation reports not completed, a stream that has lost authentication
                // is rebuilt. Otherwise another read is started.
                if (!stream.IsAuthenticated)
                {
                    TryConnectStreamServer();
                    return;
                }
                stream.BeginRead(inStream, 0, inStream.Length, new AsyncCallback(ReadStreamerResponse), inStream);
            }
        }


        /// <summary>
        /// Returns true when a connection already exists or a handshake has just been started, not
        /// when authentication has succeeded. The TcpClient constructor resolves the host and
        /// connects synchronously. Any failure there returns false, and no retry is scheduled.
        /// </summary>
        private bool TryConnectStreamServer()
        {
            if (client == null || !client.Connected || stream == null || !stream.IsAuthenticated)
            {
                try
                {
                    client = new TcpClient(appsettings.GetValues(3)[0], Convert.ToInt32(appsettings.GetValues(4)[0]));
                    // Passing false for leaveInnerStreamOpen means that disposing the SslStream
                    // also closes the underlying network stream.
                    stream = new SslStream(client.GetStream(), false);

                    // No validation callback is passed, so the default certificate check applies.
                    // The server certificate must be valid for the host name from setting index 3,
                    // or the handshake fails in ConnectStreamerChecker.
                    stream.BeginAuthenticateAsClient(appsettings.GetValues(3)[0], new AsyncCallback(this.ConnectStreamerChecker), null);
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs when the TLS handshake ends. On success it writes the subscriptions first and only
        /// then starts the read loop, so responses are read only after the requests have been sent.
        /// </summary>
        private void ConnectStreamerChecker(IAsyncResult ar)
        {
            if (ar.IsCompleted)
            {
                // EndAuthenticateAsClient throws here if the handshake failed. The connection is
                // then left unused.
                try
                {
                    stream.EndAuthenticateAsClient(ar);
                }
                catch (System.Exception)
                {
                    return;
                }
                SendStreamerRequest();
                stream.BeginRead(inStream, 0, inStream.Length, new AsyncCallback(ReadStreamerResponse), inStream);
            }
            else
            {
                TryConnectStreamServer();
                return;
            }
        }

        /// <summary>
        /// Builds one newline-terminated subscribe message by string concatenation, or returns null
        /// when the chosen set is empty. For example, Quote keys A and B give
        /// {"request":{"streaming_type":"quote","data":{"symbols":[{"symbol":"A"},{"symbol":"B"}]},"appID":…,"formFactor":"X","response_format":"json","request_type":"subscribe"},"echo":{}}
        /// followed by a newline. Symbols are inserted verbatim, so they must not contain quotes or
        /// backslashes for the message to stay valid JSON.
        /// </summary>
        private string CreateStreamerJsonRequest(ST sType)
        {
            switch (sType)
            {
                case ST.Quote:
                    if (StreamingSymbols.Count == 0)
                        return null;
                    List<string> symbols = new List<string>();
                    StreamingSymbols.Keys.ToList().ForEach(n => { if (n != null) symbols.Add(n); });

                    StringBuilder eqReq = new StringBuilder();
                    eqReq.Append("{\"request\":{\"streaming_type\":\"quote\",\"data\":{\"symbols\":[");
                    symbols.ForEach(n => { eqReq.Append("{\"symbol\":\"" + n + "\"},"); });
                    // Drops the comma after the last symbol. The Count check above guarantees at
                    // least one symbol was appended, so the last character is always that comma.
                    eqReq.Remove(eqReq.Length - 1, 1);
                    // The app ID comes from the main form's shared instance, so that instance must
                    // exist before a connection is made.
                    eqReq.Append("]},\"appID\":\"" + frmMain.GInstance.APPID + "\",\"formFactor\":\"X\",\"response_format\":\"json\",\"request_type\":\"subscribe\"},\"echo\":{}}\n");
                    return eqReq.ToString();

                case ST.SnapQuote:
                    if (SnapQuoteSymbols.Count == 0)
                        return null;
                    List<string> symbols1 = new List<string>();
                    SnapQuoteSymbols.Keys.ToList().ForEach(n => { if (n != null) symbols1.Add(n); });

                    StringBuilder eqReq1 = new StringBuilder();
                    // Snap quotes use the streaming type "quote2", and the rest of the message has
                    // the same shape as the Quote message.
                    eqReq1.Append("{\"request\":{\"streaming_type\":\"quote2\",\"data\":{\"symbols\":[");
                    symbols1.ForEach(n => { eqReq1.Append("{\"symbol\":\"" + n + "\"},"); });
                    eqReq1.Remove(eqReq1.Length - 1, 1);
                    eqReq1.Append("]},\"appID\":\"" + frmMain.GInstance.APPID + "\",\"formFactor\":\"X\",\"response_format\":\"json\",\"request_type\":\"subscribe\"},\"echo\":{}}\n");
                    return eqReq1.ToString();

                case ST.AdvanceDecline:
                    if (ADStreamingSymbols.Count == 0)
                        return null;
                    List<string> symbols2 = new List<string>();
                    ADStreamingSymbols.Keys.ToList().ForEach(n => { if (n != null) symbols2.Add(n); });

                    StringBuilder eqReq2 = new StringBuilder();
                    // The advance/decline message differs from the other two only in its
                    // streaming_type value.
                    eqReq2.Append("{\"request\":{\"streaming_type\":\"advanceDecline\",\"data\":{\"symbols\":[");
                    symbols2.ForEach(n => { eqReq2.Append("{\"symbol\":\"" + n + "\"},"); });
                    eqReq2.Remove(eqReq2.Length - 1, 1);
                    eqReq2.Append("]},\"appID\":\"" + frmMain.GInstance.APPID + "\",\"formFactor\":\"X\",\"response_format\":\"json\",\"request_type\":\"subscribe\"},\"echo\":{}}\n");
                    return eqReq2.ToString();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Sends the Quote, SnapQuote and AdvanceDecline messages in that order, skipping any that
        /// are empty. This is the only place subscriptions are written, and it is reached only
        /// after a handshake. Symbols added or removed later take effect on the server only after a
        /// new connection. Any exception is swallowed, so a failed first write also skips the later
        /// ones.
        /// </summary>
        private void SendStreamerRequest()
        {
            try
            {
                string csq = CreateStreamerJsonRequest(ST.Quote);
                if (csq != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(csq);
                    stream.Write(bytes, 0, bytes.Length);
                }

                // Snap Quote Req
                string csq1 = CreateStreamerJsonRequest(ST.SnapQuote);
                if (csq1 != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(csq1);
                    stream.Write(bytes, 0, bytes.Length);
                }

                string csq2 = CreateStreamerJsonRequest(ST.AdvanceDecline);
                if (csq2 != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(csq2);
                    // Unlike the first two messages, this one is written asynchronously, and its
                    // completion callback is empty.
                    stream.BeginWrite(bytes, 0, bytes.Length, new AsyncCallback(this.endstreamrequest), null);
                }

            }
            catch (System.Exception)
            {
            }
        }

        private void endstreamrequest(IAsyncResult ar)
        { }

        /// <summary>
        /// Adds one reference to a symbol in the set chosen by Stype. A null symbol is ignored. For
        /// example, adding "X" twice leaves X with a count of 2 but still only one entry in the
        /// subscribe message.
        /// </summary>
        public void AddStreamingSymbol(string streamingSymbol, ST Stype)
        {
            switch (Stype)
            {
                case ST.Quote:
                    if (streamingSymbol != null)
                    {
                        if (StreamingSymbols.ContainsKey(streamingSymbol))
                        {
                            StreamingSymbols[streamingSymbol] = StreamingSymbols[streamingSymbol] + 1;
                        }
                        else
                        {
                            StreamingSymbols.Add(streamingSymbol, 1);
                        }
                    }
                    break;

                case ST.SnapQuote:
                    if (streamingSymbol != null)
                    {
                        if (SnapQuoteSymbols.ContainsKey(streamingSymbol))
                        {
                            SnapQuoteSymbols[streamingSymbol] = SnapQuoteSymbols[streamingSymbol] + 1;
                        }
                        else
                        {
                            SnapQuoteSymbols.Add(streamingSymbol, 1);
                        }
                    }
                    break;

                case ST.AdvanceDecline:
                    if (streamingSymbol != null)
                    {
                        if (ADStreamingSymbols.ContainsKey(streamingSymbol))
                        {
                            ADStreamingSymbols[streamingSymbol] = ADStreamingSymbols[streamingSymbol] + 1;
                        }
                        else
                        {
                            ADStreamingSymbols.Add(streamingSymbol, 1);
                        }
                    }
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Removes one reference: a count above 1 is decremented and a count of 1 removes the key.
        /// For example, with X at a count of 2, the first call leaves 1 and the second call removes
        /// X. Removing a symbol that is not present does nothing.
        /// </summary>
        public void RemoveStreamingSymbol(string streamingSymbol, ST Stype)
        {
            switch (Stype)
            {
                case ST.Quote:
                    if (streamingSymbol != null)
                    {
                        if (StreamingSymbols.ContainsKey(streamingSymbol) && StreamingSymbols[streamingSymbol] > 1)
                        {
                            StreamingSymbols[streamingSymbol] = StreamingSymbols[streamingSymbol] - 1;
                        }
                        else
                        {
                            StreamingSymbols.Remove(streamingSymbol);
                        }
                    }
                    break;

                case ST.SnapQuote:
                    if (streamingSymbol != null)
                    {
                        if (SnapQuoteSymbols.ContainsKey(streamingSymbol) && SnapQuoteSymbols[streamingSymbol] > 1)
                        {
                            SnapQuoteSymbols[streamingSymbol] = SnapQuoteSymbols[streamingSymbol] - 1;
                        }
                        else
                        {
                            SnapQuoteSymbols.Remove(streamingSymbol);
                        }
                    }
                    break;

                case ST.AdvanceDecline:
                    if (streamingSymbol != null)
                    {
                        if (ADStreamingSymbols.ContainsKey(streamingSymbol) && ADStreamingSymbols[streamingSymbol] > 1)
                        {
                            ADStreamingSymbols[streamingSymbol] = ADStreamingSymbols[streamingSymbol] - 1;
                        }
                        else
                        {
                            ADStreamingSymbols.Remove(streamingSymbol);
                        }
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Empties the whole chosen set regardless of the counts. The server connection is not told
        /// about the change.
        /// </summary>
        public void ClearStreamingSymbols(ST Stype)
        {
            switch (Stype)
            {
                case ST.Quote:
                    StreamingSymbols.Clear();
                    break;
                case ST.AdvanceDecline:
                    ADStreamingSymbols.Clear();
                    break;
                case ST.SnapQuote:
                    SnapQuoteSymbols.Clear();
                    break;
                default:
                    return;
            }
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Selects which of the three symbol sets a call works on and which streaming_type the
        /// request uses: quote, quote2 or advanceDecline.
        /// </summary>
        public enum ST
        {
            Quote,
            SnapQuote,
            AdvanceDecline
        };
    }

    /// <summary>
    /// Wraps one SqlConnection that each method opens when it is not open and leaves open
    /// afterwards, until CloseDbConnection is called. Apart from GetDBEquitiesData, the methods log
    /// errors and return null instead of throwing.
    /// </summary>
    public class SymDBConnection
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SymDBConnection));
        private SqlConnection conn;
        string connectionString = "Server=203.0.113.10\\MSSQLDEV;Database=LucidFox;Uid=<db-user>;Pwd=<db-password>;MultipleActiveResultSets=True;Timeout=30";

        /// <summary>
        /// Only constructs the connection object and does not open it. If construction fails, the
        /// error is logged and conn stays null. Every later call then fails at conn.State and goes
        /// through its own catch block.
        /// </summary>
        public SymDBConnection()
        {
            try
            {
                conn = new SqlConnection(connectionString);
            }
            catch (Exception e)
            {
                Logger.Error(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Loads the full equity details view and the indices view into one DataSet, with tables
        /// named after the views, and writes it as XML to filePath. Errors are logged and rethrown,
        /// unlike the other lookups here.
        /// </summary>
        public void GetDBEquitiesData(string filePath)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                string equitiesQuery = "SELECT * from vwEquityDetailsStatic";
                string indicesdQuery = "SELECT * from vwMarketsIndianIndices";
                string gainerlosersQuery = "SELECT * from vwMarketsTopGainersAndLosers";

                SqlDataAdapter equitiesDa = new SqlDataAdapter(equitiesQuery, conn);
                SqlDataAdapter indicesDa = new SqlDataAdapter(indicesdQuery, conn);
                SqlDataAdapter glDa = new SqlDataAdapter(gainerlosersQuery, conn);

                DataSet workingDataSet = new DataSet();

                equitiesDa.Fill(workingDataSet, "vwEquityDetailsStatic");
                indicesDa.Fill(workingDataSet, "vwMarketsIndianIndices");
                workingDataSet.WriteXml(filePath);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Returns the company names that have an NSE code, sorted with the default string
        /// comparer, which is culture-sensitive. DATALENGTH excludes both empty codes, whose length
        /// is 0, and NULL codes, because comparing NULL with 0 is not true. The connection is
        /// opened and the rows are read synchronously, and only ExecuteReaderAsync is awaited.
        /// </summary>
        public async System.Threading.Tasks.Task<List<string>> GetNSEEquities()
        {
            try
            {
                List<string> SecurityNames = new List<string>();
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand(string.Format("SELECT CompanySName from vwEquityDetailsStatic WHERE DATALENGTH(NSECode) <> 0"), conn);

                using (var dataReader = await command.ExecuteReaderAsync())
                {
                    while (dataReader.Read())
                    {
                        SecurityNames.Add(dataReader["CompanySName"].ToString());
                    }

                    SecurityNames.Sort();
                    return SecurityNames;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Same as GetNSEEquities, but filters on the BSE code.
        /// </summary>
        public async System.Threading.Tasks.Task<List<string>> GetBSEEquities()
        {
            try
            {
                List<string> SecurityNames = new List<string>();
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand(string.Format("SELECT CompanySName from vwEquityDetailsStatic WHERE DATALENGTH(BSECode) <> 0"), conn);

                using (var dataReader = await command.ExecuteReaderAsync())
                {
                    while (dataReader.Read())
                    {
                        SecurityNames.Add(dataReader["CompanySName"].ToString());
                    }

                    SecurityNames.Sort();
                    return SecurityNames;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Any exchange value other than exactly "NSE", including null or "nse", selects the BSE
        /// column. Only the first matching row is used. When no row matches, reading column 0
        /// throws, and the method logs the error and returns null. A NULL symbol in the database
        /// comes back as an empty string.
        /// </summary>
        public string GetEquityStreamingSymbol(string exchng, string compaySName)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command;
                if (exchng == "NSE")
                {
                    command = new SqlCommand("SELECT NSEStreamingSymbol from vwEquityDetailsStatic WHERE CompanySName = @name", conn);
                }
                else
                {
                    command = new SqlCommand("SELECT BSEStreamingSymbol from vwEquityDetailsStatic WHERE CompanySName = @name", conn);
                }
                command.Parameters.AddWithValue("@name", compaySName ?? string.Empty);

                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Reverse of GetEquityStreamingSymbol: it maps a streaming symbol back to the company
        /// short name, using the same NSE-or-else-BSE rule and returning the first match or null.
        /// </summary>
        public string GetCompanySName(string exchng, string equityStreamingSymbol)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command;
                if (exchng == "NSE")
                {
                    command = new SqlCommand("SELECT CompanySName from vwEquityDetailsStatic WHERE NSEStreamingSymbol = @symbol", conn);
                }
                else
                {
                    command = new SqlCommand("SELECT CompanySName from vwEquityDetailsStatic WHERE BSEStreamingSymbol = @symbol", conn);
                }
                command.Parameters.AddWithValue("@symbol", equityStreamingSymbol ?? string.Empty);

                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Looks up GaltedorCode by company short name in the static equity view. A missing row
        /// gives null, and a NULL column value gives an empty string.
        /// </summary>
        public string GetGaltedorCode(string compaySName)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command;
                command = new SqlCommand("SELECT GaltedorCode from vwEquityDetailsStatic WHERE CompanySName = @name", conn);
                command.Parameters.AddWithValue("@name", compaySName ?? string.Empty);

                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Queries vwEquityDetails rather than the static view, matching on GaltedorCode. A null
        /// argument is sent as an empty string.
        /// </summary>
        public string GetCompanyCode(string edelcode)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand("SELECT CompanyCode from vwEquityDetails WHERE GaltedorCode = @code", conn);
                command.Parameters.AddWithValue("@code", edelcode ?? string.Empty);
                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Same lookup as GetCompanyCode, but returns the CompanyName column.
        /// </summary>
        public string GetCompanyName(string edelcode)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand("SELECT CompanyName from vwEquityDetails WHERE GaltedorCode = @code", conn);
                command.Parameters.AddWithValue("@code", edelcode ?? string.Empty);
                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Maps an index's CompName to its streaming symbol in tblIndex, taking the first row or
        /// returning null when there is none.
        /// </summary>
        public string GetIndexSymbol(string indexName)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand("SELECT StreamingSymbol from tblIndex WHERE CompName = @name", conn);
                command.Parameters.AddWithValue("@name", indexName ?? string.Empty);
                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Reverse of GetIndexSymbol: it maps a streaming symbol to the index's CompName.
        /// </summary>
        public string GetIndexName(string indexSymbol)
        {
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlCommand command = new SqlCommand("SELECT CompName from tblIndex WHERE StreamingSymbol = @symbol", conn);
                command.Parameters.AddWithValue("@symbol", indexSymbol ?? string.Empty);
                using (var datareader = command.ExecuteReader())
                {
                    datareader.Read();
                    return datareader[0].ToString();
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Acts only when the connection exists and is not already Closed. It then closes and
        /// disposes the connection and sets it to null, after which every other method on this
        /// instance fails at conn.State and logs the error. A connection that is already Closed is
        /// kept and can be reopened by the next lookup.
        /// </summary>
        public void CloseDbConnection()
        {
            try
            {
                if (conn != null && conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);

            }
        }
    }
}
