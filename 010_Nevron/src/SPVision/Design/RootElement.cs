/*
 * A bare node with no tag of its own, so rendering it writes only its children.
 */
namespace Nevron.SPVision.Design
{
	internal class RootElement : HtmlNode
	{
		internal RootElement()
			: base()
		{

		}
	}
}
