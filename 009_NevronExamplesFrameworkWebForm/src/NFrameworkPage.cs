/*
 * Shared base for the framework pages. It sets relative root and theme paths, takes the theme name
 * from application state, and adds the theme stylesheet link and the common script tag to the
 * head.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NFrameworkPage : NDynamicPage
	{
		#region Constructor

		public NFrameworkPage()
		{
			this.PathToRoot = "../";
			this.PathToThemes = "Themes/";
		}

		#endregion

		#region Overrides

		protected override void OnPreRender(System.EventArgs e)
		{
			base.OnPreRender(e);
		}
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);

			// Read again after base.OnInit; InitializeHead already read it during that call.
			m_sCurrentTheme = Application["themeName"] as string;

			//we register the script here instead of InitializeHead because sub-classes can override it
			string scriptPath = PathToRoot + "Scripts/Scripts.js";
			this.Header.Controls.Add
			(
				new System.Web.UI.LiteralControl("<script type='text/javascript' src='" + scriptPath + "'></script>")
			);
		}
		protected override string GetBodyAttributes()
		{
			return "onload=\"adjustRootDivSize();\" onresize=\"adjustRootDivSize();\"";
		}
		protected override void InitializeHead()
		{
			base.InitializeHead();

			m_sCurrentTheme = Application["themeName"] as string;
			// Example: "../" + "Themes/" + "Blue" + "/Styles.css" gives
			// "../Themes/Blue/Styles.css". A missing theme makes the middle part empty.
			string cssPath = PathToRoot + this.PathToThemes +  m_sCurrentTheme + "/Styles.css";
			m_Head.Controls.Add(new System.Web.UI.LiteralControl("<link type='text/css' href='" + cssPath + "' rel='stylesheet' />"));
		}

		#endregion

		#region Fields

		protected string m_sCurrentTheme;
		public string PathToRoot;
		public string PathToThemes;

		#endregion
	}
}
