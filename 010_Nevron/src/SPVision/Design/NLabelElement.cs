/*
 * Models a label tag, optionally holding text, whose for attribute names the element it labels.
 */
namespace Nevron.SPVision.Design
{
	internal class NLabelElement : HtmlElement
	{
		internal NLabelElement()
		{
			Tag = "label";
		}
		internal NLabelElement(string text)
		{
			Tag = "label";
			base.AddText(text);
		}
		internal string For
		{
			get { return GetAttribute("for"); }
			set { SetAttribute("for", value); }
		}
	}
}
