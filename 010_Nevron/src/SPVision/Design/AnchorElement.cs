/*
 * Models an anchor tag whose link address and target window are kept as plain string attributes.
 */
namespace Nevron.SPVision.Design
{
	internal class AnchorElement : HtmlElement
	{
		internal AnchorElement()
		{
			Tag = "a";
		}
		internal string HRef
		{
			get { return GetAttribute("href"); }
			set { SetAttribute("href", value); }
		}
		internal string Target
		{
			get { return GetAttribute("target"); }
			set { SetAttribute("target", value); }
		}
	}
}
