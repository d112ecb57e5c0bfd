/*
 * Builds a ul tag node for unordered lists.
 */
namespace Nevron.SPVision.Design
{
	internal class UnorderedListElement : HtmlElement
	{
		internal UnorderedListElement()
		{
			Tag = "ul";
		}
	}
}
