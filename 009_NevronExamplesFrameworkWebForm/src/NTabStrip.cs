/*
 * Renders a horizontal row of tabs as an HTML list and tracks which tab is selected. NTabStrip
 * owns the NTab list, and each tab finds its position and selection state through m_Parent, so a
 * tab must go through AddTab before it renders. Each unselected tab gets an onclick that posts
 * back to the strip with its own index, and RaisePostBackEvent stores that index as SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;

namespace Nevron.Examples.Framework.WebForm
{
	public class NTab
	{
		public string TabText;

		internal NTabStrip m_Parent;

		public NTab()
		{
		}

		public string GetHtml(string postbackReference)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<li style='float:left' onselectstart=\"return false;\" ");
			if (this.Selected)
				sb.Append(" class='TabContent TabCommon TabStateActive'");
			else
			{
				sb.Append(" class='TabContent TabCommon TabStateDefault TabStateHover'");

				// The strip's postback reference carries the literal argument "SelectedIndex".
				// Replacing it with this tab's index gives the third tab an argument of "2", which
				// RaisePostBackEvent parses.
				postbackReference = postbackReference.Replace("SelectedIndex", this.Index.ToString());
				if (postbackReference != null && postbackReference.Length > 0)
					sb.Append(" onclick=\"" + postbackReference + "\"");
			}
			sb.AppendLine(">");

			sb.Append(this.TabText);

			sb.AppendLine("</li>");

			return sb.ToString();
		}

		public bool Selected
		{
			get
			{
				return this.Index == this.m_Parent.SelectedIndex;
			}
		}
		public int Index
		{
			get
			{
				return this.m_Parent.m_Tabs.IndexOf(this);
			}
		}

		public static NTab CreateTab(string test, string pathToRoot, string currentTheme)
		{
			return new NTab()
			{
				TabText = test
			};
		}
	}

	public class NTabStrip : Control, IPostBackEventHandler
	{
		internal List<NTab> m_Tabs;
		internal int SelectedIndex;

		public NTabStrip()
		{
			this.m_Tabs = new List<NTab>();
		}

		public NTab SelectedTab
		{
			get
			{
				if (this.m_Tabs.Count == 0)
					return null;

				// SelectedIndex starts at 0, so with tabs present the first tab is selected until
				// the form field or a postback changes it.
				return this.m_Tabs[this.SelectedIndex];
			}
		}

		/// <summary>
		/// Adds new tab to the tabstrip. 
		/// </summary>
		public void AddTab(NTab tab)
		{
			this.m_Tabs.Add(tab);

			tab.m_Parent = this;
		}

		public string GetHtml()
		{
			StringBuilder sb = new StringBuilder();
			string postbackReference = string.Empty;

			if (this.Page != null)
				postbackReference = this.Page.GetPostBackEventReference(this, "SelectedIndex");

			sb.AppendLine("<ul class='TabStrip'>");

			sb.AppendLine(this.GetBeforeSpacingColumnHtml());
			for (int i = 0; i < this.m_Tabs.Count; i++)
			{
				sb.Append(this.m_Tabs[i].GetHtml(postbackReference));
			}
			sb.AppendLine(this.GetAfterSpacingColumnHtml());

			sb.AppendLine("</ul>");

			return sb.ToString();
		}

		protected override void OnInit(EventArgs e)
		{
			// A value posted in this form field sets the selection at Init, before
			// RaisePostBackEvent can overwrite it later in the page cycle.
			string selectedIndex = this.Page.Request.Form["Nevron_TabStrip_SelectedIndex"];
			if (selectedIndex != null)
				this.SelectedIndex = int.Parse(selectedIndex);

			base.OnInit(e);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write(this.GetHtml());
		}
		#region Implementation of IPostbackHandler

		public void RaisePostBackEvent(string eventArgument)
		{
			try
			{
				// An argument that does not parse leaves the selection unchanged, because the
				// exception is swallowed.
				this.SelectedIndex = Int32.Parse(eventArgument);
			}
			catch (Exception) { }
		}

		#endregion

		#region Implementation

		private string GetBeforeSpacingColumnHtml()
		{
			return "<li style='float:left;min-width:10px;' class='TabCommon TabStateDefault'/>";
		}
		private string GetAfterSpacingColumnHtml()
		{
			return String.Empty;
		}

		#endregion
	}
}
