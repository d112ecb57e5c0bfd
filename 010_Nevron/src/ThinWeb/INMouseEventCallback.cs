namespace Nevron.ThinWeb
{
	/// <summary>
	/// Implemented by objects that handle mouse events received through the browser.
	/// </summary>
	public interface INMouseEventCallback
	{
		/// <summary>
		/// Called from NServerMouseEventTool with the control that owns the tool.
		/// </summary>
		void OnMouseEvent(NAspNetThinWebControl control, NBrowserMouseEventArgs e);
	}
}
