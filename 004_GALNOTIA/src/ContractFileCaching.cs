/*
 * Loads decrypted exchange contract and end-of-day files into static lookups that the rest of the
 * program reads for instrument details and search. reading_Bhavfile fills the private bhavlist
 * with one number per instrument key. reading_file parses contract rows into BasicStockInformation
 * objects, files them by exchange in the *dick dictionaries, registers them in sym2BSI and adds
 * SearchFormatter entries to Bingolist, whose VolumeTraded values are read from bhavlist. The
 * contract parsers read bhavlist, NSEEDEL, BSEEDEL and NSEMTF while they run, so the bhavcopy,
 * EDEL and MTF files must be loaded before the contract files that use them; otherwise volumes
 * come out as 0 or equity rows are dropped. Nothing here clears these collections, so each load
 * adds to whatever earlier loads left.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace GALNOTIA
{
    /// <summary>
    /// All state lives in static fields, so every caller shares one set of lookups for the life of
    /// the process.
    /// </summary>
    public class ContractFileCaching
    {
        /// <summary>
        /// Every caught exception that is logged here is written as its full ToString text, which
        /// includes the stack trace.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ContractFileCaching));
        /**
         * Reads a contract file and loads its rows into the contract lookups.
         */
        public static void reading_file(string _url, string TheFile)
        {

            // Any exception escaping a parser ends up in the catch below. This includes exceptions
            // from getBCD_data and getBFO_data, which have no handler of their own. Rows added
            // before the failure stay in the shared collections.
            try
            {

                // DecryptFile supplies the file as an array of lines. A null result means there is
                // nothing to load, and the method returns before any collection is touched.
                var downloadedStrings = Utils.DecryptFile(_url);
                if (downloadedStrings == null) return;

                // The tag is matched case-sensitively. For a tag not listed here, the file is
                // still decrypted and then left unused.
                switch (TheFile)
                {
                    case "NSE":
                        getNSE_data(downloadedStrings);
                        break;
                    case "BSE":
                        getBSE_data(downloadedStrings);
                        break;
                    case "NFO":
                        getNFO_data(downloadedStrings);
                        break;
                    case "CDS":
                        getCDS_data(downloadedStrings);
                        break;
                    case "BFO":
                        getBFO_data(downloadedStrings);
                        break;
                    case "BCD":
                        getBCD_data(downloadedStrings);
                        break;
                    case "NSEEDEL":
                        getNSEEDEL_data(downloadedStrings);
                        break;
                    case "BSEEDEL":
                        getBSEEDEL_data(downloadedStrings);
                        break;
                    case "NSEMTF":
                        getNSEMTF_data(downloadedStrings);
                        break;
                }

            }
            catch (Exception ex)
            {
                // Only the exception text is kept. The caller gets no signal that the load stopped
                // part way.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Counterpart of reading_file for the bhavcopy files. Each parser fills bhavlist with keys
        /// shaped to match the lookups the contract parsers make later. This method must run for a
        /// segment before reading_file does, or that segment's VolumeTraded stays 0.
        /// </summary>
        public static void reading_Bhavfile(string _url, string TheFile)
        {

            try
            {

                // A null result returns without touching bhavlist, just as reading_file does.
                var downloadedStrings = Utils.DecryptFile(_url);
                if (downloadedStrings == null) return;

                // The tag is case-sensitive, and an unknown tag decrypts the file and discards it.
                switch (TheFile)
                {
                    case "NSEbhavcopy":
                        getNSEbhavcopy_data(downloadedStrings);
                        break;
                    case "BSEbhavcopy":
                        getBSEbhavcopy_data(downloadedStrings);
                        break;
                    case "NFObhavcopy":
                        getNFObhavcopy_data(downloadedStrings);
                        break;
                    case "CDSOPTbhavcopy":
                        getCDSOPTbhavcopy_data(downloadedStrings);
                        break;
                    case "CDSFUTbhavcopy":
                        getCDSFUTbhavcopy_data(downloadedStrings);
                        break;
                    case "BFObhavcopy":
                        getBFObhavcopy_data(downloadedStrings);
                        break;
                    case "BCDOPTbhavcopy":
                        getBCDOPTbhavcopy_data(downloadedStrings);
                        break;
                    case "BCDFUTbhavcopy":
                        getBCDFUTbhavcopy_data(downloadedStrings);
                        break;
                }
            }
            catch (Exception ex)
            {
                // This catches decryption errors and the exceptions thrown by the BCD bhavcopy
                // parsers from reads that sit outside their per-row try. Rows already added to
                // bhavlist stay.
                Logger.Error(ex.ToString());
            }
        }

        #region Bhavcopy
        /// <summary>
        /// Reads currency futures rows, skipping the header at index 0. The whole instrument is
        /// packed into column 0: characters 6 to 11 are the symbol, and everything from character
        /// 12 on is the expiry with hyphens dropped. For example, a 23-character field gives a
        /// 6-character symbol and an 11-character expiry shaped dd-MMM-yyyy that becomes ddMMMyyyy.
        /// The key symbol_FUTCUR_expiry_0_XX is the one getCDS_data looks up for futures. Column 11
        /// is the stored value, or 0 when blank.
        /// </summary>
        private static void getCDSFUTbhavcopy_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(',');
                    string instrumentType = "FUTCUR";
                    // Substring throws when column 0 has fewer than 12 characters. The outer catch
                    // then logs the error, and no later row is read.
                    string symbol = values[0].Substring(6, 6);
                    string expiryOrig = values[0].Substring(12, (values[0].Length - 12));
                    // The hyphens are removed because getCDS_data builds its expiry from GetDate's
                    // " dd MMM yyyy" text with the spaces removed.
                    string expiry = expiryOrig.Replace("-", string.Empty);

                    // Dictionary.Add throws on a key already present, so a second row with the
                    // same symbol and expiry ends the loop and leaves every later row unread.
                    if (!(string.IsNullOrWhiteSpace(symbol) || string.IsNullOrWhiteSpace(instrumentType) || string.IsNullOrWhiteSpace(expiry)))
                        bhavlist.Add(string.Join("_", new[] { symbol, instrumentType, expiry, "0", "XX" }), string.IsNullOrWhiteSpace(values[11]) ? 0d : Convert.ToDouble(values[11]));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Column 0 holds the whole option: characters 6 to 11 are the symbol, 12 to 22 the expiry,
        /// 23 to 24 the option type, and 25 onward the strike. For example, a field whose tail
        /// after position 22 reads CE82.50 gives cepe "CE" and strikePrice "82.50". The strike text
        /// is used as written, so it only matches getCDS_data's lookup when it looks exactly like
        /// double.ToString("F") output for the same strike.
        /// </summary>
        private static void getCDSOPTbhavcopy_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(',');

                    // This slice still carries the option type and strike on its end; only its
                    // first 11 characters are taken as the expiry a few lines down.
                    string expiryOrig = values[0].Substring(12, (values[0].Length - 12));
                    // Column 0 needs at least 25 characters for the Substring(2, ...) on strikeorg
                    // to succeed. A shorter field throws, and the outer catch ends the whole file.
                    string strikeorg = values[0].Substring(23, (values[0].Length - 23));

                    string instrumentType = "OPTCUR";
                    string symbol = values[0].Substring(6, 6);
                    string expiry = expiryOrig.Substring(0, 11).Replace("-", string.Empty);
                    string strikePrice = strikeorg.Substring(2, strikeorg.Length - 2);
                    string cepe = strikeorg.Substring(0, 2);

                    // A blank symbol, expiry, strike or option type skips the row without stopping
                    // the loop.
                    if (!(string.IsNullOrWhiteSpace(symbol) || string.IsNullOrWhiteSpace(instrumentType) || string.IsNullOrWhiteSpace(expiry) || string.IsNullOrWhiteSpace(strikePrice) || string.IsNullOrWhiteSpace(cepe)))
                    {
                        var key = string.Join("_", new[] { symbol, instrumentType, expiry, strikePrice, cepe });
                        // Unlike the futures parser, a repeated key is skipped here rather than
                        // thrown, so the first row for a key keeps its value.
                        if (!bhavlist.ContainsKey(key))
                            bhavlist.Add(key, string.IsNullOrWhiteSpace(values[12]) ? 0d : Convert.ToDouble(values[12]));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The try sits inside the loop, so a malformed or repeated row is skipped silently and
        /// later rows still load; nothing is logged for skipped rows. The key is
        /// column1_column0_column2 (hyphens removed)_column3_column4, the same order getBFO_data
        /// uses for its lookup: symbol, instrument type, expiry, strike, option type.
        /// </summary>
        private static void getBFObhavcopy_data(string[] lines)
        {
            for (int i = 1; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(',');
                try
                {
                    // Any of the five key columns being blank skips the row. A row with fewer than
                    // 12 columns throws inside the try and is skipped as well.
                    if (string.IsNullOrWhiteSpace(values[1]) || string.IsNullOrWhiteSpace(values[0]) || string.IsNullOrWhiteSpace(values[2]) || string.IsNullOrWhiteSpace(values[3]) || string.IsNullOrWhiteSpace(values[4])) continue;
                    // The value is column 11 scaled by 100000, so 2.5 becomes 250000. Dictionary
                    // keys compare case-sensitively, so the month letters in column 2 must be
                    // cased like the title-cased month getBFO_data produces, or the lookup misses.
                    bhavlist.Add(string.Join("_", new[] { values[1], values[0], values[2].Replace("-", string.Empty), values[3], values[4] }), string.IsNullOrWhiteSpace(values[11]) ? 0d : Convert.ToDouble(values[11]) * 100000);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// In this layout the symbol and expiry come from separate columns rather than one packed
        /// field. Column 1 is the symbol, and the first 11 characters of column 2, with spaces
        /// removed and upper-cased, are the expiry. Column 14 is the value.
        /// </summary>
        private static void getBCDFUTbhavcopy_data(string[] lines)
        {            
            for (int i = 1; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(',');
                string instrumentType = "FUTCUR";
                // These reads sit before the try. A row with too few columns, or a column 2
                // shorter than 11 characters, throws out of the loop to reading_Bhavfile, which
                // logs it, and the rows after it are not loaded.
                string symbol = values[1];
                string expiry = values[2].Substring(0, 11).Replace(" ", string.Empty).ToUpper();
                try
                {
                    if (string.IsNullOrWhiteSpace(symbol) || string.IsNullOrWhiteSpace(instrumentType) || string.IsNullOrWhiteSpace(expiry)) continue;
                    // The key matches the futures lookup in getBCD_data, which likewise strips
                    // spaces from its expiry text, upper-cases it and uses "0" and "XX" for strike
                    // and option type.
                    bhavlist.Add(string.Join("_", new[] { symbol, instrumentType, expiry, "0", "XX" }), string.IsNullOrWhiteSpace(values[14]) ? 0d : Convert.ToDouble(values[14]));
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// The symbol is the first 6 characters of column 1, and the expiry is taken as in the
        /// futures parser. The strike comes from column 3 and is rewritten with "0.00", so 82.5
        /// becomes 82.50. The option type in column 4 is shortened to PE or CE, and column 15 is
        /// the value.
        /// </summary>
        private static void getBCDOPTbhavcopy_data(string[] lines)
        {
            for (int i = 1; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(',');
                string instrumentType = "OPTCUR";
                string symbol = values[1].Substring(0, 6);
                string expiry = values[2].Substring(0, 11).Replace(" ", string.Empty).ToUpper();
                // A blank strike becomes a single space, which the whitespace check below rejects.
                // This parse also sits outside the try, so non-numeric strike text throws to
                // reading_Bhavfile and ends the file.
                string strikePrice = string.IsNullOrWhiteSpace(values[3]) ? " " : Convert.ToDouble(values[3]).ToString("0.00");
                string cepe = values[4];
                #region CepeChange
                // Values other than PUT and CALL pass through unchanged, so a column already
                // holding CE or PE still matches.
                switch (cepe)
                {
                    case "PUT":
                        cepe = ("PE");
                        break;
                    case "CALL":
                        cepe = ("CE");
                        break;
                    default:
                        break;
                }

                #endregion
                try
                {
                    if (string.IsNullOrWhiteSpace(symbol) || string.IsNullOrWhiteSpace(instrumentType) || string.IsNullOrWhiteSpace(expiry) || string.IsNullOrWhiteSpace(strikePrice) || string.IsNullOrWhiteSpace(cepe)) continue;

                    // getBCD_data looks options up with its StrikePrice formatted by "F" and the
                    // raw option type column. The strikes agree only when "F" also yields two
                    // decimals, which depends on the current culture's NumberDecimalDigits.
                    var key = string.Join("_", new[] { symbol, instrumentType, expiry, strikePrice, cepe });
                    // Later rows for the same key are ignored, so the first value read is kept.
                    if (!bhavlist.ContainsKey(key))
                        bhavlist.Add(key, string.IsNullOrWhiteSpace(values[15]) ? 0d : Convert.ToDouble(values[15]));
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Uses the same key and scaling as getBFObhavcopy_data, but one try wraps the whole loop.
        /// The first malformed row or repeated key therefore stops the file and is logged, and no
        /// later row is read.
        /// </summary>
        private static void getNFObhavcopy_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(',');
                    if (string.IsNullOrWhiteSpace(values[1]) || string.IsNullOrWhiteSpace(values[0]) || string.IsNullOrWhiteSpace(values[2]) || string.IsNullOrWhiteSpace(values[3]) || string.IsNullOrWhiteSpace(values[4])) continue;
                    // The value is column 11 times 100000, so 1.25 is stored as 125000. The expiry
                    // has its hyphens removed to line up with the space-stripped GetDate text in
                    // getNFO_data.
                    bhavlist.Add(string.Join("_", new[] { values[1], values[0], values[2].Replace("-", string.Empty), values[3], values[4] }), string.IsNullOrWhiteSpace(values[11]) ? 0d : Convert.ToDouble(values[11]) * 100000);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Keyed only by column 0, which getBSE_data matches against the contract code; column 12
        /// is the value, or 0 when blank. A repeated code makes Add throw, and the remaining rows
        /// are not read.
        /// </summary>
        private static void getBSEbhavcopy_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(',');
                    if (!string.IsNullOrWhiteSpace(values[0]))
                        bhavlist.Add(values[0], string.IsNullOrWhiteSpace(values[12]) ? 0d : Convert.ToDouble(values[12]));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// The key is column 2, an underscore, then column 1, which is the Symbol_InstrumentType
        /// shape getNSE_data looks up; column 9 is the value. Rows missing either key column are
        /// skipped, while a repeated key makes Add throw and stops the file.
        /// </summary>
        private static void getNSEbhavcopy_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(',');
                    if (!string.IsNullOrWhiteSpace(values[2]) && !string.IsNullOrWhiteSpace(values[1]))
                        bhavlist.Add(values[2] + "_" + values[1], string.IsNullOrWhiteSpace(values[9]) ? 0d : Convert.ToDouble(values[9]));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion

        #region Eodfile
        /// <summary>
        /// Maps the contract code in column 1 of its file to the name in column 0. getNSE_data
        /// keeps an NSE contract only when its code is a key here, and it takes tSym from the
        /// mapped value.
        /// </summary>
        public static SortedDictionary<String, string> NSEEDEL = new SortedDictionary<String, string>();
        /// <summary>
        /// Same mapping for BSE contracts. getBSE_data drops any code missing from it and uses the
        /// mapped value as tSym.
        /// </summary>
        public static SortedDictionary<String, string> BSEEDEL = new SortedDictionary<String, string>();
        /// <summary>
        /// Reads every line, including the first, splitting on '|'. An empty line is skipped. A
        /// line with fewer than three fields throws, is logged, and ends the read.
        /// </summary>
        private static void getBSEEDEL_data(string[] lines)
        {
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {

                        string[] values = value.Split('|');
                        String NseCode = values[1]; // NSE Code
                        String Symbol = values[0]; // Symbol
                        String Isin = values[2];  // isin
                        // Indexer assignment is used rather than Add, so a code seen twice does
                        // not throw and keeps the symbol from its last line.
                        BSEEDEL[NseCode] = Symbol;
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same layout and rules as getBSEEDEL_data, filling NSEEDEL instead: no header skip, last
        /// value wins on repeated codes, and a short line ends the read.
        /// </summary>
        private static void getNSEEDEL_data(string[] lines)
        {
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {
                        string[] values = value.Split('|');
                        String NseCode = values[1]; // NSE Code
                        String Symbol = values[0]; // Symbol
                        String Isin = values[2];  // isin
                        // Repeated codes overwrite rather than throw, so the last line for a code
                        // decides its name.
                        NSEEDEL[NseCode] = Symbol;
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Set of names from column 0 of the MTF file. getNSE_data sets isMTFEnabled when a
        /// contract's tSym, which is its NSEEDEL value, is in this set, so the set must be filled
        /// before the NSE contracts are read.
        /// </summary>
        public static HashSet<string> NSEMTF = new HashSet<string>();
        /// <summary>
        /// This private loader's only caller is reading_file, which has already returned on null,
        /// so the null check here never turns a load away.
        /// </summary>
        private static void getNSEMTF_data(string[] lines)
        {
            try
            {
                if (lines != null && lines.Count() > 0)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string value = lines[i];
                        if (value != "")
                        {

                            string[] values = value.Split('|');
                            // HashSet.Add ignores a name already present, so repeated lines do no
                            // harm.
                            NSEMTF.Add(values[0]);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Loads currency derivative contracts tagged BCD into BCDdick, sym2BSI and Bingolist. It
        /// returns without loading anything when frmMain.GInstance.ISBCD is false. There is no try
        /// here, so the first row that fails to parse, or a repeated streaming symbol, throws to
        /// reading_file's catch and no later row is read.
        /// </summary>
        private static void getBCD_data(string[] lines)
        {
            //Checking license
            if (!frmMain.GInstance.ISBCD) return;

            // Starts at index 1, skipping the header row.
            for (int i = 1; i < lines.Length; i++)
            {
                string value = lines[i];
                if (value != "")
                {
                    string[] values = value.Split(',');
                    // A row is dropped when its last field starts with DUMMY.
                    if (!values[values.Length - 1].StartsWith("DUMMY"))
                    {
                        BasicStockInformation bsi = new BasicStockInformation();
                        bsi.Exchange = "BCD";
                        bsi.Series = (bsi.InstrumentType = values[2]);
                        bsi.Symbol = values[3];
                        // ExpiryDate keeps the raw column 6 text, and that same text is later
                        // stripped of spaces and upper-cased for the bhavlist key.
                        // Convert.ToDateTime parses it with the current culture and throws on text
                        // it cannot read.
                        bsi.ExpiryDate = values[6];
                        bsi.GoodDate = Convert.ToDateTime(values[6]);
                        // Contracts expiring before today are dropped, and one expiring today is
                        // kept, because the comparison is strict.
                        if (!(Convert.ToDateTime(bsi.ExpiryDate) < DateTime.Today))
                        {

                            bsi.tSym = bsi.CompanyName = values[53];
                            bsi.Code = values[0];
                            bsi.CEPE = values[8];
                            // Prices in this file are scaled up by 10,000,000, so a column 32 of
                            // 25000 gives a tick size of 0.0025.
                            bsi.ticksize = (Convert.ToDouble((values[32])) / 10000000).ToString();
                            bsi.LotSize = values[31];
                            // For example, 825000000 / 10000000 = 82.5, written as "82.50" by "F"
                            // under a two-decimal culture. A zero or negative strike, as futures
                            // carry, becomes an empty string.
                            double SP = Convert.ToDouble(values[7]) / 10000000;
                            if (SP <= 0)
                            {
                                bsi.StrikePrice = "";
                            }
                            else
                            {
                                bsi.StrikePrice = SP.ToString("F");
                            }
                            // StreamingSymbol is Code_Exchange and is the key into sym2BSI, which
                            // all loaders share.
                            bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                            // A fresh holder is built for every row but is only stored when the
                            // symbol is new for its instrument type.
                            Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>> t = new Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>(new List<string>(), new SortedDictionary<string, List<string>>(), new List<BasicStockInformation>());

                            // Only FUTCUR and OPTCUR rows are indexed or made searchable. Rows of
                            // other instrument types are parsed and then discarded.
                            if (bsi.InstrumentType.Equals("FUTCUR") || bsi.InstrumentType.Equals("OPTCUR"))
                            {
                                // BCDdick is laid out as instrument type, then symbol, then
                                // (names, expiry to strikes, contracts). Each contract appends its
                                // name, itself and its strike, so a strike present for both CE and
                                // PE, and the empty strike of futures, appear once per contract in
                                // the strike list.
                                if (BCDdick.Keys.Contains(bsi.InstrumentType))
                                {
                                    if (BCDdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        // The SortedDictionary compares expiry keys as strings, so
                                        // they sort alphabetically by their text rather than by
                                        // date.
                                        if (!BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        BCDdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }
                                else
                                {
                                    BCDdick.Add(bsi.InstrumentType, new SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>());
                                    if (BCDdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        BCDdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BCDdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BCDdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }


                                // Add throws on a Code_Exchange already in sym2BSI, which ends
                                // this file's load in reading_file's catch.
                                sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                // Names containing "fut" in any case are put at the front of
                                // Bingolist, and the rest are appended. Because each new future
                                // goes to index 0, futures end up ahead of all earlier entries, in
                                // reverse file order.
                                if (bsi.CompanyName.ToLower().Contains("fut"))
                                    Bingolist.Insert(0, new SearchFormatter
                                    {
                                        VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty).ToUpper(), "0", "XX" })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty).ToUpper(), "0", "XX" })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                                else
                                    Bingolist.Add(new SearchFormatter
                                    {
                                        VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty).ToUpper(), bsi.StrikePrice, bsi.CEPE })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty).ToUpper(), bsi.StrikePrice, bsi.CEPE })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Loads derivative contracts tagged BFO into BFOdick, sym2BSI and Bingolist. Like
        /// getBCD_data it has no try, so a bad row or repeated streaming symbol throws to
        /// reading_file and stops the load. Unlike the currency loaders it keeps every instrument
        /// type, filtering only the SO and SF series.
        /// </summary>
        private static void getBFO_data(string[] lines)
        {

            // Starts at index 1, skipping the header row.
            for (int i = 1; i < lines.Length; i++)
            {
                string value = lines[i];
                if (value != "")
                {
                    string[] values = value.Split(',');
                    // Rows whose last field starts with DUMMY or is exactly "E" are skipped.
                    if (!values[values.Length - 1].StartsWith("DUMMY") && values[values.Length - 1] != "E")
                    {
                        BasicStockInformation bsi = new BasicStockInformation();
                        bsi.Exchange = "BFO";
                        bsi.Series = (bsi.InstrumentType = values[2]);// IO, IF, SO, SF
                        bsi.Symbol = values[4];
                        // SO and SF rows load only when frmMain.GInstance.ISBSTK is true. All
                        // other series always load.
                        if (frmMain.GInstance.ISBSTK || (bsi.Series != "SO" && bsi.Series != "SF"))
                        {
                            // Reshapes column 6 to look like GetDate's output: hyphens become
                            // spaces and a leading space is added. Lower-casing followed by
                            // ToTitleCase then turns a month such as JAN into Jan, giving " dd Mmm
                            // yyyy".
                            string dt = values[6].Insert(0, " ").Replace("-", " ");
                            bsi.ExpiryDate = (CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.ToLower()));
                            // GoodDate is parsed from the untouched column 6 text, while the
                            // expiry test below parses the reshaped string. Either parse throws on
                            // text the current culture cannot read.
                            bsi.GoodDate = Convert.ToDateTime(values[6]);
                            // Only contracts expiring before today are dropped.
                            if (!(Convert.ToDateTime(bsi.ExpiryDate) < DateTime.Today))
                            {
                                bsi.CEPE = values[8];
                                bsi.Code = values[0];
                                // Strikes are in hundredths, so 150000 / 100 = 1500, stored as
                                // "1500.00" under a two-decimal culture. A value of 0 or less
                                // becomes empty.
                                double SP = Convert.ToDouble(values[7]) / 100;
                                if (SP <= 0)
                                {
                                    bsi.StrikePrice = "";
                                }
                                else
                                {
                                    bsi.StrikePrice = SP.ToString("F");
                                }

                                bsi.tSym = bsi.CompanyName = values[53];
                                // Lot size is read from column 30 here, whereas the CDS and BCD
                                // loaders read column 31.
                                bsi.LotSize = values[30];
                                // Tick size is also in hundredths, so 5 gives 0.05.
                                bsi.ticksize = (Convert.ToDouble(values[32]) / 100).ToString();
                                bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                                Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>> t = new Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>(new List<string>(), new SortedDictionary<string, List<string>>(), new List<BasicStockInformation>());
                                // Same three-level layout as BCDdick, filled the same way, with
                                // one strike entry per contract under its expiry.
                                if (BFOdick.Keys.Contains(bsi.InstrumentType))
                                {
                                    if (BFOdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        BFOdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }
                                else
                                {
                                    BFOdick.Add(bsi.InstrumentType, new SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>());
                                    if (BFOdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {

                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        BFOdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            BFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        BFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }
                                // A repeated Code_Exchange throws here, and with no local try the
                                // rest of the file is abandoned.
                                sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                // Futures go to the front with PriorityIndex 2 and are looked up
                                // with strike "0". Other contracts are appended with PriorityIndex
                                // 3 and looked up with the strike's integer part, so "1500.00"
                                // becomes "1500" and must match a bhav strike column written
                                // without decimals.
                                if (bsi.CompanyName.ToLower().Contains("fut"))
                                    Bingolist.Insert(0, new SearchFormatter
                                    {
                                        PriorityIndex = 2,
                                        VolumeTraded =bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty) , "0", bsi.CEPE})) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), "0", bsi.CEPE })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                                else
                                    Bingolist.Add(new SearchFormatter
                                    {
                                        PriorityIndex = 3,
                                        VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice.Split('.')[0], bsi.CEPE })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice.Split('.')[0], bsi.CEPE })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps instrument type to (symbols, company names, contracts). getNSE_data appends to all
        /// three lists together, so index i in each list refers to the same contract.
        /// </summary>
        public static SortedDictionary<string, Tuple<List<string>, List<string>, List<BasicStockInformation>>> NSEdick = new SortedDictionary<string, Tuple<List<string>, List<string>, List<BasicStockInformation>>>();
        /// <summary>
        /// Maps instrument type to (codes, symbols, company names, contracts). getBSE_data fills
        /// these four lists together, keeping them index-aligned.
        /// </summary>
        public static SortedDictionary<string, Tuple<List<string>, List<string>, List<string>, List<BasicStockInformation>>> BSEdick = new SortedDictionary<string, Tuple<List<string>, List<string>, List<string>, List<BasicStockInformation>>>();
        /// <summary>
        /// Maps instrument type to symbol to (names, expiry to strike list, contracts). Item1 and
        /// Item3 grow together, one entry per contract, and expiry keys sort as text.
        /// </summary>
        public static SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>> NFOdick = new SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>>();
        /// <summary>
        /// Same layout as NFOdick, filled only with FUTCUR and OPTCUR contracts by getCDS_data.
        /// </summary>
        public static SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>> CDSdick = new SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>>();
        /// <summary>
        /// Same layout as NFOdick, filled by getBFO_data with every series that passes its ISBSTK
        /// check.
        /// </summary>
        public static SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>> BFOdick = new SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>>();
        /// <summary>
        /// Same layout as NFOdick, filled only with FUTCUR and OPTCUR contracts by getBCD_data.
        /// </summary>
        public static SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>> BCDdick = new SortedDictionary<string, SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>>();
        /// <summary>
        /// Loads currency derivative contracts tagged CDS. Fields are split on '|' here but sit at
        /// the same column positions as the comma-separated BCD file. The expiry in column 6 is a
        /// seconds count that GetDate turns into text. Errors are caught and logged, which ends the
        /// load at the failing row.
        /// </summary>
        private static void getCDS_data(string[] lines)
        {
            try
            {
                // Starts at index 1, skipping the header row.
                for (int i = 1; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {
                        string[] values = value.Split('|');
                        if (!values[values.Length - 1].StartsWith("DUMMY"))
                        {
                            BasicStockInformation bsi = new BasicStockInformation();
                            bsi.Exchange = "CDS";
                            bsi.Series = (bsi.InstrumentType = values[2]);
                            bsi.Symbol = values[3];
                            // GetDate returns " dd MMM yyyy" text together with the matching
                            // DateTime. The text is parsed again below for the expiry test and,
                            // with its spaces removed, forms the bhavlist key, matching the
                            // hyphen-free expiry from the CDS bhavcopy parsers.
                            bsi.ExpiryDate = GetDate(values[6], out DateTime gooddate);
                            bsi.GoodDate = gooddate;
                            // Contracts expiring before today are dropped; today's are kept.
                            if (!(Convert.ToDateTime(bsi.ExpiryDate) < DateTime.Today))
                            {

                                bsi.tSym = bsi.CompanyName = values[53];
                                bsi.Code = values[0];
                                bsi.CEPE = values[8];
                                // Tick size and strike are both scaled by 10,000,000, so a column
                                // 32 of 25000 gives 0.0025.
                                bsi.ticksize = (Convert.ToDouble((values[32])) / 10000000).ToString();
                                bsi.LotSize = values[31];
                                // A column 7 of 825000000 gives 82.5, which becomes "82.50" under
                                // a two-decimal culture; futures with 0 get an empty strike.
                                double SP = Convert.ToDouble(values[7]) / 10000000;
                                if (SP <= 0)
                                {
                                    bsi.StrikePrice = "";
                                }
                                else
                                {
                                    bsi.StrikePrice = SP.ToString("F");
                                }
                                bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                                Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>> t = new Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>(new List<string>(), new SortedDictionary<string, List<string>>(), new List<BasicStockInformation>());

                                // Only FUTCUR and OPTCUR rows are kept; any other instrument type
                                // is dropped after parsing.
                                if (bsi.InstrumentType.Equals("FUTCUR") || bsi.InstrumentType.Equals("OPTCUR"))
                                {
                                    if (CDSdick.Keys.Contains(bsi.InstrumentType))
                                    {
                                        if (CDSdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                        {
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                            if (!CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                                CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                        }
                                        else
                                        {
                                            CDSdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                            if (!CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                                CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                        }
                                    }
                                    else
                                    {
                                        CDSdick.Add(bsi.InstrumentType, new SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>());
                                        if (CDSdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                        {
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                            if (!CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                                CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                        }
                                        else
                                        {
                                            CDSdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                            if (!CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                                CDSdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                            CDSdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                        }
                                    }


                                    // A repeated Code_Exchange throws here and is logged by the
                                    // catch below, ending the load.
                                    sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                    // Futures are inserted at the front and looked up with "0" and
                                    // "XX". Options keep the full "F"-formatted strike in their
                                    // key, unlike NFO and BFO, so the CDS bhav strike text must
                                    // carry the same decimals.
                                    if (bsi.CompanyName.ToLower().Contains("fut"))
                                        Bingolist.Insert(0, new SearchFormatter
                                        {
                                            VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), "0", "XX" })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), "0", "XX" })] : 0d,
                                            Symbol = bsi.Symbol,
                                            InstrumenetType = bsi.InstrumentType,
                                            Exchange = bsi.Exchange,
                                            CompanyName = bsi.CompanyName,
                                            streamingsymbol = bsi.StreamingSymbol,
                                            excsym = bsi.Exchange + ":" + bsi.Symbol
                                        });
                                    else
                                        Bingolist.Add(new SearchFormatter
                                        {
                                            VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice, bsi.CEPE })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice, bsi.CEPE })] : 0d,
                                            Symbol = bsi.Symbol,
                                            InstrumenetType = bsi.InstrumentType,
                                            Exchange = bsi.Exchange,
                                            CompanyName = bsi.CompanyName,
                                            streamingsymbol = bsi.StreamingSymbol,
                                            excsym = bsi.Exchange + ":" + bsi.Symbol
                                        });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Loads derivative contracts tagged NFO from a comma-separated file whose columns differ
        /// from the other loaders. Column 0 is the type, 1 the symbol, 2 the expiry seconds, 3 the
        /// option type, 4 the code, 5 the strike, 6 the name, 7 the lot and 8 the tick. All
        /// instrument types are kept.
        /// </summary>
        private static void getNFO_data(string[] lines)
        {
            try
            {
                // Starts at index 1, skipping the header row.
                for (int i = 1; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {
                        string[] values = value.Split(',');
                        if (!values[values.Length - 1].StartsWith("DUMMY"))
                        {
                            BasicStockInformation bsi = new BasicStockInformation();
                            bsi.Exchange = "NFO";
                            bsi.Series = (bsi.InstrumentType = values[0]);// IO, IF, SO, SF
                            bsi.Symbol = values[1];
                            // Column 2 is converted by GetDate, so the expiry text has the leading
                            // space and the current culture's month abbreviation.
                            bsi.ExpiryDate = GetDate(values[2], out DateTime gooddate);
                            bsi.GoodDate = gooddate;
                            // Only contracts expiring before today are dropped.
                            if (!(Convert.ToDateTime(bsi.ExpiryDate) < DateTime.Today))
                            {

                                bsi.CEPE = values[3];
                                bsi.Code = values[4];

                                // Strikes are in hundredths, so 250000 gives 2500 and then
                                // "2500.00"; a value of 0 or less becomes empty.
                                double SP = Convert.ToDouble(values[5]) / 100;
                                if (SP <= 0)
                                {
                                    bsi.StrikePrice = "";
                                }
                                else
                                {
                                    bsi.StrikePrice = SP.ToString("F");
                                }


                                bsi.tSym = bsi.CompanyName = values[6];
                                bsi.LotSize = values[7];
                                // Column 8 is in hundredths, so 5 gives a tick size of 0.05.
                                bsi.ticksize = (Convert.ToDouble(values[8]) / 100).ToString();
                                bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                                Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>> t = new Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>(new List<string>(), new SortedDictionary<string, List<string>>(), new List<BasicStockInformation>());

                                // Same three-level layout as the other derivative dictionaries,
                                // with one strike entry appended per contract under its expiry.
                                if (NFOdick.Keys.Contains(bsi.InstrumentType))
                                {
                                    if (NFOdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        NFOdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }
                                else
                                {
                                    NFOdick.Add(bsi.InstrumentType, new SortedDictionary<string, Tuple<List<string>, SortedDictionary<string, List<string>>, List<BasicStockInformation>>>());
                                    if (NFOdick[bsi.InstrumentType].Keys.Contains(bsi.Symbol))
                                    {
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                    else
                                    {
                                        NFOdick[bsi.InstrumentType].Add(bsi.Symbol, t);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item1.Add(bsi.CompanyName);
                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item3.Add(bsi);
                                        if (!NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Keys.Contains(bsi.ExpiryDate))
                                            NFOdick[bsi.InstrumentType][bsi.Symbol].Item2.Add(bsi.ExpiryDate, new List<string>());

                                        NFOdick[bsi.InstrumentType][bsi.Symbol].Item2[bsi.ExpiryDate].Add(bsi.StrikePrice);
                                    }
                                }
                                // A repeated Code_Exchange throws here and the catch below ends
                                // the load.
                                sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                // Futures are inserted at the front and other contracts appended,
                                // and neither branch sets PriorityIndex. The futures key uses "0"
                                // and the row's own option type column rather than "XX", matching
                                // column 4 of the NFO bhavcopy row.
                                if (bsi.CompanyName.ToLower().Contains("fut"))
                                    Bingolist.Insert(0, new SearchFormatter
                                    {
                                        VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), "0", bsi.CEPE })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), "0", bsi.CEPE })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                                else
                                    Bingolist.Add(new SearchFormatter
                                    {
                                        VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice.Split('.')[0], bsi.CEPE })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType, bsi.ExpiryDate.Replace(" ", string.Empty), bsi.StrikePrice.Split('.')[0], bsi.CEPE })] : 0d,
                                        Symbol = bsi.Symbol,
                                        InstrumenetType = bsi.InstrumentType,
                                        Exchange = bsi.Exchange,
                                        CompanyName = bsi.CompanyName,
                                        streamingsymbol = bsi.StreamingSymbol,
                                        excsym = bsi.Exchange + ":" + bsi.Symbol
                                    });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Loads equity contracts tagged BSE from a '|' file, starting at index 0, so the first
        /// line is parsed like any other. Only codes present in BSEEDEL are kept, so
        /// getBSEEDEL_data must have run first; other codes are skipped without notice.
        /// </summary>
        private static void getBSE_data(string[] lines)
        {
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {

                        string[] values = value.Split('|');
                        string tSym;
                        if (!values[values.Length - 1].StartsWith("DUMMY"))
                        {
                            BasicStockInformation bsi = new BasicStockInformation();
                            bsi.Exchange = "BSE";
                            // The instrument type comes from column 6, while Series is fixed to
                            // EQUITY for every row.
                            bsi.InstrumentType = values[6];
                            bsi.Series = "EQUITY";
                            bsi.Symbol = values[2];
                            bsi.Code = values[0];
                            if (BSEEDEL.ContainsKey(bsi.Code))
                            {
                                bsi.tSym = tSym = BSEEDEL[bsi.Code];
                                bsi.CompanyName = values[3];
                                // Tick size is taken as written, with no scaling, and rendered
                                // back through double.ToString.
                                bsi.ticksize = Convert.ToDouble(values[10]).ToString();
                                bsi.LotSize = values[9];
                                bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                                // ISIN is always the last field, whatever the row's column count.
                                bsi.ISIN = values[values.Length - 1];
                                Tuple<List<string>, List<string>, List<string>, List<BasicStockInformation>> t = new Tuple<List<string>, List<string>, List<string>, List<BasicStockInformation>>(new List<string>(), new List<string>(), new List<string>(), new List<BasicStockInformation>());

                                // The four lists are appended together so they stay index-aligned
                                // per instrument type.
                                if (BSEdick.Keys.Contains(bsi.InstrumentType))
                                {
                                    BSEdick[bsi.InstrumentType].Item1.Add(bsi.Code);
                                    BSEdick[bsi.InstrumentType].Item2.Add(bsi.Symbol);
                                    BSEdick[bsi.InstrumentType].Item3.Add(bsi.CompanyName);
                                    BSEdick[bsi.InstrumentType].Item4.Add(bsi);
                                }
                                else
                                {
                                    BSEdick.Add(bsi.InstrumentType, t);
                                    BSEdick[bsi.InstrumentType].Item1.Add(bsi.Code);
                                    BSEdick[bsi.InstrumentType].Item2.Add(bsi.Symbol);
                                    BSEdick[bsi.InstrumentType].Item3.Add(bsi.CompanyName);
                                    BSEdick[bsi.InstrumentType].Item4.Add(bsi);
                                }

                                // A repeated Code_Exchange throws here, and the catch logs it and
                                // ends the load.
                                sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                // The first contract per symbol is kept; later ones with the same
                                // symbol stay out of bsesymbol2BSI but are still in sym2BSI.
                                if (!bsesymbol2BSI.ContainsKey(bsi.Symbol))
                                {
                                    bsesymbol2BSI.Add(bsi.Symbol, bsi);
                                }
                                // code2series.Add throws on a repeated code, ending the load just
                                // as a sym2BSI repeat does.
                                code2series.Add(bsi.Code, bsi.InstrumentType);
                                // tSym here is the BSEEDEL value. An empty one keeps the contract
                                // indexed but leaves it out of search.
                                if (!string.IsNullOrEmpty(bsi.tSym))
                                {
                                    // Instrument types A and B, in any case, go to the front of
                                    // Bingolist with PriorityIndex 3, and all others are appended
                                    // with PriorityIndex 2. Each new A or B entry lands at index
                                    // 0, ahead of those read before it.
                                    if (!bsi.InstrumentType.ToLower().Equals("a") && !bsi.InstrumentType.ToLower().Equals("b"))
                                    {
                                        Bingolist.Add(new SearchFormatter { PriorityIndex = 2, Symbol = bsi.Symbol, InstrumenetType = bsi.InstrumentType, CompanyName = bsi.CompanyName, Exchange = bsi.Exchange, streamingsymbol = bsi.StreamingSymbol, excsym = bsi.Exchange + ":" + bsi.Symbol, VolumeTraded = bhavlist.ContainsKey(bsi.Code) ? bhavlist[bsi.Code] : 0d, });
                                    }
                                    else
                                    {
                                        
                                        Bingolist.Insert(0,new SearchFormatter { PriorityIndex=3,Symbol = bsi.Symbol, InstrumenetType = bsi.InstrumentType, CompanyName = bsi.CompanyName, Exchange = bsi.Exchange, streamingsymbol = bsi.StreamingSymbol, excsym = bsi.Exchange + ":" + bsi.Symbol, VolumeTraded = bhavlist.ContainsKey(bsi.Code) ? bhavlist[bsi.Code] : 0d, });
                                        
                                    }
                                }
                            }
                        }
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Loads equity contracts tagged NSE, skipping the header at index 0. Like getBSE_data it
        /// keeps only codes found in NSEEDEL, and it also marks contracts whose name is listed in
        /// NSEMTF.
        /// </summary>
        private static void getNSE_data(string[] lines)
        {
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    string value = lines[i];
                    if (value != "")
                    {

                        string[] values = value.Split('|');
                        string tSym;
                        if (!values[values.Length - 1].StartsWith("DUMMY"))
                        {
                            BasicStockInformation bsi = new BasicStockInformation();
                            bsi.Exchange = "NSE";
                            bsi.InstrumentType = values[2];
                            bsi.Series = "EQUITY";
                            bsi.Symbol = values[1];
                            bsi.Code = values[0];
                            // Codes missing from NSEEDEL are skipped entirely, so getNSEEDEL_data
                            // must run before this.
                            if (NSEEDEL.ContainsKey(bsi.Code))
                            {
                                bsi.tSym = tSym = NSEEDEL[bsi.Code];
                                // The match is by tSym, the NSEEDEL name, and not by code or
                                // symbol.
                                if (NSEMTF.Contains(bsi.tSym)) bsi.isMTFEnabled = true;
                                bsi.CompanyName = values[21];
                                // Column 20 is in hundredths, so 5 × 0.01 gives 0.05; the double
                                // product is rendered back through ToString.
                                bsi.ticksize = (Convert.ToDouble(values[20]) * 0.01).ToString();
                                bsi.LotSize = values[19];
                                bsi.StreamingSymbol = bsi.Code + "_" + bsi.Exchange;
                                bsi.ISIN = values[values.Length - 1];
                                Tuple<List<string>, List<string>, List<BasicStockInformation>> t = new Tuple<List<string>, List<string>, List<BasicStockInformation>>(new List<string>(), new List<string>(), new List<BasicStockInformation>());

                                // The three lists are appended together, keeping index i aligned
                                // across symbols, names and contracts.
                                if (NSEdick.Keys.Contains(bsi.InstrumentType))
                                {
                                    NSEdick[bsi.InstrumentType].Item1.Add(bsi.Symbol);
                                    NSEdick[bsi.InstrumentType].Item2.Add(bsi.CompanyName);
                                    NSEdick[bsi.InstrumentType].Item3.Add(bsi);
                                }
                                else
                                {
                                    NSEdick.Add(bsi.InstrumentType, t);
                                    NSEdick[bsi.InstrumentType].Item1.Add(bsi.Symbol);
                                    NSEdick[bsi.InstrumentType].Item2.Add(bsi.CompanyName);
                                    NSEdick[bsi.InstrumentType].Item3.Add(bsi);
                                }

                                // A repeated Code_Exchange throws here, and the catch below logs
                                // it and ends the load.
                                sym2BSI.Add(bsi.StreamingSymbol, bsi);
                                // Only instrument type EQ, in exact case, is stored here, and only
                                // the first contract per symbol.
                                if (!nsesymbol2BSI.ContainsKey(bsi.Symbol) && bsi.InstrumentType.Equals("EQ"))
                                {
                                    nsesymbol2BSI.Add(bsi.Symbol, bsi);
                                }

                                // An empty tSym keeps the contract indexed but out of search.
                                if (!string.IsNullOrEmpty(bsi.tSym))
                                {
                                    // An "eq" type in any case, whose company name contains
                                    // neither "ncd" nor "etf", goes to the front with
                                    // PriorityIndex 1. Everything else is appended with no
                                    // PriorityIndex set. Both look up volume with the
                                    // Symbol_InstrumentType key built by getNSEbhavcopy_data.
                                    if (bsi.InstrumentType.ToLower().Equals("eq") && !bsi.CompanyName.ToLower().Contains("ncd") && !bsi.CompanyName.ToLower().Contains("etf"))
                                        Bingolist.Insert(0, new SearchFormatter
                                        {
                                            PriorityIndex = 1,
                                            Symbol = bsi.Symbol,
                                            InstrumenetType = bsi.InstrumentType,
                                            CompanyName = bsi.CompanyName,
                                            Exchange = bsi.Exchange,
                                            streamingsymbol = bsi.StreamingSymbol,
                                            excsym = bsi.Exchange + ":" + bsi.Symbol,
                                            VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType })] : 0d,
                                        });
                                    else
                                        Bingolist.Add(new SearchFormatter
                                        {
                                            Symbol = bsi.Symbol,
                                            InstrumenetType = bsi.InstrumentType,
                                            CompanyName = bsi.CompanyName,
                                            Exchange = bsi.Exchange,
                                            streamingsymbol = bsi.StreamingSymbol,
                                            excsym = bsi.Exchange + ":" + bsi.Symbol,
                                            VolumeTraded = bhavlist.ContainsKey(string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType })) ? bhavlist[string.Join("_", new[] { bsi.Symbol, bsi.InstrumentType })] : 0d,
                                        });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Holds every loaded contract across all exchanges, keyed by Code_Exchange. Dictionary.Add
        /// is used to fill it, so a key can be loaded only once per process.
        /// </summary>
        public static Dictionary<string, BasicStockInformation> sym2BSI = new Dictionary<string, BasicStockInformation>();
        /// <summary>
        /// Holds the first EQ-type NSE contract for each symbol.
        /// </summary>
        public static Dictionary<string, BasicStockInformation> nsesymbol2BSI = new Dictionary<string, BasicStockInformation>();
        /// <summary>
        /// Holds the first BSE contract for each symbol, of any instrument type.
        /// </summary>
        public static Dictionary<string, BasicStockInformation> bsesymbol2BSI = new Dictionary<string, BasicStockInformation>();
        /// <summary>
        /// Maps each BSE code to its instrument type and is filled only by getBSE_data; a repeated
        /// code throws.
        /// </summary>
        public static Dictionary<string, string> code2series = new Dictionary<string, string>();

        /// <summary>
        /// Holds search entries from every loader. Futures and preferred equities are inserted at
        /// index 0 and the rest appended, so the order of file loads decides where each entry
        /// lands.
        /// </summary>
        public static List<SearchFormatter> Bingolist = new List<SearchFormatter>();
        public static string GetDate(string unixTime, out DateTime gooddate)
        {
            // The epoch has DateTimeKind Unspecified and no time zone is applied, so the result is
            // the raw offset from it.
            DateTime epoch = new DateTime(1980, 1, 1, 0, 0, 0, 0);

            // The input is parsed as a double, so fractional seconds are accepted and added as
            // well.
            epoch = epoch.AddSeconds(Convert.ToDouble(unixTime));
            gooddate = epoch;
            // Callers rely on this text: Convert.ToDateTime parses it back, and removing its
            // spaces gives the ddMMMyyyy form used in bhavlist keys.
            return string.Format("{0: dd MMM yyyy}", epoch);

        }
        /// <summary>
        /// Maps an instrument key to a value from the bhavcopy files, which the contract loaders
        /// copy into VolumeTraded. Keys are case-sensitive strings joined with '_', and a key that
        /// is missing gives 0.
        /// </summary>
        private static Dictionary<string, double> bhavlist = new Dictionary<string, double>();
    }
}
