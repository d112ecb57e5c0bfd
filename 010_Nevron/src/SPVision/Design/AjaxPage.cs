/*
 * Builds the HTML element trees and client script for dialog pages. LayoutBuilder keeps a stack of
 * open LayoutSection objects. Controls go into the innermost one, and closing a section builds its
 * element, which is nested in its parent or, for the outermost, in the builder itself; a
 * StackSection lays its nodes out as table rows. Most controls keep their settings as attributes,
 * offer GetValueScript or SelectedIndexScript expressions that read values on the client, and emit
 * an init call into a ScriptWriter after their end tag. ScriptWriter holds markup and script in
 * two TextBuffers, and on Flush places the script in a document ready block after the markup.
 */
namespace Nevron.SPVision.Design
{
	#region Imports

	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;
	using System.Reflection;
	using System.Collections.Generic;
	using Nevron.GraphicsCore;

	#endregion

	#region LayoutBuilder
	/// <summary>
	/// Class that provides the ability to add and close html sections in a easy manner.
	/// </summary>
	internal class LayoutBuilder : DialogElement
    {
        #region Fields
        /// <summary>
        /// Open sections, innermost on top. StartSection pushes and EndSection pops, so every start
        /// needs a matching end before the outermost element becomes a child of this builder.
        /// </summary>
        internal Stack<LayoutSection> Sections;
        /// <summary>
        /// Style text that StartSection copies onto the table of each new section.
        /// </summary>
        internal string CssStyle;
        #endregion

        #region Constructors
        /// <summary>
        /// Width and BackgroundColor start empty, so StartSection skips the background and stack
        /// sections get no width style.
        /// </summary>
        internal LayoutBuilder()
        {
            Sections = new Stack<LayoutSection>();
            this.Width = "";
            this.BackgroundColor = "";
        }
        /// <summary>
        /// The width is passed to each stack and grid section the builder starts; horizontal split
        /// sections do not receive it.
        /// </summary>
        internal LayoutBuilder(string width)
        {
            Sections = new Stack<LayoutSection>();
            this.Width = width;
            this.BackgroundColor = "";
        }
        #endregion

        #region Section operation codes
        internal LayoutSection StartSection(SplitStyle sectionType)
        {
            return this.StartSection(sectionType, null);
        }
        /// <summary>
        /// Creates the section class that matches the split style, applies the builder's background
        /// and CSS text to its table, and pushes it as the new innermost section. The header
        /// becomes the section title, which CreateElement later turns into a fieldset caption; a
        /// null header gives no fieldset.
        /// </summary>
        internal LayoutSection StartSection(SplitStyle sectionType, string header)
        {
            LayoutSection section;
            switch (sectionType)
            {
                case SplitStyle.None:
                    section = new StackSection(header, this.Width);
                    break;

                case SplitStyle.VSplit:
                    section = new StackPanel(header, this.Width);
                    break;

                case SplitStyle.HSplit:
                    section = new HorizontalSplitPanel(header);
                    break;

                // Any split style not handled above fails here rather than leaving the stack
                // without a new section.
                default:
                    throw new Exception("New LayoutSectionType?");
            }

            if (this.BackgroundColor != "")
            {
                // The background is set as an inline style on the section's table, before any rows
                // exist.
                section.Table.SetStyle("background-color", this.BackgroundColor);
            }

            if (this.CssStyle != "")
            {
                section.Table.SetStyleText(this.CssStyle);
            }

            // From here on, AddControl and nested StartSection calls target this section until
            // EndSection pops it.
            Sections.Push(section);

            return section;
        }
        /// <summary>
        /// The cast holds because SplitStyle.None always creates a StackSection; the mode overloads
        /// set Mode after the section is pushed.
        /// </summary>
        internal StackSection StartStackSection()
        {
            return (StackSection)StartSection(SplitStyle.None);
        }
        internal StackSection StartStackSection(string header)
        {
            return (StackSection)StartSection(SplitStyle.None, header);
        }
        internal StackSection StartStackSection(string header, StackMode mode)
        {
            var section = (StackSection)StartSection(SplitStyle.None, header);
            section.Mode = mode;

            return section;
        }
        internal StackSection StartStackSection(StackMode mode)
        {
            var section = (StackSection)StartSection(SplitStyle.None);
            section.Mode = mode;

            return section;
        }
        /// <summary>
        /// Wrapped mode makes StackSection.BuildElement stretch the last row to full height, so the
        /// rows above it keep their natural size.
        /// </summary>
        internal StackSection StartBottomStackSection()
        {
            var section = (StackSection)StartSection(SplitStyle.None, null);
            section.Mode = StackMode.Wrapped;

            return section;
        }
        internal StackSection StartBottomStackSection(string header)
        {
            var section = (StackSection)StartSection(SplitStyle.None, header);
            section.Mode = StackMode.Wrapped;

            return section;
        }
        /// <summary>
        /// Grid sections come from SplitStyle.VSplit, so the cast to StackPanel holds.
        /// </summary>
        internal StackPanel StartGridSection()
        {
            return (StackPanel)StartSection(SplitStyle.VSplit);
        }
        internal StackPanel StartGridSection(StackMode mode)
        {
            var section = (StackPanel)StartSection(SplitStyle.VSplit);
            section.Mode = mode;

            return section;
        }
        internal StackPanel StartGridSection(string header)
        {
            return (StackPanel)StartSection(SplitStyle.VSplit, header);
        }
        internal StackPanel StartGridSection(string header, StackMode mode)
        {
            var section = (StackPanel)StartSection(SplitStyle.VSplit, header);
            section.Mode = mode;

            return section;
        }
        /// <summary>
        /// Adds to the innermost open section. Stack.Peek throws InvalidOperationException when no
        /// section is open, so a StartSection call must come first.
        /// </summary>
        internal void AddControl(HtmlNode control)
        {
            Sections.Peek().AddNode(control);
        }
        /// <summary>
        /// Pops the innermost section and builds its element. A nested section's element becomes a
        /// node of its parent and is laid out when that parent closes; the outermost one is
        /// attached to this builder. For Start(A) Start(B) End End, B's element goes into A, and
        /// A's goes into the builder.
        /// </summary>
        internal HtmlElement EndSection()
        {
            //returns an element or a container for nodes
            HtmlElement parentElement = Sections.Pop().CreateElement();

            if (Sections.Count != 0)
            {
                //if there are still parents append the element
                Sections.Peek().AddNode(parentElement);
            }
            else
            {
                //else the section is totaly closed so we can add it as a child
                this.AddChild(parentElement);
            }

            return parentElement;
        }
        #endregion
    }
    #endregion

