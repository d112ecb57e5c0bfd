/*
 * Models an img tag whose source address is stored as the src attribute, optionally set at
 * construction.
 */
namespace Nevron.SPVision.Design
{
	internal class ImageElement : HtmlElement
	{
		internal ImageElement()
		{
			Tag = "img";
		}
		internal ImageElement(string source)
		{
			Tag = "img";
			Source = source;
		}
		internal string Source
		{
			get { return GetAttribute("src"); }
			set { SetAttribute("src", value); }
		}
	}
}
