/*
 * Builds a colgroup tag node, the holder for column elements.
 */
namespace Nevron.SPVision.Design
{
	internal class ColGroupElement : HtmlElement
	{
		internal ColGroupElement()
		{
			Tag = "colgroup";
		}
	}
}
