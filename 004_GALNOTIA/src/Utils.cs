/*
 * Gathers static helpers for the main form: document lookup in the Nevron docking manager, file
 * dialogs, config encryption, beeps, VB-style numeric checks, and a local SQLite cache of chart
 * data kept in Chart.db under frmMain.GInstance.AppDataPath. The cache flow starts in
 * insertChartData, which opens the database and asks GetListTables whether it holds tables and
 * whether CheckDate finds today's date in them. A stale or empty cache triggers DownloadFile,
 * which fetches and unzips a dump into the ChartData folder. Each extracted file then becomes a
 * table through CreateTable and InsertData, or their _extim versions for timing files, and
 * DeleteFilesAndFoldersRecursively removes the files afterwards. Getdata later reads one symbol's
 * rows back and loaddata merges them into a single ChartCaching, while CheckDate refills the
 * shared dicexctim map with exchange session times once the timing tables exist.
 */
#region
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using log4net;
using Microsoft.Win32;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Timer = System.Timers.Timer;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Windows.Forms.VisualStyles;
#endregion

namespace GALNOTIA;

public static partial class Utils
{
    /// <summary>
    ///     Get the current currency symbol
    /// </summary>
    /// <returns></returns>
    public static string GetCurrencySymbol()
    {
        // Reads from the calling thread's current culture, so the symbol follows whatever culture
        // that thread has set, for example "$" under en-US.
        return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
    }


    /// <summary>
    /// Return as value if value in not Empty or return default value
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defValue"></param>
    /// <returns></returns>
    public static string GetValue(string value, string defValue)
    {
        // Both null and "" fall through to defValue; a string of spaces is not empty and is
        // returned as it is.
        if (!string.IsNullOrEmpty(value)) return value;
        return defValue;
    }

    /// <summary>
    /// Looks a document up by its exact, case-sensitive title, first through the document manager's
    /// own lookup and then by scanning every document group for a host whose document carries that
    /// text. Returns null when no document matches or when the search throws, the error being
    /// logged.
    /// </summary>
    public static NUIDocument GetDocumentByText(string text)
    {
        try
        {
            // When the manager lookup succeeds it runs twice, once for the test and once for the
            // returned value.
            if (frmMain.GInstance.m_DocMan.GetDocumentByText(text) != null)
                return frmMain.GInstance.m_DocMan.GetDocumentByText(text);
            // The fallback finds the first group holding a matching host, then picks that host
            // again inside the group; First cannot fail there because the group was chosen for
            // having a match.
            var docHost = frmMain.GInstance.m_DocMan.DocumentGroups
                .FirstOrDefault(n => n.Children.OfType<INUIDocumentHost>().Any(d => d.Document.Text.Equals(text)));
            return docHost?.Children.OfType<INUIDocumentHost>().First(d => d.Document.Text.Equals(text))
                .Document;
        }
        catch (Exception e)
        {
            Logger.Error(e.Message + e.StackTrace);
        }

        return null;
    }

    public static bool SpecialcharcterNotAllowed(string val)
    {
        // True only when the whole string is one or more ASCII letters, digits or spaces: "AB 12"
        // passes, while "AB-12" and "" fail. A null argument makes Regex.IsMatch throw
        // ArgumentNullException.
        return Regex.IsMatch(val, "^[ A-Za-z0-9]+$");
    }

    /// <summary>
    /// Removes every folder directly under the user's temp path whose full path contains
    /// "eo.webbrowser", together with all its contents.
    /// </summary>
    public static void DeleteFile()
    {
        try
        {
            // The first folder that cannot be deleted throws and ends the loop, so later matching
            // folders stay until the next call; the error is only logged.
            var dirs = Directory.GetDirectories(Path.GetTempPath());
            foreach (var dir in dirs)
                if (dir.Contains("eo.webbrowser"))
                    Directory.Delete(dir, true);
        }
        catch (Exception e)
        {
            Logger.Error(e.Message + e.StackTrace);
        }
    }

    /// <summary>
    /// Finds cached chart data for one instrument in frmMain.GInstance.ChartCaching, first by
    /// series table name and then by exchange token.
    /// </summary>
    public static ChartCaching GetChartValue(string series,string stock)
    {
        string seriesval = "tx3_chart_" + series;
        // Only the text before the first underscore is the token: "2885_NSE" gives "2885", and a
        // stock with no underscore is used whole.
        string stockvalue = stock.Split('_')[0];
        // Single throws unless exactly one entry carries the series key, so the series must
        // already be cached; a token with no match yields null instead.
        var result = frmMain.GInstance.ChartCaching.Where(x => x.Key == seriesval).Single().Value.Where(x => x.exchangetoken.Equals(stockvalue)).FirstOrDefault();
        return result;
    }

    
    /// <summary>
    /// Shows a modal open dialog and returns the chosen path, or an empty string when the dialog
    /// throws.
    /// </summary>
    public static string OpenDialog(string Filter,string Directory)
    {
        try
        {
            // An empty or null Filter falls back to chart files; only an empty Directory, not a
            // null one, falls back to the application's startup folder.
            var ofd = new System.Windows.Forms.OpenFileDialog
            {
                Filter = string.IsNullOrEmpty(Filter) ? "Chart Files|*.chart" : Filter,
                InitialDirectory = Directory == "" ? Application.StartupPath : Directory,
                Title = "Open",
                CheckFileExists = true
            };
            ofd.ShowDialog();
            // The dialog result is not checked; FileName stays empty when nothing was chosen,
            // which callers can treat as no selection.
            return ofd.FileName;
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
        }

        return string.Empty;
    }