    #region LayoutSection
    /// <summary>
    /// Base class for the html sections that collect nodes and build an element from them.
    /// </summary>
    internal abstract class LayoutSection
    {
        #region Fields
        /// <summary>
        /// Caption title; a null or empty value means no fieldset wrapper.
        /// </summary>
        string m_sTitle;
        /// <summary>
        /// Nodes in insertion order, handed whole to BuildElement.
        /// </summary>
        List<HtmlNode> m_Nodes;
        /// <summary>
        /// Table that derived sections may fill; StartSection styles it before any node is added.
        /// </summary>
        internal TableElement Table;
        #endregion

        #region Constructors
        internal LayoutSection(string title)
        {
            m_sTitle = title;
            m_Nodes = new List<HtmlNode>();
            Table = new TableElement();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the layout through the derived BuildElement and wraps it in a fieldset carrying
        /// the title, but only when a title is set. It is virtual, so derived sections can change
        /// the wrapping.
        /// </summary>
        internal virtual HtmlElement CreateElement()
        {
            if (string.IsNullOrEmpty(m_sTitle))
            {
                return BuildElement(m_Nodes);
            }

            FieldSetElement titleCaption = new FieldSetElement(m_sTitle);
            titleCaption.AddChild(BuildElement(m_Nodes));

            return titleCaption;
        }
        /// <summary>
        /// Nodes are only collected here; layout waits until CreateElement.
        /// </summary>
        internal virtual void AddNode(HtmlNode child)
        {
            m_Nodes.Add(child);
        }
        #endregion

        #region Properties
        internal string Title
        {
            get
            {
                return m_sTitle;
            }
            set
            {
                m_sTitle = value;
            }
        }
        #endregion

        #region Create Implementation
        /// <summary>
        /// Turns the collected nodes into one element; CreateElement calls it exactly once per
        /// call.
        /// </summary>
        internal abstract HtmlElement BuildElement(List<HtmlNode> nodes);
        #endregion
    }
    #endregion

    #region StackSection
    /// <summary>
    /// Section that stacks its nodes vertically in table rows.
    /// </summary>
    internal class StackSection : LayoutSection
    {
        #region Fields
        /// <summary>
        /// Which row takes the spare height. Normal adds an empty filler row at the end, Stacked
        /// stretches the first row, and Wrapped stretches the last.
        /// </summary>
        internal StackMode Mode;
        /// <summary>
        /// CSS width for the table; an empty string leaves it unset.
        /// </summary>
        internal string m_Width;
        #endregion

        #region Constructors
        internal StackSection()
            : base(null)
        {
            Mode = StackMode.Normal;
            m_Width = "";
        }
        internal StackSection(string title)
            : base(title)
        {
            Mode = StackMode.Normal;
        }
        internal StackSection(string title, string width)
            : base(title)
        {
            Mode = StackMode.Normal;
            m_Width = width;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Lays out each node in its own table row. Row-renderable nodes that use row rendering
        /// supply their own row and columns, and the widest of them sets the column count for the
        /// whole table. Every other node gets a new row with one cell spanning all columns. Rows go
        /// into the Table created once per section, so each call appends to the same body.
        /// </summary>
        internal override HtmlElement BuildElement(List<HtmlNode> nodes)
        {
            int count = nodes.Count;
            Table.SetClass("NVStack");

            // Starts at one, so an empty node list, or one with no row-rendered nodes, needs no
            // colgroup or colspan.
            int maxSubColCount = 1;
            for (int i = 0; i < count; i++)
            {
                IRowRenderable node = nodes[i] as IRowRenderable;
                if (node != null && node.UseRowRender)
                {
                    maxSubColCount = Math.Max(maxSubColCount, node.GetRowRenderColCount());
                }
            }

            // Example: nodes A (row-rendered, 3 columns) and B (plain) give maxSubColCount 3. That
            // yields a colgroup of three columns with the first 10px wide, A set up for 3 columns,
            // and B's cell spanning 3.
            if (maxSubColCount != 1)
            {
                ColGroupElement cols = Table.Cols;
                for (int i = 0; i < maxSubColCount; i++)
                {
                    ColElement col = new ColElement();
                    if (i == 0)
                    {
                        col.Width = "10px";
                    }

                    cols.AddChild(col);
                }
            }

            for (int i = 0; i < count; i++)
            {
                HtmlNode node = nodes[i];

                IRowRenderable rrNode = node as IRowRenderable;

                HtmlElement row;
                if (rrNode != null && rrNode.UseRowRender)
                {
                    // The node itself serves as the row and receives the table's column count
                    // through SetupRowRender.
                    row = node as HtmlElement;
                    rrNode.SetupRowRender(maxSubColCount);
                }
                else
                {
                    row = new TableRowElement();
                }

                // The row is attached before its height and cell are set; it is the same object
                // either way.
                Table.Body.AddChild(row);

                // Because && binds tighter than ||, this reads (Stacked and first row) or (Wrapped
                // and last row). With a single node, both modes pick the same row.
                if (Mode == StackMode.Stacked && i == 0 || Mode == StackMode.Wrapped && i == count - 1)
                {
                    row.Height = "100%";
                    row.MinHeight = "100%";
                }

                // Row-rendered nodes already are the row, so only plain nodes are wrapped in a
                // cell.
                if (rrNode == null || !rrNode.UseRowRender)
                {
                    TableCellElement col = new TableCellElement(node);
                    row.AddChild(col);

                    if (maxSubColCount > 1)
                    {
                        col.ColSpan = maxSubColCount.ToString();
                    }
                }
            }

            // Normal mode appends an empty row at 100% height, which takes up the spare space
            // below the content.
            if (this.Mode == StackMode.Normal)
            {
                TableRowElement row = new TableRowElement();
                Table.Body.AddChild(row);
                row.Height = "100%";
            }

            if (m_Width != "")
            {
                Table.SetStyle("Width", m_Width);
            }

            // The returned element is the section's own Table field.
            return Table;
        }
        #endregion
    }
    #endregion

    #region HtmlTags
    /// <summary>
    /// Html utility routines, with specialized methods to create visual trees. 
    /// 
    /// In each method the caller may supply custom html attributes will be emitted after the standard ones, 
    /// excluding the standard ones to avoid conflicts. The custom attributes are in the standard format for 
    /// html attributes, i.e. [AttributeName]='[Value]' and they are divided by space. The attributes are 
    /// extracted from the custom attribute argument searching strictly based on boundaries, i.e. if the 
    /// value has spaces while searching for the value of the style attribute the search stops if the value 
    /// has quotes. So all values must be quoted using single quotes, for example [AttributeName]='[Value]'.
    /// Generally speaking this start a controlled way of passing HTML from the client to the server. For 
    /// experienced HTML developers is should simplify things, for less experienced it provides a simple 
    /// approach for developing simple pages and tweaking them easily.
    /// </summary>
    internal class HtmlTags
    {
        // static part
        #region Constants

