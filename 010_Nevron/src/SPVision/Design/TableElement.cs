/*
 * Models a table with at most one colgroup, thead, tbody and tfoot, each created on first property
 * access and remembered in a field. ValidateChild refuses non-element children and a second
 * section of any tracked tag. Rendering writes only the four tracked sections, so other children
 * added through AddChild are kept but not output.
 */
using System;



namespace Nevron.SPVision.Design
{
	internal class TableElement : HtmlElement
	{
		private ColGroupElement m_ColGroup;
		private TableSectionElement m_Head;
		private TableSectionElement m_Body;
		private TableSectionElement m_Foot;

		internal TableElement()
		{
			Tag = "table";
			// Cell padding and spacing default to 0px; setting either to an empty string removes
			// the attribute.
			CellPadding = "0px";
			CellSpacing = "0px";
		}
		#region Public methods

		#region Properties
		internal ColGroupElement Cols
		{
			get
			{
				if (m_ColGroup == null)
				{
					ColGroupElement col = new ColGroupElement();
					// AddChild runs ValidateChild while m_ColGroup is still null, so the duplicate
					// check passes; the field is assigned only after the child is accepted. The
					// other section properties rely on the same order.
					AddChild(col);
					m_ColGroup = col;
				}

				return m_ColGroup;
			}
		}
		internal TableSectionElement Head
		{
			get
			{
				if (m_Head == null)
				{
					TableSectionElement thead = new TableSectionElement("thead");
					AddChild(thead);
					m_Head = thead;
				}

				return m_Head;
			}
		}
		internal TableSectionElement Body
		{
			get
			{
				if (m_Body == null)
				{
					TableSectionElement tbody = new TableSectionElement("tbody");
					AddChild(tbody);
					m_Body = tbody;
				}

				return m_Body;
			}
		}
		internal TableSectionElement Foot
		{
			get
			{
				if (m_Foot == null)
				{
					TableSectionElement tfoot = new TableSectionElement("tfoot");
					AddChild(tfoot);
					m_Foot = tfoot;
				}

				return m_Foot;
			}
		}
		internal string CellSpacing
		{
			get { return GetAttribute("cellspacing"); }
			set { SetAttribute("cellspacing", value); }
		}
		internal string CellPadding
		{
			get { return GetAttribute("cellpadding"); }
			set { SetAttribute("cellpadding", value); }
		}
		#endregion

		#endregion

		#region Implementation
		internal override void ValidateChild(HtmlNode node)
		{
			base.ValidateChild(node);

			HtmlElement NHtmlElement = node as HtmlElement;
			if (NHtmlElement == null)
				throw new Exception("The new child must be HTML element");
			// Only the lazy properties set the tracking fields, so a section added straight
			// through AddChild passes this check but is not rendered by RenderChildren.
			if (NHtmlElement.Tag == "colgroup")
			{
				if (m_ColGroup != null)
					throw new Exception("The table already has a ColGroup child");
			}
			else if (NHtmlElement.Tag == "thead")
			{
				if (m_Head != null)
					throw new Exception("The table already has a THead child");
			}
			else if (NHtmlElement.Tag == "tbody")
			{
				if (m_Body != null)
					throw new Exception("The table already has a TBody child");
			}
			else if (NHtmlElement.Tag == "tfoot")
			{
				if (m_Foot != null)
					throw new Exception("The table already has a TFoot child");
			}
		}
		/// <summary>
		/// Sections are written in colgroup, thead, tbody, tfoot order, whatever order they were
		/// created in. A section with no children is skipped, so reading Head alone adds nothing to
		/// the output.
		/// </summary>
		internal override void RenderChildren(ScriptWriter writer)
		{
			if (m_ColGroup != null && m_ColGroup.GetChildrenCount() != 0)
				RenderChild(writer, m_ColGroup);

			if (m_Head != null && m_Head.GetChildrenCount() != 0)
				RenderChild(writer, m_Head);

			if (m_Body != null && m_Body.GetChildrenCount() != 0)
				RenderChild(writer, m_Body);

			if (m_Foot != null && m_Foot.GetChildrenCount() != 0)
				RenderChild(writer, m_Foot);
		}
		#endregion
	}
}
