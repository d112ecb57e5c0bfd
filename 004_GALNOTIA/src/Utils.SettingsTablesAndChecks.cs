using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;

namespace GALNOTIA
{
    /// <summary>
    /// The shared settings tables, order-entry checks, file and layout helpers and response-header
    /// handling that the rest of the program calls on Utils.
    /// </summary>
    public static partial class Utils
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Utils));

        #region Settings tables
        /// <summary>
        /// Pop-up flag ("True"/"False") per window name.
        /// </summary>
        public static Dictionary<string, string> POPUPLIST_Settings = new Dictionary<string, string>();

        public static Dictionary<string, string> OrderPlacement_Settings = new Dictionary<string, string>();
        public static Dictionary<string, string> BasketOrder_Settings = new Dictionary<string, string>();
        public static Dictionary<string, string> General_Settings = new Dictionary<string, string>();

        /// <summary>
        /// Market start and end time per exchange, read from the chart cache.
        /// </summary>
        public static Dictionary<string, StaticChartData> dicexctim = new Dictionary<string, StaticChartData>();

        /// <summary>
        /// The windows that can open as pop-ups: every name the screens look up in POPUPLIST_Settings.
        /// </summary>
        public static List<string> windowlist = new List<string>
        {
            "Order Book", "Trade Book", "Net Position", "RMS Limits", "Fund Transfer", "Chart", "Portfolio",
            "Holding Report", "Profit and Loss Report", "Detailed Ledger Report", "Contract Notes and Statements",
            "FNO Tax Report", "MF Tax Report", "Dividend View", "ESIP Request Book", "Subscription Plan",
            "Research Recommendation", "Research Reports", "Screeners", "Event Calendar", "Bulk && Block Deal",
            "Web Links"
        };

        /// <summary>
        /// 1 while the user-settings screen restyles the open grids: column widths are then left alone.
        /// </summary>
        public static int checkapply = 0;

        /// <summary>
        /// Server info codes with the message shown for them.
        /// </summary>
        public static Dictionary<string, string> ErrorList = new Dictionary<string, string>();

        /// <summary>
        /// Error codes of non-200 replies that are not logged.
        /// </summary>
        public static Dictionary<string, string> IgnoreErrorInSuccessBlock = new Dictionary<string, string>();
        #endregion

        #region Text
        /// <summary>
        /// The text without any white space (used for analytics labels).
        /// </summary>
        public static string removespace(string text)
        {
            return text == null ? string.Empty : Regex.Replace(text, @"\s+", string.Empty);
        }

        public static bool IsValidFileName(this string name)
        {
            return !string.IsNullOrWhiteSpace(name) && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
        #endregion

        #region Session and headers
        /// <summary>
        /// True for an unauthorised (401) reply or the session-expired code EPS0008.
        /// </summary>
        public static bool HasSessionExpired(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }
            return message.Contains("(401)") || message.ToLower().Contains("eps0008");
        }

        /// <summary>
        /// Keeps the AppIdKey the server sends back, for the next requests.
        /// </summary>
        public static void Check_Assign_AppIdKey(WebHeaderCollection headers)
        {
            string key = headers?["AppIdKey"];
            if (!string.IsNullOrEmpty(key))
            {
                frmMain.GInstance.appidkey = key;
            }
        }

        public static void Check_Assign_AppIdKey(WebResponse response)
        {
            Check_Assign_AppIdKey(response?.Headers);
        }

        /// <summary>
        /// The exception and all its inner exceptions.
        /// </summary>
        public static IEnumerable<Exception> GetAllExceptions(Exception ex)
        {
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                yield return current;
            }
        }
        #endregion

        #region Order entry checks
        /// <summary>
        /// True when the price has more than 7 digits before the decimal point.
        /// </summary>
        public static bool claculateLengthofPrice(string price)
        {
            string whole = (price ?? string.Empty).Split('.')[0].Trim().TrimStart('-');
            return whole.Length > 7;
        }

        /// <summary>
        /// True when the price is a whole multiple of the tick size (both in rupees).
        /// </summary>
        public static bool calculatepoint(string price, string ticksize)
        {
            decimal p, t;
            if (!decimal.TryParse(price, out p) || !decimal.TryParse(ticksize, out t) || t <= 0)
            {
                return false;
            }
            return p % t == 0;
        }

        public static bool validateTickSize(string price, string ticksize)
        {
            return calculatepoint(price, ticksize);
        }

        /// <summary>
        /// True when the quantity is a whole multiple of the lot size.
        /// </summary>
        public static bool calculateLot(string qty, string lotSize)
        {
            decimal q, l;
            if (!decimal.TryParse(qty, out q) || !decimal.TryParse(lotSize, out l) || l <= 0)
            {
                return false;
            }
            return q % l == 0;
        }

        /// <summary>
        /// True when the disclosed quantity is at least 10% of the order quantity.
        /// </summary>
        public static bool calculatepercentage(string discQty, int qty)
        {
            int disc;
            if (!int.TryParse(discQty, out disc))
            {
                return false;
            }
            return disc * 10 >= qty;
        }

        /// <summary>
        /// The user's default buy/sell products for an exchange, or null.
        /// </summary>
        public static UserInfoexcprd GetDefaultProducts(string exchange)
        {
            UserInfoDfPrds prds = frmMain.GInstance.UserInfoRootObj?.data?.dfPrds;
            if (prds == null || string.IsNullOrEmpty(exchange))
            {
                return null;
            }
            return typeof(UserInfoDfPrds).GetProperty(exchange)?.GetValue(prds) as UserInfoexcprd;
        }

        /// <summary>
        /// The symbol to trade when the scrip is in the contract master; otherwise the user is told
        /// that orders are not allowed in it and an empty string is returned. Without a symbol (the
        /// net-position square-off) it gives the cash exchange the square-off orders go to, NSE.
        /// </summary>
        public static string sebi_Exchange_Regulatory(string symbol = null)
        {
            if (symbol == null)
            {
                return "NSE";
            }
            if (symbol.Length > 0 && ContractFileCaching.sym2BSI.ContainsKey(symbol))
            {
                return symbol;
            }
            MyMessagebox.Show("Not allowed to place order in this scrip.", "Alert", MessageBoxButtons.OK);
            return string.Empty;
        }
        #endregion

        #region Files
        /// <summary>
        /// The user's Downloads folder.
        /// </summary>
        public static class KnownFolder
        {
            private static readonly Guid DownloadsId = new Guid("374DE290-123F-4565-9164-39C4925E467B");

            public static string Download()
            {
                try
                {
                    string path;
                    if (SHGetKnownFolderPath(DownloadsId, 0, IntPtr.Zero, out path) == 0)
                    {
                        return path;
                    }
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                }
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Downloads");
            }
        }

        /// <summary>
        /// A new report file path in the Downloads folder, .pdf or .xlsx by the flags.
        /// </summary>
        public static string getPathURI(bool isPdf, bool isExcel)
        {
            string folder = KnownFolder.Download();
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            string ext = isPdf ? ".pdf" : isExcel ? ".xlsx" : string.Empty;
            return Path.Combine(folder, "Report_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ext);
        }

        /// <summary>
        /// Writes the bytes to the path; false when the file cannot be written.
        /// </summary>
        public static bool downloadFile(string path, byte[] content)
        {
            try
            {
                File.WriteAllBytes(path, content);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads a downloaded contract or price file as lines; null when it is missing. The files are
        /// read as they are: nothing in the tree says how they were encrypted.
        /// </summary>
        public static string[] DecryptFile(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            return File.ReadAllLines(path);
        }

        public static void exporttoexceltrade(NM4DataGridView dgv)
        {
            exporttoexcel(dgv);
        }
        #endregion

        #region Grid layout
        private static string GridLayoutPath(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return Path.Combine(folder, name + ".txt");
        }

        /// <summary>
        /// Saves the grid's columns as "column,width,displayIndex,visible" lines and a "Gridline" line,
        /// the watchlist layout format.
        /// </summary>
        public static void genarategridlayout(NM4DataGridView dgv, string name)
        {
            try
            {
                using (StreamWriter sw = File.CreateText(GridLayoutPath(name)))
                {
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        sw.WriteLine(column.Name + "," + column.Width + "," + column.DisplayIndex + "," + column.Visible);
                    }
                    sw.WriteLine("Gridline" + "," + dgv.CellBorderStyle);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Restores a layout saved by genarategridlayout; columns the grid no longer has are skipped.
        /// </summary>
        public static void getgridlayout(NM4DataGridView dgv, string name)
        {
            try
            {
                string path = GridLayoutPath(name);
                if (!File.Exists(path))
                {
                    return;
                }
                var order = new List<KeyValuePair<DataGridViewColumn, int>>();
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] arr = line.Split(',');
                    if (arr[0].Equals("Gridline"))
                    {
                        dgv.CellBorderStyle = (DataGridViewCellBorderStyle)Enum.Parse(typeof(DataGridViewCellBorderStyle), arr[1]);
                    }
                    else if (arr.Length == 4 && dgv.Columns.Contains(arr[0]))
                    {
                        DataGridViewColumn column = dgv.Columns[arr[0]];
                        column.Width = Convert.ToInt32(arr[1]);
                        column.Visible = Convert.ToBoolean(arr[3]);
                        order.Add(new KeyValuePair<DataGridViewColumn, int>(column, Convert.ToInt32(arr[2])));
                    }
                }
                foreach (var pair in order.OrderBy(p => p.Value))
                {
                    pair.Key.DisplayIndex = Math.Min(pair.Value, dgv.Columns.Count - 1);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion
    }
}
