namespace Nevron.ThinWeb
{
	#region NAspNetThinWebControlHttpHandler

	/// <summary>
	/// Represents a HTTP handler for NAspNetThinWebControl specific requests.
	/// </summary>
	public class NAspNetThinWebControlHttpHandler : System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState 
	{
		#region IHttpHandler Members

		/// <summary>
		/// Implements IHttpHandler.
		/// </summary>
		public bool IsReusable
		{
			get
			{
				// True lets ASP.NET reuse one instance across requests. That works because the
				// handler keeps no fields and builds its state per request.
				return true;
			}
		}
		/// <summary>
		/// Implements IHttpHandler.
		/// </summary>
		public void ProcessRequest(System.Web.HttpContext context)
		{
			// Any exception is caught here, and the response keeps whatever was written before it.
			try
			{
				// A fresh stub control serves each request and is disposed when the request
				// completes.
				using(StubAspNetThinWebControl host = new StubAspNetThinWebControl())
				{
					// The HttpRequest indexer searches the query string, form, cookies and server
					// variables for "Request".
					string session = context.Request["Request"];

					host.RenderRequest(session);
				}
			}
			catch (System.Exception)
			{
			}
		}

		#endregion
	};
	#endregion
}
