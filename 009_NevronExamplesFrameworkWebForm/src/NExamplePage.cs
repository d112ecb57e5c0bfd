/*
 * Shows one example in three tabbed views: the example user control, its highlighted code-behind
 * file and its highlighted markup file. The example comes from the "ExampleUrl" request value,
 * filtered by GetExampleUrl. OnInit runs after the base classes have created the form and read the
 * theme, then adds the tab strip and a MultiView whose view order matches the tab order.
 * OnPreRender applies the tab strip's SelectedIndex to ActiveViewIndex again, so the view shown
 * follows the selection as it stands just before rendering.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NExamplePage : NFrameworkPage
	{
		#region Constructor

		public NExamplePage()
		{
			m_WelcomeTabText = "Welcome to Nevron Web Examples";
		}

		#endregion

		#region Overrides

		protected override void OnInit(System.EventArgs e)
		{
			// Must come first: the theme and PathToRoot that the tabs use, and the Form that
			// receives them, are set up here.
			base.OnInit(e);

			m_TabStrip = CreateTabStripControl();
			this.Form.Controls.Add(m_TabStrip);

			//MULTIVIEW
			m_MultiView = new System.Web.UI.WebControls.MultiView();
			// Always three views, even when only one tab is shown. Tab 0 then shows the example or
			// home view, and views 1 and 2 stay empty without an example.
			m_MultiView.Views.Add(CreateExampleView());
			m_MultiView.Views.Add(CreateSourceView());
			m_MultiView.Views.Add(CreatePageSourceView());

			m_MultiView.ActiveViewIndex = m_TabStrip.SelectedIndex;

			System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
			panel.ID = "TabControl_MultiViewHolder";
			panel.Style[System.Web.UI.HtmlTextWriterStyle.Overflow] = "auto";
			panel.Style["border-right"] = "1px solid #9B9B9B";
			panel.Controls.Add(m_MultiView);

			//MAIN TAB PANE
			this.Form.Controls.Add(panel);

		}
		protected override void OnPreRender(System.EventArgs e)
		{
			m_MultiView.ActiveViewIndex = m_TabStrip.SelectedIndex;

			base.OnPreRender(e);
		}
		protected override string GetBodyAttributes()
		{
			return "onload=\"adjustRootDivSize();\" onresize=\"adjustRootDivSize();\"";
		}

		#endregion

		#region Implementation

		protected virtual NTabStrip CreateTabStripControl()
		{
			NTabStrip tabStrip = new NTabStrip();

			string mapPath = GetExampleUrl();
			// Only the exact text "false" hides the extra tabs.
			if(Request["ShowTabs"] == "false" || mapPath == null)
			{
				NTab welcomeTab = new NTab();
				string title;
				if (mapPath == null)
				{
					title = m_WelcomeTabText;
				}
				else
				{
					// Request["Title"] may be null when the request has no such value.
					title = Request["Title"];
				}
				tabStrip.AddTab(NTab.CreateTab(title, this.PathToRoot, this.m_sCurrentTheme));
			}
			else
			{
				tabStrip.AddTab(NTab.CreateTab("Example", this.PathToRoot, this.m_sCurrentTheme));
				tabStrip.AddTab(NTab.CreateTab("Source Code", this.PathToRoot, this.m_sCurrentTheme));
				tabStrip.AddTab(NTab.CreateTab("Page Source Code", this.PathToRoot, this.m_sCurrentTheme));
			}

			return tabStrip;
		}
		protected virtual System.Web.UI.WebControls.View CreateExampleView()
		{
			System.Web.UI.WebControls.View view = new System.Web.UI.WebControls.View();

			string mapPath = GetExampleUrl();
			if(mapPath != null)
			{
				view.Controls.Add(this.LoadControl(mapPath));
			}
			else
			{
				// Used when no valid example path was given.
				view.Controls.Add(this.LoadControl("../HomeUC.ascx"));
			}
			return view;
		}
		protected System.Web.UI.WebControls.View CreateSourceView()
		{
			System.Web.UI.WebControls.View view = new System.Web.UI.WebControls.View();
			string mapPath = GetExampleUrl();
			if(mapPath != null)
			{
				System.Web.UI.WebControls.Label l = new System.Web.UI.WebControls.Label();
				l.CssClass   = "SourceCodeLabel";
				l.ID	= "SourceCodeLabel";
				l.Text 	= LoadSourceCode(mapPath,true);
				view.Controls.Add(l);
			}
			return view;
		}
		protected System.Web.UI.WebControls.View CreatePageSourceView()
		{
			System.Web.UI.WebControls.View view = new System.Web.UI.WebControls.View();
			string mapPath = GetExampleUrl();
			if(mapPath != null)
			{
				System.Web.UI.WebControls.Label l = new System.Web.UI.WebControls.Label();
				l.CssClass   = "SourceCodeLabel";
				l.ID	= "WebSourceCodeLabel";
				l.Text 	= LoadSourceCode(mapPath,false);
				view.Controls.Add(l);
			}
			return view;
		}



		/// <summary>
		/// With sourceCode true, the language extension is appended, so "../Charts/Bar.ascx"
		/// becomes "../Charts/Bar.ascx.cs". With false, the .ascx file itself is read. A missing
		/// file yields an empty string.
		/// </summary>
		protected string LoadSourceCode(string examplePath, bool sourceCode)
		{
			if(sourceCode)
			{
				examplePath += (m_DotNetLanguage == DotNetLanguage.CSharp) ? ".cs" : ".vb";
			}
		   
			string sourceCodeFullPath = MapPath(examplePath);
			System.IO.FileInfo info = new System.IO.FileInfo(sourceCodeFullPath);
			
			if(!info.Exists)
				return "";

			System.IO.StreamReader reader = new System.IO.StreamReader(sourceCodeFullPath);
			string codeText = reader.ReadToEnd();
			reader.Close();

			NCodeHighlighter high = null;
			// Markup always goes through the C# highlighter, and the VB highlighter is used only
			// for VB code-behind.
			if(!sourceCode || m_DotNetLanguage == DotNetLanguage.CSharp)
				high = new NCSCodeHighlighter();
			else
				high = new NVBCodeHighlighter();

			return high.Highlight(codeText);
		}

		protected string GetExampleUrl()
		{
			string mapPath = Request.Params["ExampleUrl"];

			if(mapPath == null)
				return null;

			// examples are user controls, so only .ascx paths are accepted
			if(!mapPath.EndsWith(".ascx", System.StringComparison.OrdinalIgnoreCase))
				return null;

			// Example: "Charts/Bar.ascx" becomes "../Charts/Bar.ascx".
			return "../" + mapPath;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Static, so one language setting is shared by all requests and also read by NSearch.
		/// </summary>
		public static DotNetLanguage m_DotNetLanguage;
		public string m_WelcomeTabText;

        #endregion

        #region Controls

        internal System.Web.UI.WebControls.MultiView m_MultiView;
        internal NTabStrip m_TabStrip;

        #endregion
    }
}