        /// <summary>
        /// The less than symbol.
        /// </summary>
        internal const char OpenAngle = '<';

        /// <summary>
        /// The greater than or the tag closing symbol.
        /// </summary>
        internal const char CloseTag = '>';

        /// <summary>
        /// The single quote.
        /// </summary>
        internal const char Quote = '\'';

        /// <summary>
        /// The space symbol, used for separating attributes.
        /// </summary>
        internal const char Space = ' ';

        /// <summary>
        /// The colon symbol, used separating style names and values.
        /// </summary>
        internal const char Column = ':';

        /// <summary>
        /// The symbol used for separating style attributes within a style attribute strings. 
        /// </summary>
        internal const char Semicolon = ';';

        /// <summary>
        /// The equal to symbol. 
        /// </summary>
        internal new const char Equals = '=';

        /// <summary>
        /// The html non braking space string.
        /// </summary>
        internal const string NonBreakingSpace = "&nbsp;";

        /// <summary>
        /// The break.
        /// </summary>
        internal const string Break = "<br/>";

        // Tags

        internal const string BodyTag = "body";

        /// <summary>
        /// Standard HTML element names, written without angle brackets.
        /// </summary>
        internal const string ScriptTag = "script";

        internal const string HeadTag = "head";

        internal const string TitleTag = "title";

        internal const string DivTag = "div";

        internal const string AnchorTag = "a";

        internal const string ImageTag = "img";

        internal const string InputTag = "input";

        internal const string LabelTag = "label";

        internal const string SelectTag = "select";

        internal const string TextAreaTag = "textarea";

        internal const string FormTag = "form";

        internal const string SpanTag = "span";

        internal const string ParagraphTag = "p";

        internal const string OptionTag = "option";

        internal const string TableTag = "table";

        internal const string TableHeadTag = "thead";

        internal const string TableFootTag = "tfoot";

        internal const string TableBodyTag = "tbody";

        internal const string ColGroupTag = "colgroup";

        internal const string ColTag = "col";

        internal const string RowTag = "tr";

        internal const string CellTag = "td";

        internal const string UnorderedListTag = "ul";

        internal const string OrderedListTag = "ol";

        internal const string ListItemTag = "li";

        internal const string ButtonTag = "button";

        internal const string FieldSetTag = "fieldset";

        internal const string LegendTag = "legend";

        // Nevron Elements

        internal const string NButtonTag = "NButton";

        /// <summary>
        /// Names of the custom control elements, kept in mixed case unlike the lowercase standard
        /// names.
        /// </summary>
        internal const string NComboBoxTag = "NComboBox";

        internal const string NListBoxItemTag = "NListBoxItem";

        internal const string NListBoxTag = "NListBox";

        internal const string NSpinnerTag = "NSpinner";

        internal const string NSpinnerInputTag = "NSpinnerInput";

        internal const string NSpinnerButtonTag = "NSpinnerButton";

        internal const string NSpinnerButtonUpTag = "NSpinnerButtonUp";

        internal const string NSpinnerButtonDownTag = "NSpinnerButtonDown";

        internal const string NToolBarTag = "NToolBar";

        internal const string NToolBarButtonTag = "NToolBarButton";

        internal const string NToolBarSeparatorTag = "NToolBarSeparator";

        #endregion

        #region Fields

        /// <summary>
        /// Holds the html that ends all tags that are not ended.
        /// </summary>
        internal static char[] TagDelimiters = new char[] { OpenAngle, '/' };

        /// <summary>
        /// Id attribute for value matching purposes.
        /// </summary>
        internal static char[] IdAttributeChars = new char[] { Space, 'i', 'd', Equals, Quote };

        /// <summary>
        /// Class attribute for value matching purposes.
        /// </summary>
        internal static char[] ClassAttributeChars = new char[] { Space, 'c', 'l', 'a', 's', 's', Equals, Quote };

        /// <summary>
        /// Style attribute for value matching purposes.
        /// </summary>
        internal static char[] StyleAttributeChars = new char[] { Space, 's', 't', 'y', 'l', 'e', Equals, Quote };
        #endregion
    }
    #endregion

    #region JqueryUiClasses
    /// <summary>
    /// Html utility class that provides shortcuts for JQuery UI CSS classes in the format of C# constants for easier use
    /// </summary>
    internal class JqueryUiClasses
    {
        #region Widget

        /// <summary>
        /// The widget container.
        /// </summary>
        internal const string WidgetClass = "ui-widget";

        /// <summary>
        /// The widget header container or area.
        /// </summary>
        internal const string WidgetHeaderClass = "ui-widget-header";

        /// <summary>
        /// The widget content container or area.
        /// </summary>
        internal const string WidgetContentClass = "ui-widget-content";

        #endregion

        #region State

        /// <summary>
        /// The default state on a widget e.g. button look when not pressed.
        /// </summary>
        internal const string StateDefault = "ui-state-default";

        /// <summary>
        /// The hover state for the widget e.g. when the mouse has passed over.
        /// </summary>
        internal const string StateHover = "ui-state-hover";

        /// <summary>
        /// The active state for the widget e.g. when the button has been pressed.
        /// </summary>
        internal const string StateActiveClass = "ui-state-active";

        /// <summary>
        /// The draggable state for a widget.
        /// </summary>
        internal const string DraggableClass = "ui-draggable";

        /// <summary>
        /// The droppable state for a widget.
        /// </summary>
        internal const string DroppableClass = "ui-droppable";

        /// <summary>
        /// Highlight state e.g. a calendar date.
        /// </summary>
        internal const string StateHighlightClass = "ui-state-highlight";

        /// <summary>
        /// The error state.
        /// </summary>
        internal const string StateErrorClass = "ui-state-error";

        /// <summary>
        /// Error text state.
        /// </summary>
        internal const string StateErrorTextClass = "ui-state-error-text";

        /// <summary>
        /// The disabled state.
        /// </summary>
        internal const string StateDisabled = "ui-state-disabled";

        #endregion

        #region Priority

        /// <summary>
        /// The primary button.
        /// </summary>
        internal const string PriorityPrimaryClass = "ui-priority-primary";

        /// <summary>
        /// The secondary button.
        /// </summary>
        internal const string PrioritySecondaryClass = "ui-priority-secondary";

        #endregion

        #region Icons

