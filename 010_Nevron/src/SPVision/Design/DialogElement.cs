/*
 * Models a div that carries a dialog title and size as custom attributes. Sizes are stored as
 * text, so reading one before it is set makes int.Parse fail on the empty string GetAttribute
 * returns.
 */
namespace Nevron.SPVision.Design
{
	internal class DialogElement : HtmlElement
	{
		internal DialogElement()
		{
			Tag = "div";
		}
		internal string DialogTitle
		{
			get { return GetAttribute("dialog_title"); }
			set { SetAttribute("dialog_title", value); }
		}
		internal int DialogWidth
		{
			get { return int.Parse(GetAttribute("dialog_width")); }
			set { SetAttribute("dialog_width", value.ToString()); }
		}
		internal int DialogHeight
		{
			get { return int.Parse(GetAttribute("dialog_height")); }
			set { SetAttribute("dialog_height", value.ToString()); }
		}
	}
}
