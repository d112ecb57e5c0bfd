/*
 * Checks the program's static helpers and one of its forms: storing and reading chart history and
 * session timings in Chart.db, importing a CSV file, renewing the admin JWT, and saving
 * security-question answers. Like the chart tests, each test gets a frmMain made without its
 * constructor, given a fresh temporary AppDataPath and published as frmMain.GInstance.
 * Utils.Getdata then reads the Chart.db the test built in that folder. The tests write their own
 * input files and tables, load them through Utils.InsertData or Utils.insterCSV, and read the
 * results back through Utils.Getdata or plain SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace GALNOTIA.Jobs.Tests
{
    public class JobTests
    {
        private readonly frmMain main;

        /// <summary>
        /// A new folder per test instance keeps one test's Chart.db and cache files away from
        /// another's.
        /// </summary>
        public JobTests()
        {
            main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            main.AppDataPath = Path.Combine(Path.GetTempPath(), "TX3JobTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(main.AppDataPath);
            frmMain.GInstance = main;
        }

        private static void Sql(SQLiteConnection conn, string sql, params object[] values)
        {
            var command = new SQLiteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            command.ExecuteNonQuery();
        }

        [Fact]
        public void ChartCacheStoresBarsReadsThemInDateOrderAndIsCurrentOnlyForToday()
        {
            // A cache file line per day, each series newest first, written out of date order.
            Func<string, string, string, string> line = (date, close, older) => "{\"exchangetoken\":\"2885_NSE\",\"reportdate\":\"" + date + "\",\"datajson\":{"
                + "\"ltt\":[\"" + date + " 15:00:00\",\"" + date + " 09:15:00\"],\"open\":[\"1\",\"1\"],\"high\":[\"1\",\"1\"],\"low\":[\"1\",\"1\"],"
                + "\"close\":[\"" + close + "\",\"" + older + "\"],\"vol\":[\"1\",\"1\"],\"oi\":[\"0\",\"0\"]}}";
            string file = Path.Combine(main.AppDataPath, "tx3_chart_nse_d1.txt");
            // The later day is written first, and the earlier day's older close is O'1 with an
            // apostrophe. The read must therefore sort across days and still keep the quote
            // intact.
            File.WriteAllLines(file, new[] { line("2024-03-02", "104", "103"), line("2024-03-01", "102", "O'1") });

            // A prebuilt Chart.db whose session tables are dated today, as the downloaded archive leaves it.
            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(main.AppDataPath, "Chart.db") + "; Version = 3; New = True"))
            {
                conn.Open();
                foreach (var timing in new[] { "tx3_chart_eqty_timing", "tx3_chart_futopt_timing" })
                {
                    Sql(conn, "CREATE TABLE " + timing + " (exchangetoken TEXT, Todaydate TEXT, starttime TEXT, endtime TEXT, isworkingDay TEXT)");
                }
                // Today's date makes CheckDate report the data as current. The equity timing comes
                // from an NSE row and the futures-and-options timing from an MCXSX row.
                Sql(conn, "INSERT INTO tx3_chart_eqty_timing VALUES ('NSE', @p0, '09:15', '15:30', 'Y')", DateTime.Today.ToString("yyyy-MM-dd"));
                Sql(conn, "INSERT INTO tx3_chart_futopt_timing VALUES ('MCXSX', @p0, '09:00', '17:00', 'Y')", DateTime.Today.ToString("yyyy-MM-dd"));
                Sql(conn, "CREATE TABLE tx3_chart_nse_d1 (exchangetoken TEXT, reportdate TEXT, datajson TEXT)");
                // Loads each line of the file as one day's row of the table.
                Utils.InsertData(conn, "tx3_chart_nse_d1", file);

                Assert.True(Utils.CheckDate(conn));
                // BSE has no row of its own yet gets the 15:30 end of the NSE equity row, and CDS
                // gets the 17:00 end of the MCXSX row, so CheckDate fills dicexctim for those
                // exchanges as well.
                Assert.Equal("15:30", Utils.dicexctim["BSE"].Endtime);
                Assert.Equal("17:00", Utils.dicexctim["CDS"].Endtime);

                Sql(conn, "UPDATE tx3_chart_eqty_timing SET Todaydate = @p0", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
                Sql(conn, "UPDATE tx3_chart_futopt_timing SET Todaydate = @p0", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
                // With both tables dated yesterday, CheckDate must now report the data as not
                // current.
                Assert.False(Utils.CheckDate(conn));
            }

            // Read after the test's connection is closed, through Getdata's own access to
            // Chart.db.
            ChartCaching cached = Utils.Getdata("tx3_chart_nse_d1", "2885_NSE");

            // Each day's series, stored newest first, comes back reversed, and the days are joined
            // oldest first, giving four bars in ascending time.
            Assert.Equal(new[] { "2024-03-01 09:15:00", "2024-03-01 15:00:00", "2024-03-02 09:15:00", "2024-03-02 15:00:00" }, cached.datajson.ltt);
            Assert.Equal(new[] { "O'1", "102", "103", "104" }, cached.datajson.close);
            // An unknown token gives null, not an empty result.
            Assert.Null(Utils.Getdata("tx3_chart_nse_d1", "OTHER_NSE"));
        }

        [Fact]
        public void ChartCacheFileEndingInABlankLineStillStoresItsBars()
        {
            string day = "{\"exchangetoken\":\"2885_NSE\",\"reportdate\":\"2024-03-01\",\"datajson\":{\"ltt\":[\"2024-03-01 15:00:00\"],"
                + "\"open\":[\"1\"],\"high\":[\"1\"],\"low\":[\"1\"],\"close\":[\"102\"],\"vol\":[\"1\"],\"oi\":[\"0\"]}}";
            string file = Path.Combine(main.AppDataPath, "tx3_chart_nse_d1.txt");
            // The two trailing newlines leave blank last lines, which InsertData must pass over
            // while still storing the day.
            File.WriteAllText(file, day + "\n\n");

            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(main.AppDataPath, "Chart.db") + "; Version = 3; New = True"))
            {
                conn.Open();
                Sql(conn, "CREATE TABLE tx3_chart_nse_d1 (exchangetoken TEXT, reportdate TEXT, datajson TEXT)");
                Utils.InsertData(conn, "tx3_chart_nse_d1", file);
            }

            ChartCaching cached = Utils.Getdata("tx3_chart_nse_d1", "2885_NSE");
            Assert.NotNull(cached);
            Assert.Equal(new[] { "102" }, cached.datajson.close);
        }

        [Fact]
        public void CsvImportStoresEveryRecordOfTheFile()
        {
            string file = Path.Combine(main.AppDataPath, "holdings.csv");
            // The first record's quoted name holds a comma, so a plain split on commas would make
            // four fields.
            File.WriteAllText(file, "INFY,\"Infosys, Ltd\",10\nSBIN,State Bank,5\n");

            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(main.AppDataPath, "Chart.db") + "; Version = 3; New = True"))
            {
                conn.Open();
                Sql(conn, "CREATE TABLE holdings (sym TEXT, name TEXT, qty TEXT)");
                Utils.insterCSV(conn, file, "holdings");

                var names = new List<string>();
                using (SQLiteDataReader rows = new SQLiteCommand("SELECT name FROM holdings ORDER BY sym", conn).ExecuteReader())
                {
                    while (rows.Read())
                    {
                        names.Add((string)rows["name"]);
                    }
                }
                // Ordered by sym (INFY, then SBIN), this shows both records arrived and the quoted
                // name was kept whole, without its quotes.
                Assert.Equal(new[] { "Infosys, Ltd", "State Bank" }, names);
            }
        }

        private static long Exp(string token)
        {
            // Decodes a token's claims and returns its exp value.
            return JsonConvert.DeserializeObject<JWTRootobject>(JWT.JsonWebToken.Decode(token, "JWT_SECRET_KEY", true)).exp;
        }

        [Fact]
        public void AdminTokenIsKeptWhileValidAndReissuedWhenExpiredOrGarbled()
        {
            // Unix seconds, the unit in which exp is compared.
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            Program.GenerateJWTAdminToken();
            string fresh = Program.token;
            // The fresh token expires about 30 minutes out; the one-minute band on each side
            // absorbs the time between taking now and signing.
            Assert.InRange(Exp(fresh) - now, 29 * 60, 31 * 60);

            Assert.True(Program.IsadminTokenValid());
            // A valid token is left as the very same string instance, not reissued.
            Assert.Same(fresh, Program.token);

            // A well-formed token that expired a minute ago and was issued 1860 seconds (31
            // minutes) before now, so its life was 30 minutes.
            Program.token = JWT.JsonWebToken.Encode(new Dictionary<string, object> { { "sub", "admin" }, { "exp", now - 60 }, { "iat", now - 1860 } }, "JWT_SECRET_KEY", JWT.JwtHashAlgorithm.HS512);
            // The check returns true after it has put a new token in Program.token, whose exp lies
            // ahead.
            Assert.True(Program.IsadminTokenValid());
            Assert.True(Exp(Program.token) > now);

            // A string that does not decode as a token takes the same reissue path instead of
            // failing.
            Program.token = "not.a.token";
            Assert.True(Program.IsadminTokenValid());
            Assert.True(Exp(Program.token) > now);
        }

        [Fact]
        public void SecurityQuestionSaveReturnsTheCheckedAnsweredQuestion()
        {
            // One question with id Q7, which the form shows in the question control looked up by
            // name below.
            var form = new TwoFAQuestionsSelection(new List<Tuple<string, string>> { Tuple.Create("Q7", "Name of your first pet?") });
            form.Show();
            var question = (TwoFAQues)form.Controls.Find("twoFAQues13", true).Single();
            Assert.Equal("Name of your first pet?", question.nCheckBox1.Text);
            // The answer box stays disabled until its question is checked.
            Assert.False(question.nTextBox1.Enabled);

            question.nCheckBox1.Checked = true;
            question.nTextBox1.Text = "Rex";
            ((Button)form.Controls.Find("btnsave", true).Single()).PerformClick();

            // Checking the box enabled the answer box. Saving returns (id, answer) pairs, closes
            // with OK and disposes the form.
            Assert.True(question.nTextBox1.Enabled);
            Assert.Equal(new[] { Tuple.Create("Q7", "Rex") }, form.ResultQuesData);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.IsDisposed);
        }
    }
}
