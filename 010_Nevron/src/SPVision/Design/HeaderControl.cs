namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A panel styled as a widget header
	/// </summary>
	internal class HeaderControl : ThemedControl
	{
		#region Construction

		public HeaderControl()
		{
			// Added alongside the base widget classes, including the content class.
			AddClass("ui-widget-header");
		}

		#endregion
	}
}
