namespace Nevron.SPVision.Design
{
    using System.Collections.Generic;

    /// <summary>
    /// List of tab pages
    /// </summary>
    internal class NTab : ThemedControl
    {
        #region Construction

        /// <summary>
        /// Construction
        /// </summary>
        internal NTab()
        {
            InitMembers();
        }

        #endregion

        #region Methods

        internal void AddTabPage(NTabPage page)
        {
            // Page order sets both the tab index and the generated page id.
            m_Pages.Add(page);

            // Only embedded pages are attached as children; remote pages have null content.
            if (page.Content != null)
                AddChild(page.Content);
        }

        #endregion

        #region Overridden Methods

        internal override void RenderContents(ScriptWriter writer)
        { 
            int pageCount = m_Pages.Count;

            // Write the bar
            writer.Write("<ul>");
            for (int i = 0; i < pageCount; i++)
            {
                NTabPage page = m_Pages[i];
                // The title is written without encoding, so it must already be valid HTML.
                writer.Write("<li><a href='{0}'>{1}</a></li>", GetPageId(page, i, true), page.Title);
            }
            writer.Write("</ul>");

            // Write the pages
            for (int i = 0; i < pageCount; i++)
            {
                NTabPage page = m_Pages[i];
                // Remote pages get no div here; jQuery UI loads them from their href.
                if (page.HRef.Length == 0)
                {
                    writer.Write("<div id='{0}'>", GetPageId(page, i, false));
                    // Throws if an embedded page was built with null content.
                    page.Content.Render(writer);
                    writer.Write("</div>");
                }
            }
        }

        internal override void RenderEndTag(ScriptWriter writer)
        {
            writer.Emit("NInitTab(\"{0}\");", Id);

            base.RenderEndTag(writer);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Init the members
        /// </summary>
        private void InitMembers()
        {
            IdMode = ShowPolicy.Always;
            m_Pages = new List<NTabPage>();
        }
        private string GetPageId(NTabPage page, int index, bool title)
        {
            if (page.HRef.Length == 0)
            {
                // Tab links point at "#id-index" and the matching div uses "id-index", so the two
                // must stay in step. For example, page 2 of "T" gives "#T-2" and "T-2".
                if (title)
                    return "#" + Id + '-' + index.ToString();

                return Id + '-' + index.ToString();
            }

            return page.HRef;
        }

        #endregion

        #region Data Members

        private List<NTabPage> m_Pages;

        #endregion
    }

    /// <summary>
    /// A description of a NTab page
    /// </summary>
    internal class NTabPage
    {
        #region Constructors

        /// <summary>
        /// Construction an embedded page with content
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        internal NTabPage(string title, HtmlNode content)
        {
            Title = title;
            Content = content;
            HRef = "";
        }
        /// <summary>
        /// Construction of a remote tab page
        /// </summary>
        /// <param name="title"></param>
        /// <param name="href"></param>
        internal NTabPage(string title, string href)
        {
            Title = title;
            Content = null;
            HRef = href;
        }

        #endregion

        #region Data Members

        internal string Title;
        internal HtmlNode Content;
        internal string HRef; // When set the content must be null
        #endregion
    }

    /// <summary>
    /// A NTab page whose content is laid out in sections
    /// </summary>
    internal class ContentTabPage : NTabPage
    {
        #region Construction

        internal ContentTabPage(string title)
            : base(title, new LayoutBuilder())
        {
        }
        /// <summary>
        /// Wraps one existing control in a single unsplit section.
        /// </summary>
        internal ContentTabPage(string title, HtmlNode content)
            : base(title, new LayoutBuilder())
        {
            StartSection(SplitStyle.None);

            AddControl(content);

            EndSection();
        }

        #endregion

        #region Methods

        internal LayoutSection StartSection(SplitStyle sectionType)
        {
            // Content is always a LayoutBuilder here because both constructors pass one to the
            // base.
            return ((LayoutBuilder)Content).StartSection(sectionType);
        }
        internal LayoutSection StartSection(SplitStyle sectionType, string header)
        {
            return ((LayoutBuilder)Content).StartSection(sectionType, header);
        }
        /// <summary>
        /// Adds a control to the current section
        /// </summary>
        /// <param name="control">Control to add</param>
        internal void AddControl(HtmlNode control)
        {
            ((LayoutBuilder)Content).AddControl(control);
        }
        /// <summary>
        /// Ends the current section
        /// </summary>
        internal HtmlElement EndSection()
        {
            return ((LayoutBuilder)Content).EndSection();
        }

        #endregion
    }
}
