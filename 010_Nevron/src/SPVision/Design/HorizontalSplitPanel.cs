/*
 * Lays out the given nodes side by side, each in its own cell of a single table row. When there is
 * more than one node, it gives every column an equal percentage width.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A horizontal split container.
	/// </summary>
	internal class HorizontalSplitPanel : LayoutSection
	{
		#region Constructors
		internal HorizontalSplitPanel()
			: base("")
		{

		}
		internal HorizontalSplitPanel(string title)
			: base(title)
		{

		}
		#endregion

		#region Implementation
		internal override HtmlElement BuildElement(List<HtmlNode> nodes)
		{
			int nodesCount = nodes.Count;

			TableElement table = new TableElement();
			table.SetClass("NHSplit");
			// With a single node, Cols is never read, so no colgroup is created or rendered.
			if (nodesCount > 1)
			{
				// Horizontal split, Create table rows and colls
				ColGroupElement colgroup = table.Cols;
				for (int i = 0; i < nodesCount; i++)
				{
					ColElement col = new ColElement();
					// The invariant culture keeps a dot as the decimal sign; for two nodes this
					// gives "50%", and for three a value near 33.33%.
					col.Width = (100f / nodesCount).ToString(CultureInfo.InvariantCulture) + "%";
					colgroup.AddChild(col);
				}
			}

			// Create row
			TableRowElement tr = new TableRowElement();
			table.Body.AddChild(tr);

			for (int i = 0; i < nodesCount; i++)
			{
				TableCellElement td = new TableCellElement(nodes[i]);
				tr.AddChild(td);
			}

			return table;
		}
		#endregion
	}
}
