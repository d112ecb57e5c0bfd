namespace Nevron.ThinWeb
{
	/// <summary>
	/// Implemented by objects that handle custom requests sent from the browser.
	/// </summary>
	public interface INCustomRequestCallback
	{
		/// <summary>
		/// The argument is the text sent from the browser with the request.
		/// </summary>
		void OnCustomRequestCallback(NAspNetThinWebControl control, NRequestContext context, string argument);
	}
}
