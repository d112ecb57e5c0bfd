namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents the method that handles a postback of the control.
	/// </summary>
	public delegate void NPostbackEventHandler(object sender, NPostbackEventArgs e);
}
