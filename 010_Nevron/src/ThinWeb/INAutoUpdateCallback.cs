namespace Nevron.ThinWeb
{
	/// <summary>
	/// Implemented by objects that handle the automatic updates of a control.
	/// </summary>
	public interface INAutoUpdateCallback
	{
		/// <summary>
		/// Called when an automatic update is due for the given control.
		/// </summary>
		void OnAutoUpdate(NAspNetThinWebControl control);

		/// <summary>
		/// Called when auto-update is switched on or off.
		/// </summary>
		void OnAutoUpdateStateChanged(NAspNetThinWebControl control);
	}
}
