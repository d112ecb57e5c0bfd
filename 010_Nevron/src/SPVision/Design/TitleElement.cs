/*
 * Builds a title tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class TitleElement : HtmlElement
	{
		internal TitleElement()
		{
			Tag = "title";
		}
	}
}
