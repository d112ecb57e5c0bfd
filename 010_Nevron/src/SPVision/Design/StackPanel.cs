/*
 * Arranges nodes in one table row of the base class's Table, with one column and one cell per
 * node. Mode decides which columns are pinned to 1px, leaving a single column without a width. An
 * optional width string is applied to the table's style.
 */
using System;
using System.Collections.Generic;

namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A vertical split container
	/// </summary>
	internal class StackPanel : LayoutSection
	{
		#region Constructors
		internal StackPanel()
			: base("")
		{
			this.Mode = StackMode.Normal;
			m_Width = "";
		}
		internal StackPanel(string title)
			: base(title)
		{
			this.Mode = StackMode.Normal;
			m_Width = "";
		}
		internal StackPanel(string title, string width)
			: base(title)
		{
			this.Mode = StackMode.Normal;
			m_Width = width;
		}
		#endregion

		#region Implementation
		internal override HtmlElement BuildElement(List<HtmlNode> nodes)
		{
			int nodesCount = nodes.Count;

			Table.SetClass("NHStack");

			// Create row and coll for each stack item
			ColGroupElement colgroup = Table.Cols;

			for (int i = 0; i < nodesCount; i++)
			{
				ColElement col = new ColElement();
				colgroup.AddChild(col);

				switch (Mode)
				{
					case StackMode.Normal:
						break;
					// In Stacked mode every column after the first gets 1px; for three nodes,
					// columns 1 and 2 are pinned and column 0 is left free.
					case StackMode.Stacked:
						if (i != 0)
							col.Width = "1px";
						break;
					// Wrapped mode does the reverse, pinning every column except the last; with
					// three nodes, columns 0 and 1 get 1px.
					case StackMode.Wrapped:
						if (i != nodesCount - 1)
							col.Width = "1px";
						break;
					default:
						throw new Exception("New StackMode?");
				}
			}

			// Create the row
			TableRowElement tr = new TableRowElement();
			Table.Body.AddChild(tr);
			tr.Height = "100%";

			for (int i = 0; i < nodesCount; i++)
			{
				// Add the node
				TableCellElement td = new TableCellElement(nodes[i]);
				tr.AddChild(td);
			}

			// An empty width, the default from the first two constructors, leaves the table style
			// untouched.
			if (m_Width != "")
				Table.SetStyle("Width", m_Width);

			return Table;
		}
		#endregion

		#region Fields
		/// <summary>
		/// Every constructor starts in Normal mode, where no column gets a width.
		/// </summary>
		internal StackMode Mode;
		internal string m_Width;
		#endregion
	}
}
