/*
 * Builds a body tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class BodyElement : HtmlElement
	{
		internal BodyElement()
		{
			Tag = "body";
		}
	}
}
