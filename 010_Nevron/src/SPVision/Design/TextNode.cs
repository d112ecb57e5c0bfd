namespace Nevron.SPVision.Design
{
	/// <summary>
	/// Represents a literal text content
	/// </summary>
	internal class TextNode : HtmlNode
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the TextNode class
		/// </summary>
		/// <param name="text">The new text of the literal content</param>
		internal TextNode(string text)
		{
			this.m_sText = text;
		}
		/// <summary>
		/// Formatting happens once here; later changes to args have no effect.
		/// </summary>
		internal TextNode(string format, params object[] args)
		{
			this.m_sText = string.Format(format, args);
		}
		#endregion

		#region Inherited Methods

		/// <summary>
		/// Renders the HTML code of this node to the specified writer.
		/// </summary>
		internal override void Render(ScriptWriter writer)
		{
			writer.Write(this.m_sText);
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Gets or sets the text of this literal content.
		/// </summary>
		internal string Text
		{
			get { return m_sText; }
			set { m_sText = value; }
		}
		#endregion

		#region Fields
		internal string m_sText;
		#endregion
	}
}
