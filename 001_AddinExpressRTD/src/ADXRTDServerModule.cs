using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

[assembly: InternalsVisibleTo("AddinExpressRTD.Tests")]

namespace AddinExpress.RTD
{
	/// <summary>
	/// The RTD server module Excel talks to: it creates a topic for each =RTD(...) string set, answers the topics'
	/// RefreshData from the watchlist quotes that the trading program writes to RTDXML.xml, and disconnects them.
	/// The topic is the one string the watchlist's Link to Excel writes, =RTD("tx3.livefeed",,"2885_NSE@Price"): the
	/// streaming symbol and a field (Price, Bid, BidSize, Ask, AskSize, PercentageChange, High, Low, ATP, Volume, ...).
	/// </summary>
	public class ADXRTDServerModule : ADXBaseModule
	{
		private readonly string dataFile;
		private FileSystemWatcher watcher;
		private Action updateNotify;

		public ADXRTDServerModule()
			: this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TX3", "RTDXML.xml"))
		{
		}

		public ADXRTDServerModule(string dataFile)
		{
			this.dataFile = dataFile;
		}

		/// <summary>
		/// Excel starts the server and hands it the call that tells Excel new data is ready.
		/// </summary>
		public int ServerStart(Action updateNotify)
		{
			this.updateNotify = updateNotify;
			this.watcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(dataFile)), Path.GetFileName(dataFile));
			this.watcher.Changed += (s, e) => this.updateNotify?.Invoke();
			this.watcher.Created += (s, e) => this.updateNotify?.Invoke();
			this.watcher.EnableRaisingEvents = true;
			return 1;
		}

		public object ConnectData(int topicID, string[] strings, bool checkOldValue)
		{
			ADXRTDTopic topic = new ADXRTDTopic(this.components);
			topic.InternalTopicID = topicID;
			topic.CheckOldValue = checkOldValue;
			for (int i = 0; i < strings.Length; i++)
				topic[i] = strings[i];
			topic.CalculateParamCount();
			topic.RefreshData += new ADXRefreshData_EventHandler(ReadValue);
			ADXTopicCollection.TopicsID[topicID] = topic;
			topic.DoConnect();
			return topic.DoRefreshData();
		}

		/// <summary>
		/// Returns the topic IDs (row 0) and values (row 1) to show. A topic that checks the old value is left out
		/// while its value is unchanged.
		/// </summary>
		public object[,] RefreshData(ref int topicCount)
		{
			List<ADXRTDTopic> changed = new List<ADXRTDTopic>();
			List<object> values = new List<object>();
			foreach (DictionaryEntry entry in ADXTopicCollection.TopicsID)
			{
				ADXRTDTopic topic = (ADXRTDTopic)entry.Value;
				object value = topic.DoRefreshData();
				if (topic.CheckOldValue && !topic.IsValueChanged)
					continue;
				changed.Add(topic);
				values.Add(value);
			}
			topicCount = changed.Count;
			object[,] data = new object[2, topicCount];
			for (int i = 0; i < topicCount; i++)
			{
				data[0, i] = changed[i].TopicID;
				data[1, i] = values[i];
			}
			return data;
		}

		public void DisconnectData(int topicID)
		{
			ADXRTDTopic topic = ADXTopicCollection.TopicsID[topicID] as ADXRTDTopic;
			if (topic == null)
				return;
			ADXTopicCollection.TopicsID.Remove(topicID);
			topic.DoDisconnect();
			topic.Dispose();
		}

		public void ServerTerminate()
		{
			if (watcher != null)
				watcher.Dispose();
			watcher = null;
			updateNotify = null;
		}

		/// <summary>
		/// The fields of the watchlist's Link to Excel formulas and the keys RTDXML.xml holds them under.
		/// </summary>
		private static readonly Dictionary<string, string> Fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "BidSize", "bdSz" }, { "Bid", "bidPr" }, { "Ask", "askPr" }, { "AskSize", "akSz" }, { "Price", "ltp" },
			{ "PercentageChange", "chgP" }, { "High", "h" }, { "Low", "l" }, { "ATP", "atp" }, { "Volume", "vol" },
			{ "change", "chg" }, { "lasttradedqty", "ltTQty" }, { "altt", "altt" }, { "futPrc", "futPrc" },
			{ "hCL", "hiCt" }, { "lCL", "loCt" }, { "ltt", "ltt" }
		};

		private object ReadValue(object sender)
		{
			ADXRTDTopic topic = (ADXRTDTopic)sender;
			string[] parts = (topic[0] ?? string.Empty).Split('@');
			if (parts.Length != 2 || !Fields.ContainsKey(parts[1]) || !File.Exists(dataFile))
				return topic.DefaultValue;
			JArray quotes;
			try
			{
				quotes = JArray.Parse(File.ReadAllText(dataFile));
			}
			catch (Exception)
			{
				// The program rewrites the file whole; a read in the middle of that shows the default value.
				return topic.DefaultValue;
			}
			foreach (JObject quote in quotes)
			{
				if (string.Equals((string)quote["sym"], parts[0], StringComparison.OrdinalIgnoreCase))
				{
					JValue value = quote[Fields[parts[1]]] as JValue;
					return value == null || value.Value == null ? topic.DefaultValue : value.Value;
				}
			}
			return topic.DefaultValue;
		}
	}
}