        /// <summary>
        /// The icon class.
        /// </summary>
        internal const string Icon = "ui-icon";

        /// <summary>
        /// The information icon.
        /// </summary>
        internal const string IconInfoClass = "ui-icon-info";

        /// <summary>
        /// The alert icon.
        /// </summary>
        internal const string IconAlertClass = "ui-icon-alert";

        #endregion

        #region Corners

        /// <summary>
        /// The top-left corner.
        /// </summary>
        internal const string CornerTopLeftClass = "ui-corner-tl";

        /// <summary>
        /// The top-right corner.
        /// </summary>
        internal const string CornerTopRightClass = "ui-corner-tr";

        /// <summary>
        /// The bottom-left corner.
        /// </summary>
        internal const string CornerBottomLeftClass = "ui-corner-bl";

        /// <summary>
        /// The bottom-right corner.
        /// </summary>
        internal const string CornerBottomRightClass = "ui-corner-br";

        /// <summary>
        /// The top corners.
        /// </summary>
        internal const string CornerTopClass = "ui-corner-top";

        /// <summary>
        /// The bottom corners.
        /// </summary>
        internal const string CornerBottomClass = "ui-corner-bottom";

        /// <summary>
        /// The right corners.
        /// </summary>
        internal const string CornerRightClass = "ui-corner-right";

        /// <summary>
        /// The left corners.
        /// </summary>
        internal const string CornerLeftClass = "ui-corner-left";

        /// <summary>
        /// All corners.
        /// </summary>
        internal const string CornerAllClass = "ui-corner-all";

        #endregion

        #region Overlays & Shadows

        /// <summary>
        /// The widget overlay class.
        /// </summary>
        internal const string WidgetOverlayClass = "ui-widget-overlay";

        /// <summary>
        /// The widget shadow class.
        /// </summary>
        internal const string WidgetShadowClass = "ui-widget-shadow";

        #endregion
    }
    #endregion

    #region TextBuffer
   
	/// <summary>
    /// Buffer class
    /// </summary>
    internal class TextBuffer
    {
        #region Fields
        /// <summary>
        /// Backing array; only the first length characters are content, and the rest is spare room.
        /// </summary>
        internal char[] chars;
        /// <summary>
        /// Number of characters written since the last Reset or Flush.
        /// </summary>
        internal int length;
        /// <summary>
        /// Size of chars; EnsureCapacity keeps length strictly below it after every write.
        /// </summary>
        internal int capacity;
        #endregion

        #region Constructors
        // default capacity
        internal TextBuffer()
        {
            // Starts with room for 1024 characters, and growth doubles past what is needed.
            chars = new char[1024];
            length = 0;
            capacity = 1024;
        }
        // initial capacity
        internal TextBuffer(int capacity)
        {
            chars = new char[capacity];
            length = 0;
            this.capacity = capacity;
        }
        #endregion

        #region Methods
        internal void Write(char c)
        {
            // Growing first keeps the post-increment index inside the array.
            EnsureCapacity(1);
            chars[length++] = c;
        }

        /// <summary>
        /// Copies the string one character at a time through a pinned pointer into the free part of
        /// the array, then advances length.
        /// </summary>
        internal unsafe void Write(string str)
        {
            int len = str.Length;
            EnsureCapacity(len);

            // Pinning &chars[length] needs length to be a valid index. EnsureCapacity keeps length
            // + len below capacity, so this holds even for an empty string.
            fixed (char* dst = &chars[length])
            {
                char* ptrDest = dst;

                for (int i = 0; i < len; i++)
                {
                    *ptrDest++ = str[i];
                }
            }

            length += len;
        }

        /// <summary>
        /// The parameter hides the field, so the source is chars and the destination is this.chars.
        /// The source needs at least one element, because taking &amp;chars[0] of an empty array
        /// throws IndexOutOfRangeException.
        /// </summary>
        internal unsafe void Write(char[] chars)
        {
            int len = chars.Length;
            EnsureCapacity(len);

            fixed (char* pSrc = &chars[0])
            {
                fixed (char* pDst = &this.chars[length])
                {
                    char* ptrSrc = pSrc;
                    char* ptrDest = pDst;

                    for (int i = 0; i < len; i++)
                    {
                        *ptrDest++ = *ptrSrc++;
                    }
                }
            }

            length += len;
        }

        /// <summary>
        /// Copies only the first count elements of the source, which lets a caller pass a larger
        /// backing array, such as another buffer's chars, together with its length. count must not
        /// exceed the source length, and the source must be non-empty for the same pinning reason
        /// as above.
        /// </summary>
        internal unsafe void Write(char[] chars, int count)
        {
            EnsureCapacity(count);

            fixed (char* pSrc = &chars[0])
            {
                fixed (char* pDst = &this.chars[length])
                {
                    char* ptrSrc = pSrc;
                    char* ptrDest = pDst;

                    for (int i = 0; i < count; i++)
                    {
                        *ptrDest++ = *ptrSrc++;
                    }
                }
            }

            length += count;
        }

        /// <summary>
        /// Formats with string.Format, so braces in format follow its rules, and a bad format
        /// throws FormatException.
        /// </summary>
        internal void Write(string format, params object[] args)
        {
            Write(string.Format(format, args));
        }

        /// <summary>
        /// Keeps the array and its capacity; old characters stay in memory until later writes
        /// overwrite them.
        /// </summary>
        internal virtual void Reset()
        {
            length = 0;
        }

        /// <summary>
        /// Returns the written text as a new string and empties the buffer, so each call returns
        /// only what was written since the previous Flush or Reset.
        /// </summary>
        internal virtual string Flush()
        {
            string res = new string(chars, 0, length);
            length = 0;
            return res;
        }

        /// <summary>
        /// Returns the result of object.ToString, the type name, not the buffered text; Flush is
        /// the way to read the content.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Grows the array when length + count would reach or pass capacity, to twice the larger of
        /// the two, and copies the used prefix across. Example: capacity 1024, length 1020 and
        /// count 10 give newCount 1030 and a new capacity of 2060. Length 1000 and count 24 reach
        /// exactly 1024, which also grows, to 2048.
        /// </summary>
        private unsafe void EnsureCapacity(int count)
        {
            int newCount = this.length + count;

            // The strict comparison keeps one free slot after the write, which the pinned
            // &chars[length] in the Write methods relies on.
            if (newCount < this.capacity)
                return;

            int newCapacity = Math.Max(this.capacity, newCount) * 2;
            char[] newChars = new char[newCapacity];

            fixed (char* pSrc = this.chars)
            {
                fixed (char* pDest = newChars)
                {
                    char* ptrSrc = pSrc;
                    char* ptrDest = pDest;

                    // Only the first length characters are copied; the rest of the new array stays
                    // zero.
                    for (int i = 0; i < this.length; i++)
                    {
                        *ptrDest++ = *ptrSrc++;
                    }
                }
            }

            this.chars = newChars;
            this.capacity = newCapacity;
        }
        #endregion
    }
    #endregion

