/*
 * Renders a formless page whose body is a single literal footer. The literal's text is built in
 * OnInit from a format template, with the current year filling its {2} placeholder.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NFooterPage : NFrameworkPage
	{
		#region Constructor

		/// <summary>
		/// Created here so it exists before OnInit fills it.
		/// </summary>
		public NFooterPage()
                {
                    m_Literal = new System.Web.UI.WebControls.Literal();
                }

		#endregion

		#region Overrides

		protected override void OnInit(System.EventArgs e)
		{
			// Runs first so PathToRoot and the theme are set before the template is formatted.
			base.OnInit(e);

			InitTable();
		}
		protected override bool ShouldHaveForm()
		{
			return false;
		}
		/// <summary>
		/// The literal is not in the control tree and is written only here, in place of the form.
		/// </summary>
		protected override void RenderBodyContent(System.Web.UI.HtmlTextWriter writer)
		{
			m_Literal.RenderControl(writer);
		}  

		#endregion

        #region Implementation

        /// <summary>
        /// AppendFormat parses the template, so any literal brace added to it must be doubled,
        /// otherwise formatting throws FormatException.
        /// </summary>
        protected virtual void InitTable()
        {

            //build the HTM
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendFormat(m_HtmlTempate, PathToRoot, m_sCurrentTheme, System.DateTime.Now.Year.ToString());
            m_Literal.Text = b.ToString();
        }

        #endregion

        #region Fields

        protected System.Web.UI.WebControls.Literal m_Literal;
        #endregion

        #region Templates
        protected const string m_HtmlTempate = @"
        <ul style='list-style-type: none; background-color: #212121; width: 100%; height: 30px; line-height: 30px; margin: 0px; border: 0px; border-right: 1px solid #9B9B9B; border-left: 1px solid #9B9B9B; padding: 0px'>
            <li style='margin-left: 4px; float: left;' class='footerLink'><a href='https://www.nevron.example/company-contact-us.aspx' class='footerLink' target='_blank'>Contact Us</a>&nbsp|&nbsp</li>
            <li style='float: left;' class='footerLink'><a href='https://www.nevron.example/company-privacy-policy.aspx' class='footerLink' target='_blank'>Privacy Policy</a>&nbsp|&nbsp</li>
            <li style='float: left;' class='footerLink'><a href='http://www.nevron.example/' class='footerLink' target='_blank'>Nevron Home</a></li>
            <li style='margin-right: 4px; float: right' class='footerLink'>Copyright (c) 1998-{2}  <b>Nevron Software</b>. All rights reserved.</li>
        </ul>";
        #endregion
    }
}
