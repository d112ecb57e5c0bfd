/*
 * A table section whose tag name the caller chooses, such as thead or tbody.
 */
namespace Nevron.SPVision.Design
{
	internal class TableSectionElement : HtmlElement
	{
		internal TableSectionElement(string tag)
		{
			Tag = tag;
		}
	}
}
