/*
 * Turns C# or VB.NET source into HTML with one scan of a single alternation regex, which the base
 * constructor builds. The subclasses only supply the comment pattern, the string pattern, the
 * keyword list and the regex options. Highlight walks the matches in order and HTML-encodes the
 * text between them unchanged. Every character of the input therefore appears in the output
 * exactly once, either in a span or in a gap.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Nevron.Examples.Framework.WebForm
{
	// marks up source code as HTML for the example pages: comments, strings and keywords become spans with the css
	// classes Comment, String and Keyword; everything else is HTML-encoded as it stands, inside a <pre>
	public abstract class NCodeHighlighter
	{
		#region Constructor

		protected NCodeHighlighter(string commentPattern, string stringPattern, string[] keywords, RegexOptions options)
		{
			// The regex tries the alternatives left to right at each position, so a comment wins
			// over a string and a string wins over a keyword. A keyword inside a comment or string
			// is therefore never marked on its own. The keywords are joined raw, so none may hold
			// regex metacharacters, and \b keeps "int" from matching inside "print".
			m_Regex = new Regex("(?<Comment>" + commentPattern + ")|(?<String>" + stringPattern + ")|(?<Keyword>\\b(?:"
				+ string.Join("|", keywords) + ")\\b)", options | RegexOptions.Compiled);
		}

		#endregion

		#region Methods

		public string Highlight(string code)
		{
			StringBuilder html = new StringBuilder("<pre>");
			int last = 0;
			// Matches never overlap and arrive in ascending Index, so last only moves forward. For
			// example, "int x; // a" gives a Keyword span for "int", then " x; " encoded, then a
			// Comment span.
			foreach (Match match in m_Regex.Matches(code))
			{
				html.Append(HttpUtility.HtmlEncode(code.Substring(last, match.Index - last)));
				// Exactly one named group succeeds in each match, and Keyword is the fallback when
				// neither Comment nor String took part.
				string kind = match.Groups["Comment"].Success ? "Comment" : (match.Groups["String"].Success ? "String" : "Keyword");
				html.Append("<span class='").Append(kind).Append("'>").Append(HttpUtility.HtmlEncode(match.Value)).Append("</span>");
				last = match.Index + match.Length;
			}
			// Encodes the tail after the last match, or the whole code when nothing matched at
			// all.
			html.Append(HttpUtility.HtmlEncode(code.Substring(last)));
			html.Append("</pre>");
			return html.ToString();
		}

		#endregion

		#region Fields

		private readonly Regex m_Regex;

		#endregion
	}

	public class NCSCodeHighlighter : NCodeHighlighter
	{
		public NCSCodeHighlighter()
			: base(@"//[^\n]*|/\*[\s\S]*?\*/", @"@""(?:[^""]|"""")*""|""(?:\\.|[^""\\\n])*""|'(?:\\.|[^'\\\n])*'", Keywords, RegexOptions.None)
		{
		}

		private static readonly string[] Keywords = {
			"abstract", "as", "base", "bool", "break", "byte", "case", "catch", "char", "checked", "class", "const",
			"continue", "decimal", "default", "delegate", "do", "double", "else", "enum", "event", "explicit", "extern",
			"false", "finally", "fixed", "float", "for", "foreach", "get", "goto", "if", "implicit", "in", "int",
			"interface", "internal", "is", "lock", "long", "namespace", "new", "null", "object", "operator", "out",
			"override", "params", "partial", "private", "protected", "public", "readonly", "ref", "return", "sbyte",
			"sealed", "set", "short", "sizeof", "stackalloc", "static", "string", "struct", "switch", "this", "throw",
			"true", "try", "typeof", "uint", "ulong", "unchecked", "unsafe", "ushort", "using", "value", "var",
			"virtual", "void", "volatile", "while" };
	}

	public class NVBCodeHighlighter : NCodeHighlighter
	{
		/// <summary>
		/// IgnoreCase lets keywords and REM match in any letter case, and REM counts only as a
		/// whole word. A ' inside a string is not a comment, because the string match begins at the
		/// earlier quote.
		/// </summary>
		public NVBCodeHighlighter()
			: base(@"'[^\n]*|\bREM\b[^\n]*", @"""(?:[^""\n]|"""")*""", Keywords, RegexOptions.IgnoreCase)
		{
		}

		private static readonly string[] Keywords = {
			"AddHandler", "AddressOf", "And", "AndAlso", "As", "Boolean", "ByRef", "Byte", "ByVal", "Call", "Case",
			"Catch", "CBool", "CInt", "Class", "CStr", "CType", "Date", "Decimal", "Declare", "Dim", "DirectCast", "Do",
			"Double", "Each", "Else", "ElseIf", "End", "Enum", "Event", "Exit", "False", "Finally", "For", "Friend",
			"Function", "Get", "GetType", "Handles", "If", "Implements", "Imports", "In", "Inherits", "Integer",
			"Interface", "Is", "IsNot", "Long", "Loop", "Me", "Mod", "Module", "MustInherit", "MustOverride",
			"MyBase", "Namespace", "New", "Next", "Not", "Nothing", "NotInheritable", "Object", "Of", "On", "Or",
			"OrElse", "Overloads", "Overridable", "Overrides", "Partial", "Private", "Property", "Protected", "Public",
			"RaiseEvent", "ReadOnly", "ReDim", "Return", "Select", "Set", "Shadows", "Shared", "Short", "Single",
			"Static", "Step", "String", "Structure", "Sub", "Then", "Throw", "To", "True", "Try", "TryCast", "TypeOf",
			"Using", "When", "While", "With", "WithEvents", "WriteOnly" };
	}
}
