/*
 * Builds a textarea tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class TextAreaElement : HtmlElement
	{
		internal TextAreaElement()
		{
			Tag = "textarea";
		}
	}
}
