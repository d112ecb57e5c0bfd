/*
 * Builds an ol tag node for ordered lists.
 */
namespace Nevron.SPVision.Design
{
	internal class OrderedListElement : HtmlElement
	{
		internal OrderedListElement()
		{
			Tag = "ol";
		}
	}
}
