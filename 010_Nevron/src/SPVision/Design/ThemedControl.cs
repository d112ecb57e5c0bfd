namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A widget that knows how to create ui-widget
	/// </summary>
	internal class ThemedControl : HtmlElement
	{
		#region Construction

		/// <summary>
		/// Construction
		/// </summary>
		internal ThemedControl()
		{
			InitMembers();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Init the members
		/// </summary>
		private void InitMembers()
		{
			Tag = "div";
			// Every themed control starts as a div with these three classes; subclasses add or
			// remove classes from here.
			SetClass("ui-widget", "ui-widget-content", "ui-corner-all");
		}

		#endregion
	}
}
