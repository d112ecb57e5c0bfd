/*
 * A class with no fields and no behaviour beyond an empty constructor.
 */
namespace Nevron.ThinWeb
{
/// <summary>
/// NServerControl 
/// </summary>
internal class NServerControl
{
	#region Construction

	public NServerControl()
	{
	}

	#endregion
}
}
