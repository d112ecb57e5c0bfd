/*
 * Builds jQuery selector strings by plain concatenation. For example, id c1 gives div[id='c1'],
 * and a parent and child join as parent > child.
 */
namespace Nevron.ThinWeb
{
/// <summary>
/// Helpers that build jQuery selectors
/// </summary>
internal class NSelectors
{
	#region Construction

	public NSelectors()
	{
	}

	#endregion

	#region Statics

	public static string GetDivSelector(string id)
	{
		return "div[id='" + id + "']";
	}
	public static string GetChildSelector(string parentSelector, string childSelector)
	{
		return parentSelector + " > " + childSelector;
	}

	#endregion
}
}