    #region ScriptWriter
    /// <summary>
    /// Buffer that collects client-side script apart from the html and appends it
    /// wrapped in a document ready handler when flushed.
    /// </summary>
    internal class ScriptWriter : TextBuffer
    {
        #region Fields
        /// <summary>
        /// Second buffer for script fragments, while the base buffer holds the markup. Reset
        /// empties both together.
        /// </summary>
        TextBuffer m_Script;
        #endregion

        #region Constructors
        internal ScriptWriter()
        {
            m_Script = new TextBuffer();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds to the script buffer, not the markup, so the text appears only inside the document
        /// ready block at Flush. Fragments are joined as given, so each needs its own trailing
        /// semicolon, as the init calls in this file have.
        /// </summary>
        internal void Emit(string script)
        {
            m_Script.Write(script);
        }

        /// <summary>
        /// A call with only a string resolves to the single-string overload, so its braces are not
        /// formatted; passing arguments runs string.Format.
        /// </summary>
        internal void Emit(string format, params object[] args)
        {
            Emit(string.Format(format, args));
        }

        /// <summary>
        /// Writes each resource into the markup buffer in list order.
        /// </summary>
        internal void WriteResources(Assembly assembly, List<string> resourcePaths)
        {
            for (int i = 0; i < resourcePaths.Count; i++)
            {
                WriteResource(assembly, resourcePaths[i]);
            }
        }

        /// <summary>
        /// Appends the text of one embedded resource to the markup, not to the script buffer. Any
        /// failure is swallowed and writes nothing. For a missing name, GetManifestResourceStream
        /// returns null and the StreamReader constructor throws, which the catch absorbs.
        /// </summary>
        internal void WriteResource(Assembly assembly, string resourcePath)
        {
            try
            {
                string content = new StreamReader(assembly.GetManifestResourceStream(resourcePath)).ReadToEnd();
                Write(content);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears both buffers; the base Reset only clears the markup.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            m_Script.Reset();
        }

        /// <summary>
        /// Appends the collected script after the markup, wrapped in a jQuery document ready
        /// handler, then returns all the text and clears both buffers. Example: markup &lt;div/&gt;
        /// and Emit("A();") flush to &lt;div/&gt;&lt;script
        /// type='text/javascript'&gt;$(document).ready(function(){A();});&lt;/script&gt;. With no
        /// script, only the markup is returned.
        /// </summary>
        internal override string Flush()
        {
            if (m_Script.length != 0)
            {
                Write(ReadyPrefix);
                // Copies only the used prefix of the script buffer's array.
                Write(m_Script.chars, m_Script.length);
                Write(ReadySuffix);
            }

            // The script must be written before base.Flush, which returns and empties the markup.
            // Reset afterwards clears the script buffer, so the next page starts without it.
            string res = base.Flush();
            Reset();
            return res;
        }
        #endregion

        #region Static Fields
        /// <summary>
        /// Kept as shared arrays, so they are not converted from strings on each Flush.
        /// </summary>
        internal static char[] ReadyPrefix = "<script type='text/javascript'>$(document).ready(function(){".ToCharArray();
        internal static char[] ReadySuffix = "});</script>".ToCharArray();
        #endregion
    }
    #endregion

    #region NInputElements
    #region NCheckBox
    /// <summary>
	/// Class that represents a check box client side element
	/// </summary>
	internal class NCheckBox : NInputElement
    {
        #region Constructors
        internal NCheckBox()
        {
            Initialize();
        }
        /// <summary>
        /// Initialize runs first, so the type attribute and class are in place before the caller's
        /// id, value, checked state and click handler.
        /// </summary>
        internal NCheckBox(string id, string value, bool check, string onClick)
        {
            Initialize();

            Id = id;
            Value = value;
            Checked = check;
            OnClick = onClick;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Kept as the HTML checked attribute: true stores checked, and false stores an empty
        /// string. The getter is true only for the exact text checked.
        /// </summary>
        internal bool Checked
        {
            get
            {
                return GetAttribute("checked") == "checked";
            }
            set
            {
                SetAttribute("checked", value ? "checked" : "");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns a JavaScript expression, not a value; it reads the state on the client when
        /// evaluated. The id is inserted between double quotes as given.
        /// </summary>
        internal string GetValueScript()
        {
            return string.Format("NGetCheckBoxValue(\"{0}\")", Id);
        }
        #endregion

        #region Implementation
        private void Initialize()
        {
            IdMode = ShowPolicy.Auto;

            SetAttribute("type", "checkbox");
            SetClass("NCheckBox");
        }
        #endregion
    }
	#endregion

	#region CheckBoxGroup
	/// <summary>
	/// Client-side group of check boxes, laid out in columns or in a reorderable list,
	/// that exposes the ability to get the client-side value of the group.
	/// </summary>
	internal class CheckBoxGroup : ThemedControl
    {
        #region Fields
        /// <summary>
        /// Last bound list; each Bind method replaces it and rebuilds the children from it.
        /// </summary>
        List<CheckBoxInfo> m_CheckBoxInfos;
        #endregion

        #region Constructors
        /// <summary>
        /// IdMode is Always here, and the child check box ids and the client init call are built
        /// from Id.
        /// </summary>
        internal CheckBoxGroup()
        {
            IdMode = ShowPolicy.Always;

            RemoveClass("ui-widget-content");
        }
        #endregion

        #region Additionally Supported Attributes

        /// <summary>
        /// Stored only as a custom attribute on the element, like NoneValue and IntMask below.
        /// </summary>
        internal string OnValueChanged
        {
            get
            {
                return GetAttribute("onvaluechanged");
            }
            set
            {
                SetAttribute("onvaluechanged", value);
            }
        }
        internal string NoneValue
        {
            get
            {
                return GetAttribute("nonevalue");
            }
            set
            {
                SetAttribute("nonevalue", value);
            }
        }
        /// <summary>
        /// Stored as the text true or false; the getter is true only for true.
        /// </summary>
        internal bool IntMask
        {
            get
            {
                return GetAttribute("intmask") == "true";
            }
            set
            {
                SetAttribute("intmask", value ? "true" : "false");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Replaces any existing children with a table of check boxes and labels, cols check boxes
        /// per row. Id is read while building, so it must be set before this call.
        /// </summary>
        internal void BindCheckBoxesInColumns(List<CheckBoxInfo> checkBoxInfos, int cols)
        {
            if (checkBoxInfos == null)
                throw new ArgumentNullException("checkBoxInfos");

            m_CheckBoxInfos = checkBoxInfos;


            RemoveAllChildren();
            AddChild(CreateColumnsTable(cols));
        }
        /// <summary>
        /// Marks the group reorderable and replaces its children with a list box of check box
        /// items, followed by Move Up and Move Down buttons.
        /// </summary>
        internal void BindReorderableCheckBoxes(List<CheckBoxInfo> checkBoxInfos)
        {
            if (checkBoxInfos == null)
                throw new ArgumentNullException("checkBoxInfos");

            SetAttribute("reorderable", "true");

            m_CheckBoxInfos = checkBoxInfos;

            RemoveAllChildren();
            AddChild(CreateReorderableList());
        }

        /// <summary>
        /// Returns a JavaScript expression that reads the group's value on the client.
        /// </summary>
        internal string GetValueScript()
        {
            return string.Format("GetCheckBoxGroupValue(\"{0}\")", Id);
        }

        /// <summary>
        /// The init call is emitted after the end tag is rendered, and runs from the document ready
        /// block once the markup exists.
        /// </summary>
        internal override void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit("InitCheckBoxGroup(\"{0}\");", Id);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Each check box takes two cells, box then label, and a new row starts after every cols
        /// check boxes. Example: five items with cols 2 give rows of 2, 2 and 1. Four items give
        /// rows of 2 and 2 followed by an empty row, because a new row is added as soon as a row
        /// fills. With cols zero or negative, every check box gets its own row.
        /// </summary>
        private HtmlNode CreateColumnsTable(int cols)
        {
            TableElement table = new TableElement();

            TableRowElement row = new TableRowElement();
            table.Body.AddChild(row);

            int count = 0;

            for (int i = 0; i < m_CheckBoxInfos.Count; i++)
            {
                CheckBoxInfo gInfo = m_CheckBoxInfos[i];

                TableCellElement col = new TableCellElement();
                row.AddChild(col);

                NCheckBox checkBox = new NCheckBox();
                col.AddChild(checkBox);

                // Ids are the group Id, a dash and the item value, so duplicate values within one
                // group give duplicate ids; gvalue keeps the raw value.
                checkBox.Id = Id + "-" + gInfo.Value;
                checkBox.SetAttribute("gvalue", gInfo.Value);
                checkBox.Checked = gInfo.Checked;

                TableCellElement labelCell = new TableCellElement();
                row.AddChild(labelCell);

                NLabelElement label = new NLabelElement();
                labelCell.AddChild(label);

                // The label's for attribute points at the check box id, so clicking the label
                // toggles the box in the browser.
                label.For = checkBox.Id;
                label.AddText(gInfo.Label);

                ++count;
                if (count >= cols)
                {
                    row = new TableRowElement();
                    table.Body.AddChild(row);
                    count = 0;
                }
            }

            return table;
        }

        /// <summary>
        /// Each item is a small LayoutBuilder holding a check box and its label in a Wrapped grid
        /// section, and the builder itself becomes the list item's content.
        /// </summary>
        private HtmlNode CreateReorderableList()
        {
            NListBox listBox = new NListBox();

            for (int i = 0; i < m_CheckBoxInfos.Count; i++)
            {
                CheckBoxInfo cbi = m_CheckBoxInfos[i];

                LayoutBuilder panel = new LayoutBuilder();
                panel.StartGridSection(StackMode.Wrapped);

                NCheckBox checkBox = new NCheckBox();
                panel.AddControl(checkBox);

                checkBox.Id = Id + "-" + cbi.Value;
                checkBox.SetAttribute("gvalue", cbi.Value);
                checkBox.Checked = cbi.Checked;

                NLabelElement label = new NLabelElement();
                panel.AddControl(label);

                label.For = checkBox.Id;
                label.AddText(cbi.Label);

                // Closing the only open section attaches the grid to the panel, which is why the
                // panel itself is passed to the list item.
                panel.EndSection();

                NListBoxItem lbi = new NListBoxItem("", panel);

                listBox.AddItem(lbi);
            }

            // Each button moves the selected list item and then calls the group's client value
            // change handler with the group Id.
            string moveUpScript = string.Format("NListBoxMoveSelItemUp(\"{0}\");DoCheckBoxGroupOnValueChanged(\"{1}\")", listBox.Id, Id);
            string moveDownScript = string.Format("NListBoxMoveSelItemDown(\"{0}\");DoCheckBoxGroupOnValueChanged(\"{1}\")", listBox.Id, Id);

            ToolBar toolbar = new ToolBar();
            // Buttons are added between BeginInit and EndInit.
            toolbar.BeginInit();

            toolbar.AddButton("Move Up", moveUpScript, DesignCommand.Preview);
            toolbar.AddButton("Move Down", moveDownScript, DesignCommand.Reset);

            toolbar.EndInit();

            // Stacks the list box above the toolbar in a Normal stack section, which ends with a
            // filler row. The builder, now holding that table, is returned.
            LayoutBuilder section = new LayoutBuilder();
            section.StartStackSection();
            section.AddControl(listBox);
            section.AddControl(toolbar);
            section.EndSection();

            return section;
        }

        #endregion

        #region CheckBoxInfo
        /// <summary>
        /// Input record per check box: the label text, the value used in its id and gvalue, and its
        /// initial checked state.
        /// </summary>
        internal class CheckBoxInfo
        {
            internal string Label;
            internal string Value;
            internal bool Checked;
        }
        #endregion
    }
	#endregion

	#region NColorPicker
	/// <summary>
	/// Provides client access to the nevron color picker dialog.
	/// </summary>
	internal class NColorPicker : ThemedControl
    {
        #region Fields
        System.Drawing.Color m_Color;
        #endregion

        #region Constructors
        internal NColorPicker()
        {
            IdMode = ShowPolicy.Always;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter mirrors the color into two attributes: selcolor as #rrggbb in lowercase hex,
        /// and seltransparency as the alpha in decimal. Example: alpha 128 with red 255, green 0
        /// and blue 16 gives #ff0010 and 128. The getter returns the stored field, not the
        /// attributes.
        /// </summary>
        internal System.Drawing.Color Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
                string hex = "#" + m_Color.R.ToString("x2", null) + m_Color.G.ToString("x2", null) + m_Color.B.ToString("x2", null);
                string transp = m_Color.A.ToString();
                SetAttribute("selcolor", hex);
                SetAttribute("seltransparency", transp);
            }
        }

        /// <summary>
        /// Stored only as the oncolorchanged attribute.
        /// </summary>
        internal string OnColorChanged
        {
            get
            {
                return GetAttribute("oncolorchanged");
            }
            set
            {
                SetAttribute("oncolorchanged", value);
            }
        }
        #endregion

        #region Methods
        internal string GetValueScript()
        {
            return string.Format("GetColorPickerValue(\"{0}\")", Id);
        }
        #endregion

        #region Render
        /// <summary>
        /// Emits the client init call after the end tag, so it runs in the ready block after the
        /// element is in the page.
        /// </summary>
        internal override void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit("InitColorPicker(\"{0}\");", Id);
        }
        #endregion
    }
	#endregion

	#region ColorPickerButton
	/// <summary>
	/// Represents a client-side button that when clicker opens a drop-down menu with the 
	/// color picker.
	/// </summary>
	internal class ColorPickerButton : NButton
    {
        #region Fields
        System.Drawing.Color m_Color;
        #endregion

        #region Constructors
        internal ColorPickerButton()
        {
            IdMode = ShowPolicy.Always;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Same attribute format as NColorPicker.Color: lowercase #rrggbb plus the alpha in
        /// decimal.
        /// </summary>
        internal System.Drawing.Color Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
                string hex = "#" + m_Color.R.ToString("x2", null) + m_Color.G.ToString("x2", null) + m_Color.B.ToString("x2", null);
                string transp = m_Color.A.ToString();

                SetAttribute("selcolor", hex);
                SetAttribute("seltransparency", transp);
            }
        }

        internal string OnColorChanged
        {
            get
            {
                return GetAttribute("oncolorchanged");
            }
            set
            {
                SetAttribute("oncolorchanged", value);
            }
        }
        #endregion

        #region Methods
        internal string GetValueScript()
        {
            return string.Format("GetColorPickerValue(\"{0}\")", Id);
        }
        #endregion

        #region Render
        /// <summary>
        /// OnButtonClick is replaced on every render with the call that opens the drop-down, so any
        /// value a caller set earlier is lost. It is set before the base call so the base renders
        /// it; the base result is ignored, and true is returned.
        /// </summary>
        internal override bool RenderAttributes(ScriptWriter writer)
        {
            OnButtonClick = string.Format("ShowColorPickerButtonDropDown(\"{0}\")", Id);
            base.RenderAttributes(writer);
            return true;
        }

        /// <summary>
        /// Passes an already formatted string, so the single-string Emit overload runs.
        /// </summary>
        internal override void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit(string.Format("InitColorPickerButton(\"{0}\");", Id));
        }
        #endregion
    }

    #endregion

    #region NComboBox
    /// <summary>
	/// Client-side combo box.
	/// </summary>
	internal class NComboBox : ThemedControl
    {
        #region Fields
        /// <summary>
        /// Inner select element that holds the options; this control wraps it.
        /// </summary>
        ComboBoxElement m_ComboBox;
        #endregion

        #region Constructors
        internal NComboBox()
        {
            Initialize();
        }
        #endregion

        #region Properties

        /// <summary>
        /// JavaScript expression that reads the selectedindex attribute on the client.
        /// </summary>
        internal string SelectedIndexScript
        {
            get
            {
                return string.Format("NGetAttr(\"{0}\",\"selectedindex\")", Id);
            }
        }
        /// <summary>
        /// The getter parses the attribute text, so it throws unless an integer was stored. Unlike
        /// NListBox, this constructor sets no initial value.
        /// </summary>
        internal int SelectedIndex
        {
            get
            {
                return int.Parse(GetAttribute("selectedindex"));
            }
            set
            {
                SetAttribute("selectedindex", value.ToString());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Emits the same NInitListBox client call as NListBox does.
        /// </summary>
        override internal void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);
            writer.Emit("NInitListBox(\"{0}\");", Id);
        }

        /// <summary>
        /// Only the item's text and value are copied into an option of the inner element; the
        /// ComboItem itself is not added to the tree.
        /// </summary>
        internal void AddItem(ComboItem item)
        {
            m_ComboBox.AddOption(item.m_Text, item.m_Value);
        }

        #endregion

        #region Implementation

        private void Initialize()
        {
            IdMode = ShowPolicy.Always;
            Height = "100%";

            m_ComboBox = new ComboBoxElement();
            m_ComboBox.SetClass("NComboBox");
            m_ComboBox.SelectedValue = "2";

            m_ComboBox.SetAttribute("onchange", "alert(" + m_ComboBox.GetComboBoxValueScript() + ")");

            AddChild(m_ComboBox);
        }

        #endregion
    }
	#endregion

	#region ComboItem
	/// <summary>
	/// Class the represents a combo box item
	/// </summary>
	internal class ComboItem : ListItemElement
    {
        public string m_Text;
        public string m_Value;

        /// <summary>
        /// Carries the text and value that NComboBox.AddItem copies.
        /// </summary>
        internal ComboItem(string text, string value)
        {
            m_Text = text;
            m_Value = value;
        }
    }
	#endregion

	#region GradientPicker
	/// <summary>
	/// Represents a client-side combo box that allows the user to pick a gradient variant.
	/// </summary>
	internal class GradientPicker : ThemedControl
    {
        Nevron.GraphicsCore.GradientStyle m_GradientStyle;
        Nevron.GraphicsCore.GradientVariant m_GradientVariant;
        Color m_StartColor;
        Color m_EndColor;

        internal GradientPicker()
        {
            IdMode = ShowPolicy.Always;

            RemoveClass("ui-widget-content");
        }

        /// <summary>
        /// Each setter also writes the matching attribute, with the enum name in lowercase.
        /// </summary>
        internal Nevron.GraphicsCore.GradientStyle GradientStyle
        {
            get
            {
                return m_GradientStyle;
            }
            set
            {
                m_GradientStyle = value;
                SetAttribute("gradientstyle", m_GradientStyle.ToString().ToLower());
            }
        }
        internal Nevron.GraphicsCore.GradientVariant GradientVariant
        {
            get
            {
                return m_GradientVariant;
            }
            set
            {
                m_GradientVariant = value;
                SetAttribute("selgradientvariant", m_GradientVariant.ToString().ToLower());
            }
        }

        /// <summary>
        /// Colors are written as decimal A,R,G,B with alpha first, so opaque red gives 255,255,0,0.
        /// This differs from the hex format of the color pickers.
        /// </summary>
        internal Color StartColor
        {
            get
            {
                return m_StartColor;
            }
            set
            {
                m_StartColor = value;
                SetAttribute("start", string.Format("{0},{1},{2},{3}", m_StartColor.A, m_StartColor.R, m_StartColor.G, m_StartColor.B));
            }
        }
        internal Color EndColor
        {
            get
            {
                return m_EndColor;
            }
            set
            {
                m_EndColor = value;
                SetAttribute("end", string.Format("{0},{1},{2},{3}", m_EndColor.A, m_EndColor.R, m_EndColor.G, m_EndColor.B));
            }
        }

        /// <summary>
        /// JavaScript expression that returns the picked variant on the client.
        /// </summary>
        internal string GetValueScript()
        {
            return string.Format("NGetGradientVariantPickerValue(\"{0}\")", Id);
        }

        /// <summary>
        /// Emits the client init call after the end tag, like the other pickers.
        /// </summary>
        internal override void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit("NInitGradientVariantPicker(\"{0}\");", Id);
        }
    }
	#endregion

	#region HatchStylePicker
	/// <summary>
	/// Represents a client-side combo box that allows the user to pick a hatch style.
	/// </summary>
	internal class HatchStylePicker : ThemedControl
    {
        System.Drawing.Drawing2D.HatchStyle m_HatchStyle;
        Color m_ForeColor;

        Color m_BackColor;

        internal HatchStylePicker()
        {
            IdMode = ShowPolicy.Always;

            RemoveClass("ui-widget-content");
        }

        /// <summary>
        /// Written as the lowercase enum name, so DiagonalCross becomes diagonalcross.
        /// </summary>
        internal System.Drawing.Drawing2D.HatchStyle HatchStyle
        {
            get
            {
                return m_HatchStyle;
            }
            set
            {
                m_HatchStyle = value;
                SetAttribute("selhatchstyle", m_HatchStyle.ToString().ToLower());
            }
        }

        /// <summary>
        /// Same decimal A,R,G,B format as the colors of GradientPicker.
        /// </summary>
        internal Color ForeColor
        {
            get
            {
                return m_ForeColor;
            }
            set
            {
                m_ForeColor = value;
                SetAttribute("fore", string.Format("{0},{1},{2},{3}", m_ForeColor.A, m_ForeColor.R, m_ForeColor.G, m_ForeColor.B));
            }
        }
        internal Color BackColor
        {
            get
            {
                return m_BackColor;
            }
            set
            {
                m_BackColor = value;
                SetAttribute("back", string.Format("{0},{1},{2},{3}", m_BackColor.A, m_BackColor.R, m_BackColor.G, m_BackColor.B));
            }
        }

        internal string GetValueScript()
        {
            return string.Format("NGetHatchStylePickerValue(\"{0}\")", Id);
        }

        internal override void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit("NInitHatchStylePicker(\"{0}\");", Id);
        }
    }
	#endregion

