/*
 * Renders a formless banner page. Its body is a one-row table with the theme's banner image as
 * background, an empty left cell, and a right cell listing links read from an XML resource file.
 */
namespace Nevron.Examples.Framework.WebForm
{
	public class NTopBannerPage : NFrameworkPage
	{
		#region Constructor

		public NTopBannerPage()
		{
			m_Table = new System.Web.UI.WebControls.Table();
		}

		#endregion

		#region Overrides

		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
		}
		protected override bool ShouldHaveForm()
		{
			return false;
		}
		/// <summary>
		/// Replaces form rendering entirely: the markup is built as a string and written in one
		/// call.
		/// </summary>
		protected override void RenderBodyContent(System.Web.UI.HtmlTextWriter writer)
		{
			System.Text.StringBuilder bilder = new System.Text.StringBuilder();

			// Example: root "../" and theme "Blue" give "../Themes/Blue/Images/TopBanner.png".
			string topBannerImagePath = PathToRoot + "Themes/" + m_sCurrentTheme + "/Images/TopBanner.png";
			
			bilder.Append("<table style=\"width:100%;height:100%;background-image:url('" + topBannerImagePath + "')\">");

			bilder.Append("<td >&nbsp</td>");

			bilder.Append("<td class =\"TopBannerRightCell\" align=\"right\" style=\"width:400px\">");

			bilder.Append(LoadFromXml());

			bilder.Append("</td>");

			//END THE TABLE
			bilder.Append("</table>");

			writer.Write(bilder.ToString());
		}
		/// <summary>
		/// Walks the top-level "resources" elements and their "item" children. Each item's "link"
		/// and "title" attributes are attribute-encoded into a line break-separated list of
		/// anchors. An item lacking either attribute throws NullReferenceException.
		/// </summary>
		protected virtual string LoadFromXml()
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while loading.
			doc.XmlResolver = null;

			doc.Load(this.Page.MapPath("../HeaderResources.xml"));

			// At most four links in total, counted across all resources elements.
			int count = 4;
			int rendered = 0;

			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			foreach (System.Xml.XmlNode node in doc.ChildNodes)
			{
				if (node.Name == "resources")
				{
					foreach (System.Xml.XmlNode child in node.ChildNodes)
					{
						if (child.Name == "item")
						{
							builder.AppendFormat("<a href=\"{0}\" class=\"headerResource\" target=\"_blank\">{1}</a><br />",
								System.Web.HttpUtility.HtmlAttributeEncode(child.Attributes["link"].Value),
								System.Web.HttpUtility.HtmlAttributeEncode(child.Attributes["title"].Value));
                            rendered++;
							if (rendered >= count)
								break;
						}
					}
					// Needed because the inner break leaves only the inner loop.
					if (rendered >= count)
						break;
				}
			}

			return builder.ToString();
		}

		#endregion

		#region Fields

		protected System.Web.UI.WebControls.Table m_Table;

        #endregion
    }
}
