/*
 * Builds an li tag node for list items.
 */
namespace Nevron.SPVision.Design
{
	internal class ListItemElement : HtmlElement
	{
		internal ListItemElement()
		{
			Tag = "li";
		}
	}
}
