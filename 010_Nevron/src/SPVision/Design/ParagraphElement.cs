/*
 * Builds a p tag node, optionally holding the given text.
 */
namespace Nevron.SPVision.Design
{
	internal class ParagraphElement : HtmlElement
	{
		internal ParagraphElement()
		{
			Tag = "p";
		}
		internal ParagraphElement(string text)
		{
			Tag = "p";
			base.AddText(text);
		}
	}
}
