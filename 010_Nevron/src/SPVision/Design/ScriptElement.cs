/*
 * Models a script tag whose body is a stored string, written between the tags in place of rendered
 * child nodes.
 */
using System;



namespace Nevron.SPVision.Design
{
	internal class ScriptElement : HtmlElement
	{
		#region Constructors
		internal ScriptElement()
		{
			Tag = "script";
		}
		/// <summary>
		/// Defaults the type attribute to text/javascript.
		/// </summary>
		internal ScriptElement(string script)
		{
			Tag = "script";
			m_sContent = script;
			Type = "text/javascript";
		}
		internal ScriptElement(string script, string type)
		{
			Tag = "script";
			m_sContent = script;
			Type = type;
		}
		#endregion

		#region Public methods
		internal string Type
		{
			get { return GetAttribute("type"); }
			set { SetAttribute("type", value); }
		}
		#endregion

		#region Implementation
		/// <summary>
		/// Overriding RenderContents means children added with AddChild are not written; only the
		/// stored content is.
		/// </summary>
		internal override void RenderContents(ScriptWriter writer)
		{
			writer.Write(m_sContent);
		}
		#endregion

		#region Fields
		private string m_sContent;
		#endregion
	}
}
