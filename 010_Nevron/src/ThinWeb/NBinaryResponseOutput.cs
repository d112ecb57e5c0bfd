/*
 * Holds bytes and a MIME type and writes them as the HTTP response body, replacing anything
 * buffered before. Optional extra headers are appended after the body is written.
 */
using System.Web;


namespace Nevron.ThinWeb
{
	/// <summary>
	/// Class NBinaryResponseOutput represents a binary response to a HTTP request.
	/// </summary>
	public class NBinaryResponseOutput : NResponseOutput
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="mimeType">The MIME type of the response ( Multipurpose Internet Mail Extensions).</param>
		public NBinaryResponseOutput(string mimeType, byte[] data)
		{
			m_MimeType = mimeType;
			m_Expiration = 0;
			m_Headers = null;
			m_Data = data;
			m_Length = m_Data.Length;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="mimeType">The MIME type of the response ( Multipurpose Internet Mail Extensions ).</param>
		public NBinaryResponseOutput(string mimeType, byte[] data, int length)
		{
			m_MimeType = mimeType;
			m_Expiration = 0;
			m_Headers = null;
			m_Data = data;
			// The length lets the caller pass a buffer longer than its content; only the first
			// length bytes are written.
			m_Length = length;
		}

		public NBinaryResponseOutput(string mimeType, byte[] data, int length, int expiration, string[] headers)
		{
			m_MimeType = mimeType;
			m_Data = data;
			m_Length = length;
			m_Expiration = expiration;
			m_Headers = headers;
		}

		#endregion

		#region Overridden Methods

		public override void Render(HttpContext httpContext)
		{
			// Clearing first discards any content already buffered for this response.
			httpContext.Response.Clear();
			httpContext.Response.ContentType = m_MimeType;
			httpContext.Response.OutputStream.Write(m_Data, 0, m_Length);

			if (m_Headers != null)
			{
				int count = m_Headers.Length;
				// Headers are taken as consecutive name/value pairs, so {"Cache-Control",
				// "no-cache"} appends one header read from indexes 0 and 1.
				for (int i = 0; i < count;)
					httpContext.Response.AppendHeader(m_Headers[i++], m_Headers[i++]);
			}
		}

		#endregion

		#region Data Members
		
		public string[] m_Headers;
		public int	   m_Expiration;
		public byte[]   m_Data;
		public int	   m_Length;

		#endregion
	}
}
