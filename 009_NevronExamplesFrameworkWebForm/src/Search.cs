/*
 * Scores each example node against a search string and returns ranked hits. For every node in
 * m_arrExampleNodes it adds up the matches in its title, in the Description paragraph of its .ascx
 * file, and in its code-behind file, each part only when its flag is on and, for files, when the
 * file exists. A node scoring above zero becomes an NSearchResult, and the list is returned
 * highest rank first. m_Server must be set before PerformSearch, because every path is mapped
 * through it.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NSearch
	{
		#region Constructor

		public NSearch()
		{
			m_arrExampleNodes = new System.Collections.ArrayList();
			m_bSearchTitles = true;
			m_bSearchDescriptions = false;
			m_bSearchCode = false;
		}

		#endregion

		#region Methods

		public System.Collections.ArrayList PerformSearch(string searchString, SearchMatch match)
		{
			System.Collections.Hashtable hashResults = new System.Collections.Hashtable();

			int ExampleNodesCount = m_arrExampleNodes.Count;

			for (int nodeNr = 0; nodeNr < ExampleNodesCount; nodeNr++)
			{
				int result = 0;
				NExampleNode currentNode = (NExampleNode)m_arrExampleNodes[nodeNr];

				// Example: url "Charts/Bar.ascx" in C# maps "../Charts/Bar.ascx.cs".
				string codeFile = "../" + currentNode.m_sNavigateUrl + ((NExamplePage.m_DotNetLanguage == DotNetLanguage.CSharp) ? ".cs" : ".vb");
				codeFile = m_Server.MapPath(codeFile);
				bool bCodeExists = System.IO.File.Exists(codeFile);

				string aspFile = "../" + currentNode.m_sNavigateUrl;
				aspFile = m_Server.MapPath(aspFile);
				bool bAspFileExist = System.IO.File.Exists(aspFile);

				if (m_bSearchTitles)
				{
					result += GetResult(searchString, match, currentNode.m_sName);
				}
				if (m_bSearchDescriptions && bAspFileExist)
				{
					// Singleline lets the description span lines. When nothing matches, Value is
					// empty and adds no score for non-empty words.
					System.Text.RegularExpressions.Regex descriptionRegex = new System.Text.RegularExpressions.Regex(
						@"(?<=<(p\sclass\=\""Description\"".*)>).*(?=</p>)", RegexOpts);

					string content;
					using (System.IO.StreamReader aspReader = new System.IO.StreamReader(aspFile))
					{
						content = aspReader.ReadToEnd();
					}

					content = descriptionRegex.Match(content).Value;
					result += GetResult(searchString, match, content);
				}
				if (m_bSearchCode && bCodeExists)
				{
					string content;

					using (System.IO.StreamReader codeReader = new System.IO.StreamReader(codeFile))
					{
						content = codeReader.ReadToEnd();
					}

					result += GetResult(searchString, match, content);
				}

				if (result > 0)
				{
					// Keyed by navigate url, so a later node with the same url replaces the
					// earlier result.
					hashResults[currentNode.m_sNavigateUrl] = new NSearchResult(result, currentNode);
				}
			}

			System.Collections.ArrayList Results = new System.Collections.ArrayList(hashResults.Values);
			if (Results.Count > 0)
			{
				// CompareTo sorts ascending by Rank, and Reverse puts the highest rank first.
				Results.Sort();
				Results.Reverse();
			}

			return Results;
		}
		/// <summary>
		/// Splits on single spaces; Split always returns at least one element, so totalWords is
		/// never zero. A null searchString throws. Matching ignores case through RegexOpts.
		/// </summary>
		private int GetResult(string searchString, SearchMatch searchMatch, string content)
		{
			char[] splitters = { ' ' };
			string[] splitted = searchString.Split(splitters);
			int totalWords = splitted.Length;

			System.Text.RegularExpressions.Regex searchRegexp;

			int result = 0;
			switch (searchMatch)
			{
				// Every word must occur at least once, or the score is 0. Otherwise it is the sum
				// of the counts: "bar chart" in "Bar chart bar" gives 2 + 1 = 3.
				case (SearchMatch.All):
					{

						int matchCount;
						for (int searchI = 0; searchI < totalWords; searchI++)
						{
							searchRegexp = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(splitted[searchI]), RegexOpts);
							matchCount = searchRegexp.Matches(content).Count;
							if (matchCount == 0)
							{
								return 0;
							}
							else
							{
								result += matchCount;
							}
						}
					}
					break;
				case (SearchMatch.Any):
					for (int searchI = 0; searchI < totalWords; searchI++)
					{
						searchRegexp = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(splitted[searchI]), RegexOpts);
						result += searchRegexp.Matches(content).Count;
					}
					// Average rounded up: counts 3 and 0 for two words give (3 + 2 - 1) / 2 = 2.
					result = (result + totalWords - 1) / totalWords;
					break;
				case (SearchMatch.Phrase):
					// The whole string, spaces included, is matched literally.
					searchRegexp = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(searchString), RegexOpts);
					result = searchRegexp.Matches(content).Count;
					break;
			}

			return result;
		}

		#endregion

		#region Fields

		public System.Collections.ArrayList m_arrExampleNodes;
		public bool m_bSearchTitles;
		public bool m_bSearchDescriptions;
		public bool m_bSearchCode;
		public System.Web.HttpServerUtility m_Server;

        #endregion

        #region Static Fields

        /// <summary>
        /// Static, so every search on every request shares these options.
        /// </summary>
        public static System.Text.RegularExpressions.RegexOptions RegexOpts = System.Text.RegularExpressions.RegexOptions.IgnoreCase |
			System.Text.RegularExpressions.RegexOptions.ExplicitCapture |
			System.Text.RegularExpressions.RegexOptions.Compiled |
			System.Text.RegularExpressions.RegexOptions.Singleline;


        #endregion


    }

	/// <summary>
	/// Wraps a node with its score, and its ordering follows Rank.
	/// </summary>
	public class NSearchResult : System.IComparable
	{
		public NExampleNode Node;
		public System.Collections.Hashtable WordsMatched;
		public int Rank = 1;

		public NSearchResult(int Rank, NExampleNode Node)
		{
			this.Rank = Rank;
			this.Node = Node;
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			if (!(obj is NSearchResult))
			{
				throw new System.ArgumentException("obj is not NSearchResult");
			}
			// A positive result means this result ranks higher. Comparing with any other type
			// throws ArgumentException.
			return this.Rank - ((NSearchResult)obj).Rank;
		}

		#endregion
	}

	/// <summary>
	/// Chooses how GetResult combines the words, and a value outside these three scores 0.
	/// </summary>
	public enum SearchMatch
	{
		Any,
		All,
		Phrase
	}

	public enum DotNetLanguage
	{
		CSharp,
		VBNet
	}

}
