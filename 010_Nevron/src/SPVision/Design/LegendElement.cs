/*
 * Builds a legend tag node, used as a fieldset caption.
 */
namespace Nevron.SPVision.Design
{
	internal class LegendElement : HtmlElement
	{
		internal LegendElement()
		{
			Tag = "legend";
		}
	}
}
