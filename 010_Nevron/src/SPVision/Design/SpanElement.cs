/*
 * Builds a span tag node, optionally holding the given text.
 */
namespace Nevron.SPVision.Design
{
	internal class SpanElement : HtmlElement
	{
		internal SpanElement()
		{
			Tag = "span";
		}
		internal SpanElement(string text)
		{
			Tag = "span";
			AddText(text);
		}
	}
}
