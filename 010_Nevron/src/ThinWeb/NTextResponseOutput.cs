/*
 * Writes a string as the HTTP response body with a chosen MIME type; the constants name the text
 * types used by the control's responses.
 */
using System.Web;


namespace Nevron.ThinWeb
{
	/// <summary>
	/// Class NTextResponseOutput represents a text response to a HTTP request.
	/// </summary>
	public class NTextResponseOutput : NResponseOutput
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="mimeType">The MIME type of the response ( Multipurpose Internet Mail Extensions ).</param>
		public NTextResponseOutput(string mimeType, string text)
		{
			m_Text = text;
			m_MimeType = mimeType;
		}

		#endregion
		
		#region Overridden Methods

		public override void Render(HttpContext httpContext)
		{
			// Unlike the binary output, the response is not cleared first, so anything already
			// buffered stays ahead of this text.
			httpContext.Response.ContentType = m_MimeType;
			httpContext.Response.Write(m_Text);
		}
		
		#endregion

		#region Data Members
		
		public string m_Text;

		#endregion

		#region MIME Types

		/// <summary>
		/// A MIME plain text type;
		/// </summary>
		public const string m_MimePlainText = "text/plain";

		/// <summary>
		/// A MIME CSS text type;
		/// </summary>
		public const string m_MimeCSS = "text/css";

		/// <summary>
		/// A MIME HTML text type;
		/// </summary>
		public const string m_MimeHTML = "text/html";

		/// <summary>
		/// A MIME JavaScript text type;
		/// </summary>
		public const string m_MimeJavaScript = "text/javascript";

		#endregion
	}
}