    /// <summary>
    /// Proposes a save path named after the active document's title.
    /// </summary>
    public static string SaveDialog(string Filter)
    {
        try
        {
            var ofd = new System.Windows.Forms.SaveFileDialog
            {
                Filter = string.IsNullOrEmpty(Filter) ? "Chart Files|*.chart" : Filter,
                Title = "Save",
                CheckFileExists = false,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
            };
            // The active document must exist; with none, the property chain throws and the method
            // logs and returns an empty string.
            ofd.FileName = frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument.Text;
            // When a matching .workspace file already sits on the desktop, its full path is
            // returned at once and no dialog is shown: a document titled "Main" maps to
            // Desktop\Main.workspace.
            if (ofd.InitialDirectory != null)
                if (File.Exists(ofd.InitialDirectory + "\\" + ofd.FileName + ".workspace"))
                {
                    ofd.FileName = ofd.InitialDirectory + "\\" + ofd.FileName + ".workspace";
                    return ofd.FileName;
                }
                else
                {
                    // Otherwise the user picks the path; the dialog result is ignored and FileName
                    // is returned as the dialog leaves it.
                    ofd.ShowDialog();
                }
            return ofd.FileName;
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
        }

        return string.Empty;
    }


    /// <summary>
    /// Encrypts the named configuration section in the config files of both listed executables,
    /// leaving any section that is already protected as it is.
    /// </summary>
    public static void EncryptAppSettings(string section)
    {
        // Each name is appended to the application base directory, and OpenExeConfiguration reads
        // the matching .config file for it.
        string[] args = { "TX3.exe", "TX3.vshost.exe" };
        for (int i = 0; i < args.Length; i++)
        {
            // Open the configuration file and retrieve the section.
            Configuration config = ConfigurationManager.
                OpenExeConfiguration(AppDomain.CurrentDomain.BaseDirectory + args[i]);

            ConfigurationSection myconnStrings =
                config.GetSection(section);

            // The section must exist in each file; GetSection returns null otherwise, the property
            // access throws and later files are not processed.
            if (!(myconnStrings.SectionInformation.IsProtected))
            {
                // Encrypt the segment.
                myconnStrings.SectionInformation.ProtectSection(
                     "RsaProtectedConfigurationProvider");
                // ForceSave makes Save write the section even though only its protection changed.
                myconnStrings.SectionInformation.ForceSave = true;

                // Save the current configuration.
                config.Save();
            }
        }
    }

    /// <summary>
    /// Plays a 520 Hz tone for 215 ms and blocks the calling thread until it ends.
    /// </summary>
    public static void GetSound()
    {
        Console.Beep(520, 215);
    }
    /// <summary>
    /// A higher, shorter 659 Hz tone for 125 ms, also blocking the caller.
    /// </summary>
    public static void GetSoundAlert()
    {
        Console.Beep(659, 125);
    }

