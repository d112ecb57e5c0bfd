/*
 * Separator characters that split a client request string into requests, names, parameters and
 * name/value pairs.
 */
using System.Web;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Delimeters used when sending requests from the client.
	/// </summary>
	internal class Delimiters
	{
		public const char m_RequestDelimeter   = '!';
		public const char m_NameDelimiter      = ';';
		public const char m_ParamDelimiter     = '|';
		public const char m_NameValueDelimeter = '=';
	}
}
