/*
 * Builds every page's HTML by hand instead of through the page's normal rendering. OnInit first
 * makes sure a head and, unless a subclass declines, a form exist, creating them only when the
 * markup lacks them. Render then writes the doctype and html tag, the head control, a body tag
 * wrapping everything in a "rootDiv" div, the form, and the closing tags. Subclasses change single
 * steps through the virtual methods. They reach the head and form through Header and Form, which
 * fall back to the created controls.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NDynamicPage : System.Web.UI.Page
	{
		#region Constructor

		public NDynamicPage()
		{
		}

		#endregion

		#region Overrides

		protected override void OnInit(System.EventArgs e)
		{
			// Both run before base.OnInit, so the head and form already exist when subclass OnInit
			// overrides call base and then add controls to Form.
			InitializeHead();
			InitializeForm();

			base.OnInit(e);
		}
		/// <summary>
		/// Base Render is never called, so only the head and form are written; other controls added
		/// straight to the page's Controls collection produce no output.
		/// </summary>
		protected override void Render(System.Web.UI.HtmlTextWriter writer)
		{
			RenderBeginTags(writer);
			RenderHead(writer);
			RenderBodyTag(writer);
			RenderBodyContent(writer);
			RenderEndBodyTag(writer);
			RenderEndTags(writer);
		}

		#endregion

		#region Virtual Methods

		protected virtual void RenderBeginTags(System.Web.UI.HtmlTextWriter writer)
		{
			writer.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
			writer.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
		}
		protected virtual void RenderHead(System.Web.UI.HtmlTextWriter writer)
		{
			this.Header.RenderControl(writer);
		}
		/// <summary>
		/// Example: BodyCssClass "Main" with empty attributes gives "&lt;body class='Main'
		/// &gt;&lt;div id='rootDiv'&gt;". BodyCssClass must not be null, because its Length is
		/// read.
		/// </summary>
		protected virtual void RenderBodyTag(System.Web.UI.HtmlTextWriter writer)
		{
			string bodyOpenning = "<body ";

			if(m_sBodyCssClass.Length > 0)
			{
				bodyOpenning += "class='" + m_sBodyCssClass + "' ";
			}

			bodyOpenning += GetBodyAttributes();
			bodyOpenning += "><div id='rootDiv'>";

			writer.WriteLine(bodyOpenning);
		}
		/// <summary>
		/// Closes the rootDiv opened by RenderBodyTag, so the two must be changed together.
		/// </summary>
		protected virtual void RenderEndBodyTag(System.Web.UI.HtmlTextWriter writer)
		{
			writer.WriteLine("</div></body>");
		}
		/// <summary>
		/// Form is null when ShouldHaveForm returned false and the markup declared none, and then
		/// nothing is written.
		/// </summary>
		protected virtual void RenderBodyContent(System.Web.UI.HtmlTextWriter writer)
		{
			if(this.Form != null)
				this.Form.RenderControl(writer);
		}
		protected virtual void RenderEndTags(System.Web.UI.HtmlTextWriter writer)
		{
			writer.WriteLine("</html>");
		}

		protected virtual bool ShouldHaveForm()
		{
			return true;
		}
		protected virtual void InitializeHead()
		{
			// A head declared in markup is kept as is, and m_Head then stays null.
			if(base.Header != null)
				return;

			m_Head = new System.Web.UI.HtmlControls.HtmlHead();
			this.Controls.Add(m_Head);
			m_Head.Controls.Add(new System.Web.UI.LiteralControl("<meta http-equiv=\"Content-Type\" content=\"application/xhtml+xml; charset=Utf-8\" />"));
			m_Head.Controls.Add(new System.Web.UI.LiteralControl("<meta http-equiv=\"Content-Language\" content=\"en\" />"));
			m_Head.Controls.Add(new System.Web.UI.LiteralControl("<meta http-equiv=\"Content-Style-Type\" content=\"text/css\" />"));
			m_Head.Controls.Add(new System.Web.UI.LiteralControl("<meta http-equiv=\"Content-Script-Type\" content=\"javascript1.2\" />"));
		}
		protected virtual void InitializeForm()
		{
			if(base.Form != null || !ShouldHaveForm())
				return;

			m_Form = new System.Web.UI.HtmlControls.HtmlForm();
			m_Form.ID = "form1";
			this.Controls.Add(m_Form);
		}
		protected virtual string GetBodyAttributes()
		{
			return "";
		}

		#endregion

		#region Properties

		/// <summary>
		/// Prefers the markup form, else the one from InitializeForm, else null.
		/// </summary>
		public new System.Web.UI.HtmlControls.HtmlForm Form
		{
			get
			{
				if(base.Form != null)
					return base.Form;

				return m_Form;
			}
		}
		public new System.Web.UI.HtmlControls.HtmlHead Header
		{
			get
			{
				if(base.Header != null)
					return base.Header;

				return m_Head;
			}
		}
		public string PageTitle
		{
			get{return m_sPageTitle;}
			set{m_sPageTitle = value;}
		}
		public string BodyCssClass
		{
			get{return m_sBodyCssClass;}
			set{m_sBodyCssClass = value;}
		}

        #endregion

        #region Fields

        internal System.Web.UI.HtmlControls.HtmlForm m_Form;
		internal System.Web.UI.HtmlControls.HtmlHead m_Head;
		internal string m_sPageTitle = "";
		internal string m_sBodyCssClass = "";

        #endregion
    }
}
