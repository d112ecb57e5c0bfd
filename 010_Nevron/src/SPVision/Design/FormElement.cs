/*
 * Builds a form tag node; nothing beyond the tag name is set.
 */
namespace Nevron.SPVision.Design
{
	internal class FormElement : HtmlElement
	{
		internal FormElement()
		{
			Tag = "form";
		}
	}
}
