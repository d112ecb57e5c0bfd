/*
 * Models a tr row; colspan and rowspan are stored as plain string attributes, and an empty value
 * removes them.
 */
namespace Nevron.SPVision.Design
{
	internal class TableRowElement : HtmlElement
	{
		#region Constructors
		internal TableRowElement()
		{
			Tag = "tr";
		}

		#endregion

		#region Public methods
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
		#endregion
	}
}
