using System;
using System.IO;
using System.Threading;
using AddinExpress.RTD;

namespace RtdExample
{
	/// <summary>
	/// Plays Excel with two cells of the sheet the watchlist's Link to Excel writes, =RTD("tx3.livefeed",,"2885_NSE@Price")
	/// and =RTD("tx3.livefeed",,"1594_NSE@Bid"), over the
	/// RTDXML.xml given as the argument (default: a new one in a temporary folder, which this example rewrites as the
	/// watchlist would).
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string file = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "rtd-example", "RTDXML.xml");
			bool writeFile = args.Length == 0;
			if (writeFile)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				WriteQuotes(file, 2850.5, 1510.25);
			}

			AutoResetEvent updated = new AutoResetEvent(false);
			using (ADXRTDServerModule module = new ADXRTDServerModule(file))
			{
				module.ServerStart(() => updated.Set());
				Console.WriteLine("A1 2885_NSE@Price = " + module.ConnectData(1, new[] { "2885_NSE@Price" }, true));
				Console.WriteLine("A2 1594_NSE@Bid   = " + module.ConnectData(2, new[] { "1594_NSE@Bid" }, true));

				if (writeFile)
				{
					WriteQuotes(file, 2861.0, 1510.25);
				}
				Console.WriteLine(updated.WaitOne(writeFile ? 10000 : 60000) ? "RTDXML.xml changed" : "no change seen");
				Thread.Sleep(200);
				int count = 0;
				object[,] data = module.RefreshData(ref count);
				Console.WriteLine(count + " cell(s) updated");
				for (int i = 0; i < count; i++)
				{
					Console.WriteLine("  topic " + data[0, i] + " = " + data[1, i]);
				}

				module.DisconnectData(1);
				module.DisconnectData(2);
				module.ServerTerminate();
				Console.WriteLine("disconnected");
			}
			return 0;
		}

		private static void WriteQuotes(string file, double reliance, double infy)
		{
			File.WriteAllText(file, "[\n  { \"exc\": \"NSE\", \"trdSym\": \"RELIANCE\", \"sym\": \"2885_NSE\", \"ltp\": " + reliance.ToString(System.Globalization.CultureInfo.InvariantCulture)
				+ " },\n  { \"exc\": \"NSE\", \"trdSym\": \"INFY\", \"sym\": \"1594_NSE\", \"bidPr\": " + infy.ToString(System.Globalization.CultureInfo.InvariantCulture) + " }\n]");
		}
	}
}
