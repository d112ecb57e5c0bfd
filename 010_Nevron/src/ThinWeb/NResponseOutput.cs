/*
 * Base for the final output of a request: it holds a MIME type and writes itself to the HTTP
 * response.
 */
using System.Web;


namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents the ouput of a response to a HTTP request.
	/// </summary>
	public abstract class NResponseOutput
	{
		#region Abstract Methods

		public abstract void Render(HttpContext httpContext);
		
		#endregion

		#region Data Members
		
		public string m_MimeType;
		
		#endregion
	}
}
