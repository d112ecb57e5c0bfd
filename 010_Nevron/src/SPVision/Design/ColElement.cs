/*
 * Models a table column tag whose span and cell alignment values are stored as string attributes,
 * where setting an empty string removes the attribute.
 */
using System;



namespace Nevron.SPVision.Design
{
	internal class ColElement : HtmlElement
	{
		internal ColElement()
			: base()
		{
			Tag = "col";
		}
		internal string Span
		{
			get { return GetAttribute("span"); }
			set { SetAttribute("span", value); }
		}
		internal string CellHAlign
		{
			get { return GetAttribute("cellhalign"); }
			set { SetAttribute("cellhalign", value); }
		}
		internal string CellVAlign
		{
			get { return GetAttribute("cellvalign"); }
			set { SetAttribute("cellvalign", value); }
		}
	}
}
