/*
 * Gathers independent static helpers and shared application state in the partial Utils class.
 * SendMailByFalconideV1 builds a log-report message and can attach one file as base64. It posts
 * the message as a URL-encoded form and returns the reply text. Chr, ValueOrDef, IsDBNull,
 * ExtractNumbers and Getrgb convert single values and keep no state, except that ExtractNumbers
 * switches the calling thread's culture. The many static auto-properties are process-wide settings
 * that any code can read or write. Read_WindowsPOPUPdata fills three of them from a per-user XML
 * file.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public static partial class Utils
    {
        /// <summary>
        /// Fills a message object with fixed sender, recipient, subject and body. A non-null
        /// content replaces the default body, and filepath1 adds one attachment. It then POSTs
        /// these as form fields and returns the response body, or an empty string when the status
        /// is not 200. For error statuses HttpWebRequest.GetResponse throws WebException instead of
        /// returning, so those surface to the caller as exceptions.
        /// </summary>
        public static string SendMailByFalconideV1(string user, string filepath1 = null, string content = null)
        {
            MailDetailsV1 Objmail = new MailDetailsV1();
            Content Objcontent = new Content();
            Objmail.From = "helpdesk@brokerage.example";
            Objmail.To = "tx3.crashreport@brokerage.example";
            Objmail.Subject = "Log File-" + user;
            Objmail.Content = "Hi " + "\n I've shared log files with you.";

            Objmail.FileName = "Crash Report";
            Objcontent.Type = "log";
            Objcontent.Nm = "Crash Report";
            if (content != null)
                Objmail.Content = content;
            if (filepath1 != null)
            {
                // Reads the whole file into memory, so large logs cost their full size plus about
                // a third more as base64. An empty file encodes to an empty string, so no
                // attachment list is created and the request carries no files fields.
                Objcontent.Cont = Convert.ToBase64String(File.ReadAllBytes(filepath1));
                if (!string.IsNullOrEmpty(Objcontent.Cont))
                {

                    Objmail.FileContent = new List<Content>();
                    Objmail.FileContent.Add(Objcontent);
                }
            }
            StringBuilder sbUrl = new StringBuilder();
            sbUrl.Append("https://api.falconide.com/falconapi/web.send.rest");

            StringBuilder _result = new StringBuilder();
            _result.Append("api_key=YOUR_API_KEY");
            _result.Append("&from=" + Objmail.From);
            _result.Append("&subject=" + Objmail.Subject);
            _result.Append("&fromname=" + Objmail.FromName);
            _result.Append("&recipients=" + Objmail.To);
            // The body is URL-encoded so that newlines and '&' or '=' in the text cannot break the
            // form field layout.
            _result.Append("&content=" + System.Web.HttpUtility.UrlEncode(Objmail.Content));
            if (Objmail.FileContent != null && Objmail.FileContent.Count > 0)
            {
                foreach (Content attcontent in Objmail.FileContent)
                {
                    // For an image attachment only the text after the first comma is sent, which
                    // drops a "data:...;base64," style prefix; if the value has no comma, index 1
                    // throws IndexOutOfRangeException.
                    if (attcontent.Type == "image")
                    {
                        _result.Append("&files[" + attcontent.Nm + "]=" + System.Web.HttpUtility.UrlEncode(attcontent.Cont.Split(',')[1]));
                    }
                    else
                    {
                        // Base64 text contains '+', '/' and '=', which have meaning in form
                        // encoding, so each attachment value is URL-encoded.
                        _result.Append("&files[" + attcontent.Nm + "]=" + System.Web.HttpUtility.UrlEncode(attcontent.Cont));
                    }
                }
                // Added once, after all files, and only when at least one attachment exists.
                _result.Append("&encoding_type=base64");
            }

            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(sbUrl.ToString());

            request.Headers.Add(HttpRequestHeader.AcceptLanguage, "en-gb,en;q=0.5");
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            // Both timeouts are in milliseconds, so 3,000,000 allows up to 50 minutes for slow
            // uploads of large attachments.
            request.Timeout = 3000000;
            request.ReadWriteTimeout = 3000000;

            byte[] _byteVersion = Encoding.UTF8.GetBytes(_result.ToString());
            Stream stream = request.GetRequestStream();
            stream.Write(_byteVersion, 0, _byteVersion.Length);
            // The request stream must be closed before GetResponse so the full body is sent and
            // the request completes.
            stream.Close();

            HttpWebResponse Httpresponse = (HttpWebResponse)request.GetResponse();
            string responseText = "";

            if (Httpresponse.StatusCode == HttpStatusCode.OK)
            {

                // The reply is decoded with the system's default ANSI code page rather than UTF-8.
                Encoding enc = System.Text.Encoding.Default;
                using (StreamReader loResponseStream =
                   new StreamReader(Httpresponse.GetResponseStream(), enc))
                {
                    responseText = loResponseStream.ReadToEnd();
                }
            }

            Httpresponse.Close();

            return responseText;
        }

        /// <summary>
        /// Turns a character code into a char in the manner of the VB Chr function. Codes 0 to 127
        /// map directly. Other codes are decoded with the encoding for GetLocaleCodePage's code
        /// page, so the result depends on that value.
        /// </summary>
        public static char Chr(int CharCode)
        {
            // The accepted range covers both signed and unsigned 16-bit codes; anything outside it
            // throws.
            if (CharCode < -32768 || CharCode > 65535)
            {
                throw new System.ArgumentException("Argument out of range");
            }
            else if (CharCode >= 0 && CharCode <= 127)
            {
                return Convert.ToChar(CharCode);
            }
            else
            {
                Encoding enc = Encoding.GetEncoding(GetLocaleCodePage());

                if (enc.IsSingleByte)
                {
                    // A single-byte code page can only decode one byte, so negatives and codes
                    // above 255 are rejected there.
                    if (CharCode < 0 || CharCode > 255)
                    {
                        throw new System.ArgumentException("Argument out of range");
                    }
                }

                char[] c = new char[2];
                byte[] b = new byte[2];

                System.Text.Decoder dec = enc.GetDecoder();

                if (CharCode >= 0 && CharCode <= 255)
                {
                    // Codes 0 to 255 are decoded as a single byte, e.g. 200 becomes byte 0xC8.
                    b[0] = unchecked((byte)(CharCode & 0xFF));
                    dec.GetChars(b, 0, 1, c, 0);

                }
                else
                {

                    // Larger or negative codes are split into a lead byte and a trail byte and
                    // decoded as a two-byte sequence. For example, 0x8140 gives b[0]=0x81 and
                    // b[1]=0x40. -32768 masks to 0x8000, giving 0x80 then 0x00.
                    b[0] = unchecked((byte)((CharCode & 0xFF00) >> 8));
                    b[1] = unchecked((byte)(CharCode & 0xFF));
                    dec.GetChars(b, 0, 2, c, 0);
                }

                // Only the first decoded char is returned, even if the decoder produced more or
                // none; an undecodable sequence yields the encoding's fallback char or the initial
                // '\0'.
                return c[0];


            }


        }

        /// <summary>
        /// Returns defValue when value equals wrongValue, otherwise value. For example,
        /// ValueOrDef(0, 0, 10) gives 10 and ValueOrDef(5, 0, 10) gives 5. Equals is called on
        /// value, so for a reference type value must not be null or a NullReferenceException is
        /// thrown.
        /// </summary>
        public static T ValueOrDef<T>(T value, T wrongValue, T defValue)
        {
            return value.Equals(wrongValue) ? defValue : value;
        }
        /// <summary>
        /// True only for a DBNull instance; null and every other object give false.
        /// </summary>
        public static bool IsDBNull(object expression)
        {
            if (expression == null)
                return false;
            return expression is System.DBNull;
        }
        /// <summary>
        /// Because of the Conditional attribute, calls to this method and the evaluation of their
        /// arguments are left out of builds without DEBUG defined.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Trace(string format, params object[] args)
        {
            
        }
        /// <summary>
        /// Returns every run of digits holding at most one decimal separator as a number, in order of appearance.
        /// For "Buy 25 @ 101.5" this gives 25 and 101.5.
        /// </summary>
        public static List<double> ExtractNumbers(string expression)
        {
            // Assigning CurrentCulture changes the calling thread for all later formatting and
            // parsing, not just this method. The double.Parse calls below rely on it to read '.'
            // as the decimal point.
            CultureInfo culture = new CultureInfo("en-IN");
            Thread.CurrentThread.CurrentCulture = culture;
            // en-IN uses '.' as its decimal separator, so sepDecimal is '.'.
            char sepDecimal = (new CultureInfo("en-IN", false)).NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            List<double> li = new List<double>();
            char c;
            string num = "";

            for (int i = 0; i < expression.Length; i++)
            {
                c = Convert.ToChar(expression.Substring(i, 1));
                // A second separator in one run ends that run instead of joining it. "1.2.3" gives
                // 1.2 and then 3, and the second '.' is dropped.
                if (char.IsNumber(c) || (c == sepDecimal && !num.Contains(sepDecimal)))
                {
                    num += c.ToString();
                }
                else if (num != "" && num != sepDecimal.ToString())
                {
                    li.Add(double.Parse(num));
                    num = "";
                }
            }
            // Flushes the run that reaches the end of the string, which the loop only emits when a
            // non-number char follows it.
            if (num != "" && num != sepDecimal.ToString())
            {
                li.Add(double.Parse(num));

            }
            return li;
        }
        /// <summary>
        /// Splits a comma-separated string and passes its first four fields, in order, to
        /// Color.FromArgb. Each field must be an integer from 0 to 255. Fewer than four fields
        /// throws IndexOutOfRangeException, a non-integer throws FormatException, and an
        /// out-of-range value throws ArgumentException. Fields after the fourth are ignored.
        /// </summary>
        public static Color Getrgb(string clr)
        {
            int red = Convert.ToInt32(clr.Split(',')[0]);
            int green = Convert.ToInt32(clr.Split(',')[1]);
            int blue = Convert.ToInt32(clr.Split(',')[2]);
            int opacity = Convert.ToInt32(clr.Split(',')[3]);

            return Color.FromArgb(red, green, blue, opacity);

        }
        /// <summary>
        /// Shared settings held as static auto-properties with no backing logic. Until other code
        /// assigns them they hold type defaults: null strings, Color.Empty, DateTime.MinValue,
        /// false, 0 and a null Font.
        /// </summary>
        public static string dateforfilter { get; set; }
        public static Color Backcolor { get; set; }
        public static Color Fontcolor { get; set; }

        public static Font gridFontStyle { get; set; }

        public static Color Selectedrowcolor { get; set; }
        public static Color steampositive { get; set; }
        public static Color steamnegative { get; set; }

        public static Color Open_equal_High_Backcolor { get; set; }
        public static Color Life_High_Backcolor { get; set; }
        public static Color Life_Low_Backcolor { get; set; }
        public static Color Life_High_Forecolor { get; set; }
        public static Color Life_Low_Forecolor { get; set; }
        public static Color Open_equal_High_ForeColor { get; set; }
        public static Color Open_equal_Low_Backcolor { get; set; }
        public static Color Open_equal_Low_ForeColor { get; set; }
        public static Color Day_high_Backcolor { get; set; }
        public static Color Day_high_ForeColor { get; set; }
        public static Color Day_Low_Backcolor { get; set; }
        public static Color Day_Low_ForeColor { get; set; }
        public static Color Year_high_Backcolor { get; set; }
        public static Color Year_high_ForeColor { get; set; }
        public static Color Year_low_Backcolor { get; set; }
        public static Color Year_low_ForeColor { get; set; }
        public static Color Positive_for_Day_Backcolor { get; set; }
        public static Color Negative_for_Day_Backcolor { get; set; }
        public static Color Positive_for_Day_Forecolor { get; set; }
        public static Color Negative_for_Day_Forecolor { get; set; }
        public static string RefrashRate { get; set; }
        public static string ChartOrSnapQuote { get; set; }
        public static string NewsPopUp { get; set; }
        public static string NewsResultPopUp { get; set; }
        public static string NewsBlockdealPopUp { get; set; }
        public static string POPUPWINDOW { get; set; }
        public static string ResearchLong { get; set; }
        public static string ResearchMedium { get; set; }
        public static string ResearchShort { get; set; }
        public static string popforalert { get; set; }
        public static string mtmhover { get; set; }
        public static string checktick { get; set; }
        public static string popfororderslicing { get; set; }
        public static string OP_Order_Type { get; set; }
        public static string OP_Pro_Cli { get; set; }
        public static string OP_DefaultCashMarket { get; set; }
        public static string OP_DefaultQtyFNO { get; set; }
        public static string OP_RoundofLotsize { get; set; }
        public static string OP_Price { get; set; }
        public static string OP_Product_Type { get; set; }
        public static string OP_Validity { get; set; }
        public static string OP_Qty_Alert { get; set; }
        public static string OP_Price_Alert { get; set; }
        public static string OP_Set_Value { get; set; }
        public static string OP_Trigger_price_Alert { get; set; }
        public static string OP_SetDefaultDisclosedQty { get; set; }
        public static string OP_SingleClickOrderPlacement { get; set; }
        public static string OP_OrderQty { get; set; }
        public static string OP_OrderPrice { get; set; }
        public static string OP_OrderSound { get; set; }
        public static string OP_OPenHOldPosSt { get; set; }
     
        public static Color Backcolor_ForSell { get; set; }
        public static Color Backcolor_ForBuy { get; set; }
        public static string BO_RejectContainsEroor { get; set; }
        public static string BO_CheckAllOrders { get; set; }
        public static string BO_BasedonValue { get; set; }
        public static string BO_BasedonValueinlacs { get; set; }
        public static string BO_BasedonQty { get; set; }
        public static string BO_InLogWindow { get; set; }
        public static string BO_AsPopupMsg { get; set; }
        public static string BO_AsFlashMsg { get; set; }
        public static string BO_WriteError { get; set; }
        public static string BO_ConfirmPlacingOrder { get; set; }
        public static string BO_DefaultBasketName { get; set; }
        public static string BO_DefaultBasketType { get; set; }
        public static string BO_DefaultIndexType { get; set; }
        public static string BO_OrderType { get; set; }
        public static string BO_BasketType { get; set; }
        public static string BO_BOQtyAlert { get; set; }
        public static string BO_BOSetValueAlert { get; set; }
        public static string IsBasketOpen { get; set; }
        public static string GEN_Datetime { get; set; }
        public static string GEN_FromSelectedExcng { get; set; }
        public static string GEN_PopExchangeMsg { get; set; }
        public static string GEN_FlashExchangeMsg { get; set; }
        public static string GEN_LogExchangeMsg { get; set; }
        public static string GEN_PopAdminMsg { get; set; }
        public static string GEN_FlashAdminMsg { get; set; }
        public static string GEN_LogAdminMsg { get; set; }
        public static string GEN_PopSystemMsg { get; set; }
        public static string GEN_FlashSystemMsg { get; set; }
        public static string GEN_LogSystemMsg { get; set; }
        public static DateTime MonthStartDate { get; set; }
        public static DateTime MonthEndDate { get; set; }
        public static DateTime PMonthStartDate { get; set; }
        public static DateTime PMonthEndDate { get; set; }
        public static DateTime YFirstDate { get; set; }
        public static DateTime YLastDate { get; set; }
        public static DateTime PYearsStartDate { get; set; }
        public static DateTime PYearsLastDate { get; set; }
        public static DateTime cQtrFirstDate { get; set; }
        public static DateTime cQtrLastDate { get; set; }
        public static DateTime PQtrFirstDate { get; set; }
        public static DateTime PQtrLastDate { get; set; }
        public static int onetimecheck { get; set; }
        /// <summary>
        /// These three flags are assigned by Read_WindowsPOPUPdata below from the per-user
        /// window-style XML file.
        /// </summary>
        public static bool POP_ResearchRecommendation { get; set; }

        public static bool POP_ResearchReports { get; set; }

        public static bool POP_RMSLimits { get; set; }

        public static string Filter_DelayPayment { get; set; }
        public static string Filter_Yearstr { get; set; }

        public static string optionchartexpdate { get; set; }
        public static string optionchartstock { get; set; }
        public static string optionchartstocktype { get; set; }
        public static string optionchartexpdateprev { get; set; }
        public static string optionchartstockprev { get; set; }
        public static string optionchartExchange { get; set; }
        public static string optionchartExchangeprev { get; set; }
        public static string optionchartstocktypeprev { get; set; }
        public static string optionchartrefresh { get; set; }
        public static string OCstikeprice { get; set; }
        public static bool OCCall { get; set; }
        public static bool OCPut { get; set; }
        public static bool OCCallLTP { get; set; }
        public static bool OCPutLTP { get; set; }
        public static bool OCCallIV { get; set; }
        public static bool OCPutIV { get; set; }

        public static string IsAdvSearch { get; set; }


        /// <summary>
        /// Loads three boolean flags from the window-style settings file under the application data
        /// path's "User" folder. If the file is missing, xmlusersettingstartupload is called first.
        /// If the file still does not exist afterwards, opening it throws FileNotFoundException.
        /// </summary>
        public static void Read_WindowsPOPUPdata()
        {
            string Data = string.Empty;
             Data = "User";
            if (!File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, Data, "UserSettingwinstyle.xml")))
            {
                xmlusersettingstartupload();
            }

            using (FileStream fileStream = new FileStream(Path.Combine(frmMain.GInstance.AppDataPath, Data, "UserSettingwinstyle.xml"), FileMode.Open, FileAccess.Read))
            {
                XElement xmlStylepopups = XElement.Load(fileStream);

                // Descendants searches the whole tree, so the attribute is taken from the first
                // Window_Settings element in document order that has it. If none has it, First
                // throws InvalidOperationException. A value other than "true" or "false"
                // (case-insensitive) makes Convert.ToBoolean throw FormatException, leaving this
                // and the later flags unchanged.
                POP_RMSLimits = Convert.ToBoolean((from p in xmlStylepopups.Descendants("Window_Settings").Attributes("RMSLimits")
                                                   select p.Value).First().ToString());

                POP_ResearchRecommendation = Convert.ToBoolean((from p in xmlStylepopups.Descendants("Window_Settings").Attributes("ResearchRecommendation")
                                                                select p.Value).First().ToString());

                POP_ResearchReports = Convert.ToBoolean((from p in xmlStylepopups.Descendants("Window_Settings").Attributes("ResearchReports")
                                                         select p.Value).First().ToString());
            }
        }
    }
}
