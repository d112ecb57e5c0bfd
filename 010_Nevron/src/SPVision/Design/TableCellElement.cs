/*
 * Models a td cell that wraps an existing node or some text; spans are kept as string attributes.
 */
namespace Nevron.SPVision.Design
{
	internal class TableCellElement : HtmlElement
	{
		internal TableCellElement()
		{
			Tag = "td";
		}
		internal TableCellElement(HtmlNode content)
		{
			Tag = "td";
			// AddChild rejects a node that already has a parent, so a node can sit in only one
			// cell.
			AddChild(content);
		}
		internal TableCellElement(string text)
		{
			Tag = "td";
			AddText(text);
		}
		internal string ColSpan
		{
			get { return GetAttribute("colspan"); }
			set { SetAttribute("colspan", value); }
		}
		internal string RowSpan
		{
			get { return GetAttribute("rowspan"); }
			set { SetAttribute("rowspan", value); }
		}
	}
}