    /// <summary>
    /// Returns a new list with each entry cut at its last '#', leaving the input list unchanged.
    /// </summary>
    public static List<string> Remove(List<string> str)
    {
        var replace = new List<string>();
        if (str.Count > 0)
            foreach (var s in str)
            {
                var b = s;
                var index = b.LastIndexOf("#");
                // index > 0 keeps entries whose only '#' is the first character: "A#B#C" becomes
                // "A#B", "#X" stays "#X", and an entry with no '#' is copied unchanged.
                if (index > 0)
                {
                    b = b.Substring(0, index);
                    replace.Add(b);
                }
                else
                {
                    replace.Add(b);
                }
            }

        return replace;
    }
    /// <summary>
    /// If Expression is a number, return true.
    /// </summary>
    /// <param name="Expression"></param>
    /// <returns></returns>
    public static bool IsNumeric(object Expression)
    {
        // Follows VB IsNumeric: any IConvertible value is judged by its type code, and anything
        // else, including null, is not numeric.
        if (Expression is IConvertible convertible)
        {
            var code = convertible.GetTypeCode();
            // Booleans count as numeric, as do the floating and integral types checked below.
            if (code == TypeCode.Boolean)
                return true;
            switch (code)
            {
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
            }

            switch (code)
            {
                case TypeCode.Char:
                case TypeCode.String:
                    // Strings and chars are tested as text: hex or octal literals such as "&H1F"
                    // or "&O17" pass first, then double.TryParse under the current culture, so
                    // "1,234.5" passes under en-US.
                    var valueText = convertible.ToString(null);
                    try
                    {
                        long i64Value = 0;
                        if (IsHexOrOctValue(valueText, ref i64Value))
                            return true;
                    }
                    catch (FormatException ex)
                    {
                        // An '&' literal with an unknown prefix or bad digits, such as "&Z1" or
                        // "&HXY", raises FormatException and is reported as not numeric.
                        Logger.Error(ex.Message + ex.StackTrace);
                        return false;
                    }

                    return double.TryParse(valueText, out _);
            }

            switch (code)
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Loads a CSV file into an existing table inside one transaction, one row per record.
    /// </summary>
    public static void insterCSV(SQLiteConnection conn, string Filename, string tablename)
    {
        using (SQLiteTransaction T = conn.BeginTransaction())
        {
            DbCommand Q = conn.CreateCommand();
            // Each CSV record becomes one row of the table, its fields passed as parameters.
            using (var csv = new Microsoft.VisualBasic.FileIO.TextFieldParser(Filename) { Delimiters = new[] { "," } })
            {
                while (!csv.EndOfData)
                {
                    string[] fields = csv.ReadFields();
                    // No column list is given, so each record must have exactly as many fields as
                    // the table has columns; the text is rebuilt per record because record lengths
                    // may differ, with values bound as @p0, @p1 and so on.
                    Q.CommandText = "INSERT INTO " + QuoteIdentifier(tablename) + " VALUES (" + string.Join(",", fields.Select((f, i) => "@p" + i)) + ")";
                    // Clearing stops parameters of a longer earlier record from carrying into a
                    // shorter one.
                    Q.Parameters.Clear();
                    for (int i = 0; i < fields.Length; i++)
                    {
                        DbParameter p = Q.CreateParameter();
                        p.ParameterName = "@p" + i;
                        p.Value = fields[i];
                        Q.Parameters.Add(p);
                    }
                    Q.ExecuteNonQuery();
                }
            }
            // Commit comes only after every record; a failing insert throws out of the using
            // block, the transaction is disposed uncommitted and no row of the file remains.
            T.Commit();
        }
    }

    /// <summary>
    /// Inserts every parsable line of a chart-data file into table with the single multi-row
    /// statement from GetInsertCommand.
    /// </summary>
    public static void InsertData(SQLiteConnection conn, string table, string data)
    {
        try
        {
            using (SQLiteTransaction T = conn.BeginTransaction())
            {
                DbCommand Q = conn.CreateCommand();
                Q.CommandText = GetInsertCommand(data, table);

                Q.ExecuteNonQuery();
                T.Commit();
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a file with no valid lines whose statement ends in "VALUES;",
            // is logged and the uncommitted transaction is rolled back on disposal.
            Logger.Error(ex.StackTrace);
        }
    }

    /// <summary>
    /// Opens Chart.db under the application data path and returns the open connection, or null on
    /// failure; the caller owns the connection and must close it.
    /// </summary>
    private static SQLiteConnection CreateConnection()
    {
        try
        {

            string conpath = Path.Combine(frmMain.GInstance.AppDataPath, "Chart.db");
            SQLiteConnection sqlite_conn;
            // Create a new database connection:
            sqlite_conn = new SQLiteConnection("Data Source=" + conpath + "; Version = 3; New = True; Compress = True");
            // Open the connection:
            sqlite_conn.Open();
            return sqlite_conn;
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace + ex.StackTrace);
        }

        return null;
    }

    private static void CreateTable(SQLiteConnection conn, string tbname)
    {
        try
        {
            // Gives the chart layout of exchangetoken, reportdate and datajson text columns that
            // GetInsertCommand fills and Getdata reads; if the table already exists the statement
            // fails and the error is only logged.
            string createSQL = "CREATE TABLE " + QuoteIdentifier(tbname) + "(exchangetoken TEXT,reportdate TEXT,datajson TEXT)";

            DbCommand mycommand = conn.CreateCommand();
            mycommand.CommandText = createSQL;
            mycommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace + ex.StackTrace);
        }
    }

    /// <summary>
    /// Returns how many tables the database held on entry and refreshes the cache on the way: an
    /// empty database triggers a download, and a populated one whose timing data is not for today
    /// is rebuilt.
    /// </summary>
    public static int GetListTables(SQLiteConnection connection)
    {
        int tablecount = 0;
        // A null connection, as CreateConnection returns on failure, counts as zero tables without
        // touching disk or network.
        if (connection == null)
        {
            Logger.Info("GetListTables Is Not Connected.");
            return tablecount;
        }
        // Column 2 of each schema row holds the table name used in the DROP below.
        var tblList = connection.GetSchema("Tables");
        tablecount = tblList.Rows.Count;
        if (tablecount > 0)
        {
            // CheckDate also reloads the exchange timing map from the current tables, so it runs
            // before any table is dropped.
            if (!CheckDate(connection))
            {
                DownloadFile();
                for (int i = 0; i < tblList.Rows.Count; i++)
                {
                    DbCommand cmd = new SQLiteCommand(connection);
                    cmd.CommandText = string.Format("DROP TABLE {0};", QuoteIdentifier(Convert.ToString(tblList.Rows[i].ItemArray[2])));
                    cmd.ExecuteNonQuery();
                }

                // Closes the passed connection; insertChartData then opens its own one, re-enters
                // this method on the emptied database, gets zero tables and loads the extracted
                // files.
                connection.Close();
                insertChartData();
            }
        }
        else if (tablecount <= 0)
        {
            DownloadFile();
        }

        // The count is taken before any drop, so after a rebuild the outer caller still sees the
        // old non-zero count and skips loading, the inner call having loaded already.
        return tablecount;
    }

    /// <summary>
    /// Replaces the ChartData folder with a fresh copy: deletes it with its contents, recreates it,
    /// downloads the zip dump, extracts it and deletes the zip.
    /// </summary>
    public static void DownloadFile()
    {
        try
        {
            var chartdata = Path.Combine(frmMain.GInstance.AppDataPath, "ChartData");
            if (Directory.Exists(chartdata))
                Directory.Delete(chartdata, true);
            if (!Directory.Exists(chartdata))
            {
                Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "ChartData"));
                string uri = "https://charts.example/app/charts/tx3_chart_dump.zip", filname = frmMain.GInstance.AppDataPath + "\\ChartData\\" + "tx3_chart_dump.zip";
                WebClient client = new WebClient();
                client.DownloadFile(uri, filname);
                // ExtractToDirectory throws when an entry would overwrite an existing file, which
                // the freshly created folder avoids.
                ZipFile.ExtractToDirectory(filname, frmMain.GInstance.AppDataPath + "\\ChartData");
                File.Delete(filname);
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
            // On any failure the user is asked whether to retry; Yes removes a partial zip and
            // calls the method again, which starts over by deleting the folder, so retries repeat
            // while the user keeps answering Yes. No leaves the folder as the failure left it.
            if (MyMessagebox.Show("Error Downloading Chart Files. Download chart files?", "TX3", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                if (File.Exists(frmMain.GInstance.AppDataPath + "\\ChartData\\" + "tx3_chart_dump.zip"))
                    File.Delete(frmMain.GInstance.AppDataPath + "\\ChartData\\" + "tx3_chart_dump.zip");
                DownloadFile();
            }
        }
    }

    /// <summary>
    /// Reads the session rows from the two timing tables, fills the shared dicexctim map, and
    /// reports whether the stored trading date equals today's local date.
    /// </summary>
    public static bool CheckDate(SQLiteConnection connection)
    {
        try
        {
            bool datetime = false;
            string dtval = "";
            Dictionary<string, string> db = new Dictionary<string, string>();
            db.Add("NSE", "tx3_chart_eqty_timing");
            db.Add("MCXSX", "tx3_chart_futopt_timing");

            // The map is emptied first so a repeat call does not hit duplicate keys on Add.
            if (dicexctim != null && dicexctim.Count>0)
                dicexctim.Clear();
            foreach (var item in db.ToList())
            {
                using (var cmd = new SQLiteCommand("SELECT Todaydate,starttime,endtime FROM " + item.Value + " WHERE exchangetoken= '" + item.Key + "'", connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            dtval = Convert.ToString(reader["Todaydate"]);
                            // One NSE row supplies the times for NSE, BSE, NFO, INDEX, BFO and BCD
                            // alike, and the MCXSX row below supplies CDS; a second NSE row would
                            // make Add throw on a duplicate key and the method return false.
                            if (item.Key.Equals("NSE"))
                            {
                                dicexctim.Add("NSE", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                                dicexctim.Add("BSE", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                                dicexctim.Add("NFO", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                                dicexctim.Add("INDEX", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                                dicexctim.Add("BFO", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                                dicexctim.Add("BCD", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                            }
                            if (item.Key.Equals("MCXSX"))
                            {
                                dicexctim.Add("CDS", new StaticChartData { Starttime = Convert.ToString(reader["starttime"]), Endtime = Convert.ToString(reader["endtime"]), Todaydate = Convert.ToString(reader["Todaydate"]) });
                            }
                        }
                    }
                }
            }
            // dtval holds the Todaydate of the last row read, the MCXSX row when that table has
            // one since it is read second; the comparison is on "yyyy-MM-dd" text, so a date
            // stored in another format never matches.
            if (dtval.Equals(System.DateTime.Today.ToString("yyyy-MM-dd")))
            {
                datetime = true;
            }
            return datetime;
        }
        catch (Exception ex)
        {
            Logger.Error(ex.ToString());
            // Any error, such as missing timing tables in a new database, reads as not current.
            return false;
        }
    }

    /// <summary>
    /// Opens the database, lets GetListTables decide whether to refresh, and when it reports zero
    /// tables builds one table from each extracted file.
    /// </summary>
    public static void insertChartData()
    {
        try
        {

            SQLiteConnection conn = CreateConnection();
            var c = GetListTables(conn);
            if (c <= 0)
            {
                var files = Directory.GetFiles(frmMain.GInstance.AppDataPath + "\\ChartData");
                foreach (var file in files)
                {
                    // Files whose path contains "timing" get the five-column timing layout and all
                    // others the chart layout; each table is named after its file without the
                    // extension.
                    if (!file.Contains("timing"))
                    {
                        try
                        {
                            CreateTable(conn, Path.GetFileNameWithoutExtension(file));
                            InsertData(conn, Path.GetFileNameWithoutExtension(file), file);


                        }
                        catch (Exception ex)
                        {
                            // A failure on one file is logged and the loop moves on to the next.
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                    else
                    {
                        try
                        {
                            CreateTable_extim(conn, Path.GetFileNameWithoutExtension(file));
                            InsertData_extim(conn, Path.GetFileNameWithoutExtension(file), file);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message + ex.StackTrace);
                        }
                    }
                }
                // Loads the timing map from the new tables before the connection closes.
                CheckDate(conn);
                conn.Close();
                // Extracted files are removed once they are loaded.
                DeleteFilesAndFoldersRecursively(frmMain.GInstance.AppDataPath + "\\ChartData");
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
        }
    }

    /// <summary>
    /// exch timing data
    /// </summary>
    /// <param name="conn"></param>
    /// <param name="table"></param>
    /// <param name="data"></param>
    private static void InsertData_extim(SQLiteConnection conn, string table, string data)
    {
        try
        {
            // Inserts a timing file with one statement inside a transaction; a failure is logged
            // with its stack trace only and the insert is rolled back.
            using (SQLiteTransaction T = conn.BeginTransaction())
            {
                DbCommand Q = conn.CreateCommand();
                Q.CommandText = GetInsertCommand_extim(data, table);

                Q.ExecuteNonQuery();
                T.Commit();
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace);
        }
    }

    /// <summary>
    /// exch timing insert command
    /// </summary>
    /// <param name="myFilePath"></param>
    /// <param name="table"></param>
    /// <returns></returns>
    private static string GetInsertCommand_extim(string myFilePath, string table)
    {
        var counter = 0;
        var dbInsertCommand = new StringBuilder("INSERT INTO " + QuoteIdentifier(table) + " (exchangetoken,Todaydate,starttime,endtime,isworkingDay) VALUES");
        // The file holds one JSON TimeData object per line; exchange, tradedate, tradestarttime,
        // tradeendtime and market_open map onto the table's columns in that order.
        var myLines = File.ReadAllLines(myFilePath);

        foreach (var myLine in myLines)
            try
            {
                // Lines that deserialize to null, such as blank lines, are skipped without adding
                // a comma.
                var jsn = JsonConvert.DeserializeObject<TimeData>(myLine);
                if (jsn == null)
                    continue;
                // Each JSON line becomes one tuple in a single multi-row INSERT. A line that fails
                // to parse is skipped. A comma goes before every tuple after the first.
                if (counter > 0)
                    dbInsertCommand.Append(',');
                dbInsertCommand.Append('(');
                dbInsertCommand.Append("'" + EscapeSqlValue(jsn.exchange) + "'");
                dbInsertCommand.Append(',');
                dbInsertCommand.Append("'" + EscapeSqlValue(jsn.tradedate) + "'");
                dbInsertCommand.Append(',');
                dbInsertCommand.Append("'" + EscapeSqlValue(jsn.tradestarttime) + "'");
                dbInsertCommand.Append(',');
                dbInsertCommand.Append("'" + EscapeSqlValue(jsn.tradeendtime) + "'");
                dbInsertCommand.Append(',');
                dbInsertCommand.Append("'" + EscapeSqlValue(jsn.market_open) + "'");
                dbInsertCommand.Append(')');

                counter += 1;
            }
            catch (Exception)
            {
            }

        // Two good lines yield INSERT INTO "t" (...) VALUES('NSE',...),('MCXSX',...); with none
        // the text ends in "VALUES;" and the insert fails in the caller.
        dbInsertCommand.Append(";");
        return dbInsertCommand.ToString();
    }

    /// <summary>
    /// exch timing table creation
    /// </summary>
    /// <param name="conn"></param>
    /// <param name="tbname"></param>
    private static void CreateTable_extim(SQLiteConnection conn, string tbname)
    {
        try
        {
            // Builds the timing table whose Todaydate, starttime and endtime columns CheckDate
            // reads; an existing table makes the statement fail and the error is logged.
            string createSQL = "CREATE TABLE " + QuoteIdentifier(tbname) + "(exchangetoken TEXT,Todaydate TEXT, starttime TEXT,endtime TEXT,isworkingDay TEXT)";

            DbCommand mycommand = conn.CreateCommand();
            mycommand.CommandText = createSQL;
            mycommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace);
        }
    }


    /// <summary>
    /// Runs the whole cache check and load through insertChartData, logging anything it throws.
    /// </summary>
    public static void ReadChartData()
    {
        try
        {
            var dicExchSymboldata = new Dictionary<string, List<ChartCaching>>();

            insertChartData();
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace);
        }
    }

    /// <summary>
    /// Returns all cached bars for one symbol from a chart table as a single ChartCaching, or null
    /// when there are no rows or the connection fails.
    /// </summary>
    internal static ChartCaching Getdata(string tablename, string symbol)
    {
        ChartCaching chartall = null;
        try
        {
            // Each call opens and closes its own connection.
            var conn = CreateConnection();
            // The table name is quoted as an identifier and the symbol bound as a parameter; rows
            // come in ascending reportdate text order, which is the order loaddata appends them.
            var commandText = "SELECT datajson FROM " + QuoteIdentifier(tablename) + " WHERE exchangetoken=@symbol ORDER by reportdate ASC";
            if (conn != null)
            {
                using (var cmd = new SQLiteCommand(commandText, conn))
                {
                    // A null symbol is bound as an empty string, which matches only rows with an
                    // empty token.
                    cmd.Parameters.AddWithValue("@symbol", symbol ?? string.Empty);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var jsondata = Convert.ToString(reader["datajson"]);
                            loaddata(ref chartall, jsondata);
                        }
                    }
                }
                conn.Close();
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace + ex.StackTrace);
            // An error part-way returns whatever rows were merged so far, or null if none were.
            return chartall;
        }
        return chartall;
    }

    /// <summary>
    /// Merges one row's JSON into chart: the first row becomes chart, and later rows are appended
    /// series by series. Each series list of every row is reversed in place before use.
    /// </summary>
    private static void loaddata(ref ChartCaching chart, string data)
    {
        try
        {
            if (chart != null)
            {
                // Example: a first row with close [3,2,1] gives [1,2,3]; a second row with [6,5,4]
                // is reversed to [4,5,6] and appended, giving [1,2,3,4,5,6].
                var dlist = JsonConvert.DeserializeObject<ChartCaching>(data);
                dlist.datajson.open.Reverse();
                dlist.datajson.high.Reverse();
                dlist.datajson.low.Reverse();
                dlist.datajson.close.Reverse();
                dlist.datajson.ltt.Reverse();
                dlist.datajson.vol.Reverse();
                dlist.datajson.oi.Reverse();
                chart.datajson.open.AddRange(dlist.datajson.open);
                chart.datajson.high.AddRange(dlist.datajson.high);
                chart.datajson.low.AddRange(dlist.datajson.low);
                chart.datajson.close.AddRange(dlist.datajson.close);
                chart.datajson.ltt.AddRange(dlist.datajson.ltt);
                chart.datajson.vol.AddRange(dlist.datajson.vol);
                chart.datajson.oi.AddRange(dlist.datajson.oi);
            }
            else
            {
                chart = JsonConvert.DeserializeObject<ChartCaching>(data);
                chart.datajson.open.Reverse();
                chart.datajson.high.Reverse();
                chart.datajson.low.Reverse();
                chart.datajson.close.Reverse();
                chart.datajson.ltt.Reverse();
                chart.datajson.vol.Reverse();
                chart.datajson.oi.Reverse();
            }
        }
        catch (Exception ex)
        {
            // A row that fails to parse or lacks a series is logged, and chart keeps the rows
            // merged before it.
            Logger.Error(ex.StackTrace + ex.StackTrace);
        }
    }

    /// <summary>
    /// Maps a chart category and interval to its cache table name: futures with M15 gives
    /// "tx3_chart_nfut_m15", and any category or interval not listed returns null.
    /// </summary>
    public static string GetchartTableName(GetStaticData.ChartCategory category, GetStaticData.ChartInterval interval)
    {
        switch (category)
        {
            case GetStaticData.ChartCategory.equity:
                switch (interval)
                {
                    case GetStaticData.ChartInterval.D1:
                        return "tx3_chart_nse_d1";
                    case GetStaticData.ChartInterval.H1:
                        return "tx3_chart_nse_h1";
                    case GetStaticData.ChartInterval.M1:
                        return "tx3_chart_nse_m1";
                    case GetStaticData.ChartInterval.M15:
                        return "tx3_chart_nse_m15";
                    case GetStaticData.ChartInterval.M3:
                        return "tx3_chart_nse_m3";
                    case GetStaticData.ChartInterval.M30:
                        return "tx3_chart_nse_m30";
                    case GetStaticData.ChartInterval.M5:
                        return "tx3_chart_nse_m5";
                }
                break;
            case GetStaticData.ChartCategory.futures:
                switch (interval)
                {
                    case GetStaticData.ChartInterval.D1:
                        return "tx3_chart_nfut_d1";
                    case GetStaticData.ChartInterval.H1:
                        return "tx3_chart_nfut_h1";
                    case GetStaticData.ChartInterval.M1:
                        return "tx3_chart_nfut_m1";
                    case GetStaticData.ChartInterval.M15:
                        return "tx3_chart_nfut_m15";
                    case GetStaticData.ChartInterval.M3:
                        return "tx3_chart_nfut_m3";
                    case GetStaticData.ChartInterval.M30:
                        return "tx3_chart_nfut_m30";
                    case GetStaticData.ChartInterval.M5:
                        return "tx3_chart_nfut_m5";
                }
                break;
            case GetStaticData.ChartCategory.index:
                switch (interval)
                {
                    case GetStaticData.ChartInterval.D1:
                        return "tx3_chart_index_d1";
                    case GetStaticData.ChartInterval.H1:
                        return "tx3_chart_index_h1";
                    case GetStaticData.ChartInterval.M1:
                        return "tx3_chart_index_m1";
                    case GetStaticData.ChartInterval.M15:
                        return "tx3_chart_index_m15";
                    case GetStaticData.ChartInterval.M3:
                        return "tx3_chart_index_m3";
                    case GetStaticData.ChartInterval.M30:
                        return "tx3_chart_index_m30";
                    case GetStaticData.ChartInterval.M5:
                        return "tx3_chart_index_m5";
                }
                break;
        }
        return null;
    }

    /// <summary>
    /// Builds one multi-row INSERT for a chart table from a file holding one ChartCaching JSON
    /// object per line.
    /// </summary>
    public static string GetInsertCommand(string myFilePath, string table)
    {
        var counter = 0;
        var dbInsertCommand = new StringBuilder("INSERT INTO " + QuoteIdentifier(table) + " (exchangetoken, reportdate, datajson) VALUES");
        var myLines = File.ReadAllLines(myFilePath);

        foreach (var myLine in myLines)
            try
            {
                var jsn = JsonConvert.DeserializeObject<ChartCaching>(myLine);
                if (jsn != null)
                {
                    // exchangetoken must be set; a null token throws, and that line is logged and
                    // skipped without adding a comma.
                    var exchange = jsn.exchangetoken.ToString();
                    var reportdate = jsn.reportdate;
                    if (counter > 0)
                        dbInsertCommand.Append(',');
                    dbInsertCommand.Append('(');
                    dbInsertCommand.Append("'" + EscapeSqlValue(exchange) + "'");
                    dbInsertCommand.Append(',');
                    dbInsertCommand.Append("'" + EscapeSqlValue(reportdate) + "'");
                    dbInsertCommand.Append(',');
                    // The whole raw line is stored as datajson, so Getdata later re-parses the
                    // full object: a line with token "2885" becomes ('2885', its reportdate, the
                    // line itself).
                    dbInsertCommand.Append("'" + EscapeSqlValue(myLine.ToString()) + "'");
                    dbInsertCommand.Append(')');

                    counter += 1;
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }

        // As in the timing builder, a file with no parsable line leaves the statement ending in
        // "VALUES;".
        dbInsertCommand.Append(";");
        return dbInsertCommand.ToString();
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside an SQL string literal.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string EscapeSqlValue(object value)
    {
        // A null value becomes an empty string; O'Neil becomes O''Neil, which inside quotes reads
        // back as O'Neil.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Wraps a table name in double quotes so it is read as an SQL identifier.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private static string QuoteIdentifier(string name)
    {
        // A name such as my"tbl becomes "my""tbl", so quotes in a name cannot end the identifier
        // early.
        return "\"" + Convert.ToString(name).Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// Deletes each file in target_dir that CheckDate(string) accepts, then the folder itself if
    /// any file went; subfolders are not visited.
    /// </summary>
    public static void DeleteFilesAndFoldersRecursively(string target_dir)
    {
        try
        {
            bool isdeleFiles = false;
            foreach (string file in Directory.GetFiles(target_dir))
            {
                if (CheckDate(file))
                {
                    File.Delete(file);
                    isdeleFiles = true;
                }
            }
            // Directory.Delete without recursion throws if anything, such as a subfolder or a kept
            // file, remains; that error is logged and the folder stays.
            if (isdeleFiles)
                Directory.Delete(target_dir);
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message + ex.StackTrace);
        }
    }

    //Function is used to check modified date
    public static bool CheckDate(string path)
    {
        bool actiondate = true;

        if (File.GetLastWriteTime(Path.Combine(new string[] { path })) < System.DateTime.Today.AddHours(7d))
        {
            actiondate = true;
        }

        return actiondate;
    }


    //##Utils with IsNumeric
    internal static bool IsHexOrOctValue(string Value, ref long i64Value)
    {
        // Accepts VB-style literals such as "&H1F" (31) or " &o17" (15): leading ASCII or
        // ideographic spaces are skipped, and any other first character gives false.
        var hcount = Value.Length;
        for (var i = 0; i < hcount; i++)
        {
            var ch = Value[i];
            // The '&' branch needs at least two more characters, a prefix letter and a digit, so
            // "&H" alone falls through and returns false.
            if (ch == '&' && i + 2 < hcount)
            {
                ch = char.ToLower(Value[i + 1], CultureInfo.InvariantCulture);
                // The digits first pass through ToHalfwidthNumbers under the thread culture, so
                // only the cultures it maps get their digits converted before parsing.
                var digits = ToHalfwidthNumbers(Value.Substring(i + 2), GetCultureInfo());
                switch (ch)
                {
                    case 'h':
                        i64Value = Convert.ToInt64(digits, 16);
                        return true;
                    case 'o':
                        i64Value = Convert.ToInt64(digits, 8);
                        return true;
                    default:
                        // An unknown prefix letter throws; Convert.ToInt64 also throws
                        // FormatException for digits invalid in the base, and IsNumeric turns that
                        // into false.
                        throw new FormatException();
                }
            }

            switch (ch)
            {
                case ' ':
                    continue;
                case '\u3000':
                    continue;
            }

            // Any non-space character before an '&' stops the scan, so "1&H1" returns false.
            return false;
        }

        return false;
    }

    /// <summary>
    /// Returns s unchanged unless the culture's primary language id is 4, 17 or 18; only then is it
    /// passed to vbLCMapString with a fixed mapping flag.
    /// </summary>
    internal static string ToHalfwidthNumbers(string s, CultureInfo culture)
    {
        // The id is the low ten bits of the LCID: 1041 masks to 17 and is mapped, while 1033 masks
        // to 9 and is returned as it is.
        var primaryLanguage = (short)(culture.LCID & 1023);
        if (primaryLanguage != 4 && primaryLanguage != 17 && primaryLanguage != 18)
            return s;
        return vbLCMapString(culture, 4194304, s);
    }

    /// <summary>
    /// Applies the Windows LCMapString mapping selected by dwMapFlags to sSrc under the given
    /// locale; null or empty input returns "".
    /// </summary>
    internal static string vbLCMapString(CultureInfo loc, int dwMapFlags, string sSrc)
    {
        var sourceLength = sSrc == null ? 0 : sSrc.Length;
        if (sourceLength == 0)
            return "";
        var lcid = loc.LCID;
        var encoding = Encoding.GetEncoding(loc.TextInfo.ANSICodePage);
        // When the culture's ANSI code page is multibyte, the text goes through the ANSI entry
        // point as bytes in that code page and comes back decoded with the same encoding.
        if (!encoding.IsSingleByte)
        {
            var s = sSrc;
            if (s != null)
            {
                var bytes = encoding.GetBytes(s);
                // The first call, with no output buffer and size 0, returns the byte count needed;
                // the second fills a buffer of exactly that size.
                var bufferSize = LCMapStringA(lcid, dwMapFlags, bytes, bytes.Length, null, 0);
                var mappedBytes = new byte[bufferSize];
                LCMapStringA(lcid, dwMapFlags, bytes, bytes.Length, mappedBytes, bufferSize);
                return encoding.GetString(mappedBytes);
            }
        }

        // Single-byte code pages use the auto entry point, writing into a space-filled string of
        // the source length, so the result keeps the input's length.
        var dest = new string(' ', sourceLength);
        LCMapString(lcid, dwMapFlags, ref sSrc, sourceLength, ref dest, sourceLength);
        return dest;
    }

    /// <summary>
    /// VBByRefStr marshals both strings by reference, letting the native call write the mapped text
    /// back into the managed destination string.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern int LCMapString(int Locale, int dwMapFlags,
        [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpSrcStr, int cchSrc,
        [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDestStr, int cchDest);

    /// <summary>
    /// Byte-array variant used for multibyte code pages; ExactSpelling binds the ANSI export by its
    /// exact name.
    /// </summary>
    [DllImport("kernel32", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    internal static extern int LCMapStringA(int Locale, int dwMapFlags,
        [MarshalAs(UnmanagedType.LPArray)] byte[] lpSrcStr, int cchSrc,
        [MarshalAs(UnmanagedType.LPArray)] byte[] lpDestStr, int cchDest);

    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken,
        out string pszPath);

    /// <summary>
    /// The thread culture returned here drives the digit mapping in IsHexOrOctValue.
    /// </summary>
    internal static CultureInfo GetCultureInfo()
    {
        return Thread.CurrentThread.CurrentCulture;
    }

    /// <summary>
    /// Gives the ANSI code page of the thread culture, the same kind of code page vbLCMapString
    /// checks to choose its path.
    /// </summary>
    internal static int GetLocaleCodePage()
    {
        return Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage;
    }


    public static void CreateTable()
    {
    }

    public static void InsertData()
    {
    }

    public static void CreateConnetion()
    {
        var host_name = Environment.MachineName;
        var database = "ChartCacheDb";
        var conn =
            string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI", host_name,
                database);
    }
}