	#region NListBoxes

	#region NListBox
	/// <summary>
	/// Client-side list box exposing the ability to add items and set selection.
	/// </summary>
	internal class NListBox : ThemedControl
    {
        #region Fields
        /// <summary>
        /// Inner unordered list that receives the items.
        /// </summary>
        UnorderedListElement m_List;
        #endregion

        #region Constructors
        internal NListBox()
        {
            Initialize();
        }
        #endregion

        #region Properties
        internal string SelectedIndexScript
        {
            get
            {
                return string.Format("NGetAttr(\"{0}\",\"selectedindex\")", Id);
            }
        }
        /// <summary>
        /// The getter parses the attribute text; Initialize stores 0, so it reads a number until a
        /// non-integer is set.
        /// </summary>
        internal int SelectedIndex
        {
            get
            {
                return int.Parse(GetAttribute("selectedindex"));
            }
            set
            {
                SetAttribute("selectedindex", value.ToString());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Emits the init call after the end tag, for the ready block.
        /// </summary>
        override internal void RenderEndTag(ScriptWriter writer)
        {
            base.RenderEndTag(writer);

            // Write init method call
            writer.Emit("NInitListBox(\"{0}\");", Id);
        }

        /// <summary>
        /// Each item's index is the list's child count before it is added, so items are numbered 0,
        /// 1, 2 in insertion order. The index is written as an attribute when the item renders.
        /// </summary>
        internal void AddItem(NListBoxItem item)
        {
            item.index = m_List.GetChildrenCount();
            m_List.AddChild(item);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// SelectedIndex is stored as 0 before the inner list is built.
        /// </summary>
        private void Initialize()
        {
            IdMode = ShowPolicy.Always;

            SelectedIndex = 0;
            Height = "100%";

            m_List = new UnorderedListElement();
            m_List.SetClass("NListBox");

            AddChild(m_List);
        }
        #endregion
    }
	#endregion

	#region NListBoxItem
	/// <summary>
	/// Client-side list box item object.
	/// </summary>
	internal class NListBoxItem : ListItemElement
    {
        // variables
        internal int index;

        #region Constructors
        internal NListBoxItem()
        {
            Initialize();

            OnSelected = "";
        }
        /// <summary>
        /// Each given node becomes a child in order, so a whole layout can serve as the item's
        /// content.
        /// </summary>
        internal NListBoxItem(string onSelected, params HtmlNode[] nodes)
        {
            Initialize();

            OnSelected = onSelected;

            for (int i = 0; i < nodes.Length; i++)
            {
                AddChild(nodes[i]);
            }
        }
        /// <summary>
        /// Adds an image, a non-breaking space, then the text in a span; the image and the span
        /// share the sub-item class.
        /// </summary>
        internal NListBoxItem(string onSelected, string image, string text)
        {
            Initialize();

            OnSelected = onSelected;

            ImageElement img = new ImageElement(image);
            img.SetClass("NListBoxItemSubItem");
            AddChild(img);

            AddText("&nbsp;");

            SpanElement innerText = new SpanElement(text);
            innerText.SetClass("NListBoxItemSubItem");
            AddChild(innerText);
        }
        internal NListBoxItem(string onSelected, string text)
        {
            Initialize();

            OnSelected = onSelected;

            AddChild(new SpanElement(text));
        }
        #endregion

        #region Properties
        internal string OnSelected
        {
            get
            {
                return GetAttribute("onselected");
            }
            set
            {
                SetAttribute("onselected", value);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The index is written just before rendering, so the attribute matches the value
        /// NListBox.AddItem assigned.
        /// </summary>
        internal override void Render(ScriptWriter writer)
        {
            SetAttribute("index", index.ToString());
            base.Render(writer);
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Every constructor applies the item class plus the jQuery UI content and rounded-corner
        /// classes.
        /// </summary>
        private void Initialize()
        {
            SetClass("NListBoxItem", "ui-widget-content", "ui-corner-all");
        }
        #endregion
    }
	#endregion

	#endregion
	#endregion
}
