using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Nevron.SPVision.Design
{
	/// <summary>
	/// Represents a generic HTML element.
	/// </summary>
	internal class HtmlElement : HtmlNode
	{
		#region Constructors
		internal HtmlElement()
		{
			m_sTag = "";
			m_sId = "";
			m_Classes = null;
			m_Style = null;
			m_Attributes = null;
			m_IdMode = ShowPolicy.Auto;
		}
		#endregion

		#region Public methods

		#region Helpers
		/// <summary>
		/// Searches only direct children; an empty or null id never matches.
		/// </summary>
		internal HtmlElement FindChildById(string id)
		{
			if (string.IsNullOrEmpty(id))
				return null;

			int count = GetChildrenCount();
			for (int i = 0; i < count; i++)
			{
				HtmlElement node = m_Children[i] as HtmlElement;
				if (node != null)
				{
					string idNode = node.m_sId;
					if (!string.IsNullOrEmpty(idNode))
						if (idNode == id)
							return node;
				}
			}

			return null;
		}
		/// <summary>
		/// Breadth-first search that includes this element itself, so the nearest match by depth
		/// wins.
		/// </summary>
		internal HtmlElement FindDescendantById(string id)
		{
			Queue<HtmlNode> nextNodes = new Queue<HtmlNode>();
			nextNodes.Enqueue(this);

			while (nextNodes.Count != 0)
			{
				HtmlNode currentNode = nextNodes.Dequeue();

				if (currentNode is HtmlElement)
				{
					HtmlElement NHtmlElement = (HtmlElement)currentNode;
					// Compares the stored id, not Id, so no id is generated while searching.
					if (NHtmlElement.m_sId == id)
						return NHtmlElement;
				}

				int count = currentNode.GetChildrenCount();
				for (int i = 0; i < count; i++)
					nextNodes.Enqueue(currentNode.m_Children[i]);
			}

			return null;
		}
		#endregion

		#region Children
		/// <summary>
		/// Creates a new literal content holder with the specified text and adds it as a child to this element.
		/// </summary>
		/// <param name="text">The text for the new literal content holder</param>
		internal void AddText(string text)
		{
			// Text is written raw when rendered, so markup in it is not escaped.
			AddChild(new TextNode(text));
		}
		/// <summary>
		/// Creates a new literal content holder with the specified format text and adds it as a child to this element.
		/// </summary>
		/// <param name="format">The format text for the new literal content holder, i.e. the text that specifies the fomat.</param>
		/// <param name="args">The objects to use while formatting.</param>
		internal void AddText(string format, params object[] args)
		{
			AddText(string.Format(format, args));
		}
		#endregion

		#region Style
		/// <summary>
		/// Sets the specified style attribute value of an HTML element.
		/// </summary>
		/// <param name="key">The key for the style attribute</param>
		/// <param name="value">The value of the style attribute. An empty value removes the style attribute.</param>
		internal void SetStyle(string key, string value)
		{
			if (m_Style == null)
				m_Style = new Dictionary<string, string>();

			// An empty value removes the key; a null value throws here.
			if (value.Length == 0)
				m_Style.Remove(key);
			else
				m_Style[key] = value;
		}
		/// <summary>
		/// Parses "key:value;key:value" text and merges it into the existing styles.
		/// </summary>
		internal void SetStyleText(string value)
		{
			if (m_Style == null)
				m_Style = new Dictionary<string, string>();

			if (string.IsNullOrEmpty(value))
				return;

			// Single quotes are removed because rendered attributes are wrapped in single quotes.
			value = value.Replace("'", "");
			value = value.Replace('"', '"');
			string[] styles = value.Split(';');
			for (int i = 0; i < styles.Length; i++)
			{
				// Entries with no colon, or a colon first, are skipped. Only the text before a
				// second colon is kept, so "a:b:c" stores "b" for key "a".
				if (styles[i].IndexOf(':') > 0)
				{
					string key = styles[i].Split(':')[0];
					string val = styles[i].Split(':')[1];

					// Empty keys or values are skipped instead of removing an existing style.
					if (key != "" && val != "")
						m_Style[key] = val;
				}
			}
		}

		/// <summary>
		/// Gets the value of the specified style attribute of this element.
		/// </summary>
		/// <param name="key">Style Attribute key</param>
		/// <returns>If the Style is not set at all or the style attribute is not set, this returns an empty string</returns>
		internal string GetStyle(string key)
		{
			if (m_Style == null)
				return "";

			string styleValue;

			if (!m_Style.TryGetValue(key, out styleValue))
				return "";

			return styleValue;
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Sets the specified attribute value of this HTML element.
		/// </summary>
		internal void SetAttribute(string key, string value)
		{
			if (m_Attributes == null)
				m_Attributes = new Dictionary<string, string>();

			// An empty value removes the attribute; a null value throws here.
			if (value.Length == 0)
				m_Attributes.Remove(key);
			else
				m_Attributes[key] = value;
		}
		
		/// <summary>
		/// Gets the value of the specified attribute value of this HTML element.
		/// </summary>
		/// <returns>Returns an empty string if the attribute is not set.</returns>
		internal string GetAttribute(string key)
		{
			if (m_Attributes == null)
				return "";

			string attributeValue;

			if (!m_Attributes.TryGetValue(key, out attributeValue))
				return "";

			return attributeValue;
		}
		#endregion

		#region class

		/// <summary>
		/// Sets the CSS-class names of this element.
		/// </summary>
		internal void SetClass(params string[] classes)
		{
			int count = classes.Length;
			if (count == 0)
			{
				m_Classes = null;
				return;
			}

			m_Classes = new List<string>(count);
			for (int i = 0; i < count; i++)
				m_Classes.Add(classes[i]);
		}
		/// <summary>
		/// Adds the class only if it is not already present.
		/// </summary>
		internal void AddClass(string className)
		{
			if (m_Classes == null)
			{
				m_Classes = new List<string>();
				m_Classes.Add(className);
				return;
			}

			if (m_Classes.Contains(className))
				return;

			m_Classes.Add(className);
		}
		/// <summary>
		/// Resets the list to null once empty so no empty class attribute is rendered.
		/// </summary>
		internal void RemoveClass(string className)
		{
			if (m_Classes == null)
				return;

			m_Classes.Remove(className);

			if (m_Classes.Count == 0)
				m_Classes = null;
		}
		#endregion

		#region Script
		/// <summary>
		/// Adds the specified script to the script content of this element.
		/// </summary>
		/// <param name="script">The script to be added</param>
		internal void AddScript(string script)
		{
			if (m_sScript == null)
				m_sScript = "";

			m_sScript += script;
		}

		/// <summary>
		/// Adds the specified script to the script content of this element.
		/// </summary>
		/// <param name="format">The format string for the script</param>
		/// <param name="args">The arguments used to format the script</param>
		internal void AddScript(string format, params object[] args)
		{
			AddScript(string.Format(format, args));
		}
		#endregion

		#region Rendering

		/// <summary>
		/// Renders the HTML code of this elemnt to the specified writer.
		/// </summary>
		internal override void Render(ScriptWriter writer)
		{
			// The element's script is written after the end tag by RenderEndTag.
			RenderBeginTag(writer);
			RenderContents(writer);
			RenderEndTag(writer);
		}
		/// <summary>
		/// Renders the inner HTML of this element and returns it as a string.
		/// </summary>
		internal virtual string RenderContentsToString()
		{
			ScriptWriter writer = new ScriptWriter();
			RenderContents(writer);
			return writer.Flush();
		}
		/// <summary>
		/// Renders the whole HTML of this element and returns it as a string.
		/// </summary>
		internal virtual string RenderToString()
		{
			ScriptWriter writer = new ScriptWriter();
			Render(writer);
			return writer.Flush();
		}
		#endregion

		#endregion

		#region Public properties
		/// <summary>
		/// Render mode for the Id
		/// </summary>
		internal ShowPolicy IdMode
		{
			get { return m_IdMode; }
			set { m_IdMode = value; }
		}
		/// <summary>
		/// Gets or sets the tag of the element.
		/// For example "div", "a", etc
		/// </summary>
		internal string Tag
		{
			get { return m_sTag; }
			set { m_sTag = value; }
		}
		/// <summary>
		/// The Id's auto create as Guid. User this property
		/// to control the Guid generation.
		/// Getting the property auto generates the Guid when needed
		/// </summary>
		internal string Id
		{
			get
			{
				if (m_sId.Length == 0)
				{
					if (m_IdMode == ShowPolicy.Always || m_IdMode == ShowPolicy.Auto)
						m_sId = GenerateId();
				}

				return m_sId;
			}
			set { m_sId = value; }
		}
		/// <summary>
		/// Gets the CSS class name
		/// </summary>
		internal string Class
		{
			get
			{
				if (m_Classes == null)
					return "";

				StringBuilder sClass = new StringBuilder();
				// Joins classes with single spaces, for example "a b", unlike the rendered
				// attribute, which leaves a trailing space.
				for (int i = m_Classes.Count, j = 0; j < i; j++)
				{
					if (j != 0)
						sClass.Append(' ');

					sClass.Append(m_Classes[j]);
				}

				return sClass.ToString();
			}
		} 
		/// <summary>
		/// Gets or sets the value of this element.
		/// </summary>
		internal string Value
		{
			get { return GetAttribute("value"); }
			set { SetAttribute("value", value); }
		}
		/// <summary>
		/// Gets or sets the title of the element.
		/// </summary>
		internal string Title
		{
			get { return GetAttribute("title"); }
			set { SetAttribute("title", value); }
		}
		/// <summary>
		/// Gets or sets the horizontal alignment of the element
		/// </summary>
		internal string Align
		{
			get { return GetAttribute("align"); }
			set { SetAttribute("align", value); }
		}
		/// <summary>
		/// Gets or sets the OnClick handler
		/// </summary>
		internal string OnClick
		{
			get { return GetAttribute("onclick"); }
			set { SetAttribute("onclick", value); }
		}
		/// <summary>
		/// Gets or sets the OnDoubleClick handler
		/// </summary>
		internal string OnDoubleClick
		{
			get { return GetAttribute("ondblclick"); }
			set { SetAttribute("ondblclick", value); }
		}
		/// <summary>
		/// Gets or sets the OnMouseDown handler
		/// </summary>
		internal string OnMouseDown
		{
			get { return GetAttribute("onmousedown"); }
			set { SetAttribute("onmousedown", value); }
		}
		/// <summary>
		/// Gets or sets the OnMouseUp handler
		/// </summary>
		internal string OnMouseUp
		{
			get { return GetAttribute("onmouseup"); }
			set { SetAttribute("onmouseup", value); }
		}
		/// <summary>
		/// Gets or sets the OnMouseOver handler
		/// </summary>
		internal string OnMouseOver
		{
			get { return GetAttribute("onmouseover"); }
			set { SetAttribute("onmouseover", value); }
		}
		/// <summary>
		/// Gets or sets the OnMouseMove handler
		/// </summary>
		internal string OnMouseMove
		{
			get { return GetAttribute("onmousemove"); }
			set { SetAttribute("onmousemove", value); }
		}
		/// <summary>
		/// Gets or sets the OnMouseOut handler
		/// </summary>
		internal string OnMouseOut
		{
			get { return GetAttribute("onmouseout"); }
			set { SetAttribute("onmouseout", value); }
		}
		/// <summary>
		/// Gets or sets the OnFocus handler
		/// </summary>
		internal string OnFocus
		{
			get { return GetAttribute("onfocus"); }
			set { SetAttribute("onfocus", value); }
		}
		/// <summary>
		/// Gets or sets the OnBlur handler
		/// </summary>
		internal string OnBlur
		{
			get { return GetAttribute("onblur"); }
			set { SetAttribute("onblur", value); }
		}
		/// <summary>
		/// Gets or sets the OnKeyPress handler
		/// </summary>
		internal string OnKeyPress
		{
			get { return GetAttribute("onkeypress"); }
			set { SetAttribute("onkeypress", value); }
		}
		/// <summary>
		/// Gets or sets the OnKeyDown handler
		/// </summary>
		internal string OnKeyDown
		{
			get { return GetAttribute("onkeydown"); }
			set { SetAttribute("onkeydown", value); }
		}
		/// <summary>
		/// Gets or sets the OnKeyUp handler
		/// </summary>
		internal string OnKeyUp
		{
			get { return GetAttribute("onkeyup"); }
			set { SetAttribute("onkeyup", value); }
		}
		/// <summary>
		/// Gets or sets the OnSelect handler
		/// </summary>
		internal string OnSelect
		{
			get { return GetAttribute("onselect"); }
			set { SetAttribute("onselect", value); }
		}
		/// <summary>
		/// Gets or sets the OnChange handler
		/// </summary>
		internal string OnChange
		{
			get { return GetAttribute("onchange"); }
			set { SetAttribute("onchange", value); }
		}
		/// <summary>
		/// Gets or sets whether or not the element is visible
		/// </summary>
		internal bool Visible
		{
			// Visible reads true unless display is exactly "none". Setting true removes display
			// completely.
			get { return GetStyle("display") != "none"; }
			set { SetStyle("display", value ? "" : "none"); }
		}
		/// <summary>
		/// Gets or sets the width of this element
		/// </summary>
		internal string Width
		{
			get { return GetStyle("width"); }
			set { SetStyle("width", value); }
		}
		/// <summary>
		/// Gets or sets the height of this element
		/// </summary>
		internal string Height
		{
			get { return GetStyle("height"); }
			set { SetStyle("height", value); }
		}
		/// <summary>
		/// Gets or sets the minumum height of this element
		/// </summary>
		internal string MinHeight
		{
			get { return GetStyle("min-height"); }
			set { SetStyle("min-height", value); }
		}
		/// <summary>
		/// Gets or sets the maximum height of this element
		/// </summary>
		internal string MaxHeight
		{
			get { return GetStyle("max-height"); }
			set { SetStyle("max-height", value); }
		}
		/// <summary>
		/// Gets or sets the minumum width of this element
		/// </summary>
		internal string MinWidth
		{
			get { return GetStyle("min-width"); }
			set { SetStyle("min-width", value); }
		}
		/// <summary>
		/// Gets or sets the maximum width of this element
		/// </summary>
		internal string MaxWidth
		{
			get { return GetStyle("max-width"); }
			set { SetStyle("max-width", value); }
		}
		/// <summary>
		/// Gets or sets the overflow of this element
		/// </summary>
		internal string Overflow
		{
			get { return GetStyle("overflow"); }
			set { SetStyle("overflow", value); }
		}
		/// <summary>
		/// Gets or sets the background color for this element
		/// </summary>
		internal string BackgroundColor
		{
			get { return GetStyle("background-color"); }
			set { SetStyle("background-color", value); }
		}
		/// <summary>
		/// Gets or sets the background image of this element
		/// </summary>
		internal string BackgroundImage
		{
			get { return GetStyle("background-image"); }
			set { SetStyle("background-image", value); }
		}
		/// <summary>
		/// Gets or sets the margin of this element
		/// </summary>
		internal string Margin
		{
			get { return GetStyle("margin"); }
			set { SetStyle("margin", value); }
		}
		/// <summary>
		/// Gets or sets the left margin of this element
		/// </summary>
		internal string MarginLeft
		{
			get { return GetStyle("margin-left"); }
			set { SetStyle("margin-left", value); }
		}
		/// <summary>
		/// Gets or sets the right margin of this element
		/// </summary>
		internal string MarginRight
		{
			get { return GetStyle("margin-right"); }
			set { SetStyle("margin-right", value); }
		}
		/// <summary>
		/// Gets or sets the top margin of this element
		/// </summary>
		internal string MarginTop
		{
			get { return GetStyle("margin-top"); }
			set { SetStyle("margin-top", value); }
		}
		/// <summary>
		/// Gets or sets the bottom margin of this element
		/// </summary>
		internal string MarginBottom
		{
			get { return GetStyle("margin-bottom"); }
			set { SetStyle("margin-bottom", value); }
		}
		/// <summary>
		/// Gets or sets the padding of this element
		/// </summary>
		internal string Padding
		{
			get { return GetStyle("padding"); }
			set { SetStyle("padding", value); }
		}
		/// <summary>
		/// Gets or sets the border of this element
		/// </summary>
		internal string Border
		{
			get { return GetStyle("border"); }
			set { SetStyle("border", value); }
		}
		/// <summary>
		/// Gets or sets the horizontal alignment of the element's textual content.
		/// </summary>
		internal string TextAlign
		{
			get { return GetStyle("text-align"); }
			set { SetStyle("text-align", value); }
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Called if "Always" is specified to the IdRenderMode to generate
		/// a new Id.
		/// </summary>
		internal virtual string GenerateId()
		{
			// Returns a fresh Guid string, so every call gives a different id.
			return System.Guid.NewGuid().ToString();
		}
		/// <summary>
		/// Attribute order is id, class, attributes, then style. Values are written unescaped
		/// inside single quotes.
		/// </summary>
		internal virtual void RenderBeginTag(ScriptWriter writer)
		{
			writer.Write('<');
			writer.Write(m_sTag);

			// In Auto mode an id is rendered only if Id was read or set earlier; in Always mode it
			// is generated here.
			if (m_sId.Length == 0 && m_IdMode == ShowPolicy.Always)
				m_sId = GenerateId();

			if (m_sId.Length != 0)
			{
				writer.Write(HtmlTags.IdAttributeChars);
				writer.Write(m_sId);
				writer.Write('\'');
			}

			RenderClassAttribute(writer);
			RenderAttributes(writer);
			RenderStyleAttribute(writer);
			writer.Write('>');
		}
		internal virtual bool RenderClassAttribute(ScriptWriter writer)
		{
			if (m_Classes == null)
				return false;

			writer.Write(HtmlTags.ClassAttributeChars);

			// Each class is followed by a space, so "a" renders as class value "a ".
			for (int i = m_Classes.Count, j = 0; j < i; j++)
			{
				writer.Write(m_Classes[j]);
				writer.Write(' ');
			}

			writer.Write('\'');

			return true;
		}
		internal virtual bool RenderAttributes(ScriptWriter writer)
		{
			if (m_Attributes == null || m_Attributes.Count == 0)
				return false;

			// Attribute order follows the dictionary, which is not guaranteed to match insertion
			// order.
			Dictionary<string, string>.Enumerator attributes = m_Attributes.GetEnumerator();
			while (attributes.MoveNext())
			{
				writer.Write(' ');

				writer.Write(attributes.Current.Key);

				writer.Write('=');

				writer.Write('\'');
				writer.Write(attributes.Current.Value);
				writer.Write('\'');
			}

			return true;
		}
		internal virtual bool RenderStyleAttribute(ScriptWriter writer)
		{
			if (m_Style == null || m_Style.Count == 0)
				return false;

			writer.Write(HtmlTags.StyleAttributeChars);

			Dictionary<string, string>.Enumerator styles = m_Style.GetEnumerator();

			bool first = true;

			while (styles.MoveNext())
			{
				// Styles are separated by semicolons, with none after the last one, for example
				// "width:1px;height:2px".
				if (first)
					first = false;
				else
					writer.Write(';');

				writer.Write(styles.Current.Key);
				writer.Write(':');
				writer.Write(styles.Current.Value);
			}

			writer.Write('\'');

			return true;
		}
		internal virtual void RenderEndTag(ScriptWriter writer)
		{
			writer.Write(HtmlTags.TagDelimiters);
			writer.Write(m_sTag);
			writer.Write('>');

			// The script is emitted after the closing tag, so it runs after the element exists in
			// the markup.
			if (!string.IsNullOrEmpty(m_sScript))
			{
				writer.Emit(m_sScript);
			}
		}
		#endregion

		#region Fields
		private string m_sTag;
		private string m_sId;
		private List<string> m_Classes;
		private ShowPolicy m_IdMode;
		private Dictionary<string, string> m_Attributes;
		private Dictionary<string,string> m_Style;
		private string m_sScript;
		#endregion
	}
}
