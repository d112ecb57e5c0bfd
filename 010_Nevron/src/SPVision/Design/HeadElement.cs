/*
 * Builds a head tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class HeadElement : HtmlElement
	{
		internal HeadElement()
		{
			Tag = "head";
		}
	}
}
