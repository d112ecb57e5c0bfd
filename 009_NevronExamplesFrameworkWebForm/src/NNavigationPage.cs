/*
 * Builds the navigation pane with "Contents" and "Search" tabs. The Contents view is a themed tree
 * view filled from an XML file, and the Search view hosts the search control. As on the example
 * page, the tab strip's SelectedIndex picks the MultiView's active view, both at Init and again at
 * PreRender, so the tabs and views must be added in the same order.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NNavigationPage : NFrameworkPage
	{
		#region Constructor

		public NNavigationPage()
		{
			// Created in the constructor so it exists when CreateContentsView passes it to the
			// tree view during OnInit.
			m_TreeNodeTargetFormatter = new NWebFormTreeNodeTargetFormatter();
		}

		#endregion

		#region Overrides

		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);

			//Tab Strip
			m_TabStrip = new NTabStrip();
			// Index 0 maps to the contents view and index 1 to the search view, matching the order
			// of Views.Add below.
			m_TabStrip.AddTab(NTab.CreateTab("Contents", this.PathToRoot, this.m_sCurrentTheme));
			m_TabStrip.AddTab(NTab.CreateTab("Search", this.PathToRoot, this.m_sCurrentTheme));
			this.Form.Controls.Add(m_TabStrip);

			//MULTIVIEW
			m_MultiView = new System.Web.UI.WebControls.MultiView();
			m_MultiView.Views.Add(CreateContentsView());
			m_MultiView.Views.Add(CreateSearchView());
			m_MultiView.ActiveViewIndex = m_TabStrip.SelectedIndex;

			//MAIN TAB PANE
			System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
			panel.ID = "NavigationPane_MultiViewHolder";
			panel.Style[System.Web.UI.HtmlTextWriterStyle.Overflow] = "auto";
			panel.Style["border-left"] = "1px solid #9B9B9B";
			panel.Controls.Add(m_MultiView);
			this.Form.Controls.Add(panel);
		}
		protected override void OnPreRender(System.EventArgs e)
		{
			// Applied again just before rendering, so the view shown follows the tab strip's
			// SelectedIndex at that point.
			m_MultiView.ActiveViewIndex = m_TabStrip.SelectedIndex;

			base.OnPreRender(e);
		}

		#endregion

		#region Implementation

		protected System.Web.UI.WebControls.View CreateContentsView()
		{
			m_TreeView = new NTreeView(m_TreeNodeTargetFormatter);
			m_TreeView.HoverNodeStyle.CssClass = "HoveredNode";
			m_TreeView.NodeStyle.CssClass = "DefaultNode";
			 
			// Example: root "../" and theme "Blue" give "../Themes/Blue/Images/TreeView/".
			string imagesPath = PathToRoot + "Themes/" + m_sCurrentTheme +"/Images/TreeView/";
			m_TreeView.NodeStyle.ImageUrl = imagesPath + "ExampleNodeBlank.png";
			m_TreeView.ExpandImageUrl = imagesPath + "bookClosed.png";
			m_TreeView.CollapseImageUrl = imagesPath + "bookOpened.png";

			//populate the tree view
			m_TreeView.XmlFilePath = "../TreeNodes.xml";

			System.Web.UI.WebControls.View view = new System.Web.UI.WebControls.View();
			view.Controls.Add(m_TreeView);
			return view;
		}
		protected System.Web.UI.WebControls.View CreateSearchView()
		{
			System.Web.UI.WebControls.View view = new System.Web.UI.WebControls.View();
			m_SearchControl = new NSearchControl();
			// Only sets the CSS class; the search view has no other settings here.
			m_SearchControl.CssClass = "BaseTable";
			view.Controls.Add(m_SearchControl);

			return view;
		}

		#endregion

		#region Fields

		protected NTreeNodeTargetFormatter m_TreeNodeTargetFormatter;

		#endregion

		#region Controls

		internal NTabStrip m_TabStrip;
		internal System.Web.UI.WebControls.MultiView m_MultiView;
		internal NTreeView m_TreeView;
		internal NSearchControl m_SearchControl;

        #endregion
    }
}
