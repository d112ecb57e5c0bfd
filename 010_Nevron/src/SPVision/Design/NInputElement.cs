/*
 * Builds an input tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class NInputElement : HtmlElement
	{
		internal NInputElement()
		{
			Tag = "input";
		}
	}
}
