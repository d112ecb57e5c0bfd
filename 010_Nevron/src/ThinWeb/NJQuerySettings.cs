/*
 * Chooses where the control loads jQuery from and turns that choice into a renderer. SourceType
 * selects between no script, the copy embedded in the control's assembly, or the absolute Url.
 * GetSource builds the matching renderer each time it is called.
 */
using System;
using System.Xml.Serialization;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Class representing the source of the jquery script.
	/// </summary>
	[Serializable]
	public class NJQuerySettings
	{
		#region Constructors / Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public NJQuerySettings()
		{
			// New settings use the embedded copy; Url is preset but is read only when SourceType
			// is Url.
			m_SourceType = JQuerySourceType.Embedded;

			m_Url = "http://ajax.googleapis.com/ajax/libs/jquery/1.7.1/jquery.min.js";
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Specifies the location from which jquery will be loaded by the control.
		/// </summary>
		public JQuerySourceType SourceType
		{
			get {return m_SourceType;}
			set {m_SourceType = value;}
		}
		/// <summary>
		/// Specifies the url of the jquery script included by the control.
		/// Must be absolute.
		/// Used when SourceType is set to JQuerySourceType.Url
		/// </summary>
		public string Url
		{		
			get {return m_Url;}
			set {m_Url = value;}
		}
		/// <summary>
		/// Specifies whether all scripts attached to a control should be executed 
		/// inside jquery's $(document).ready function.
		/// </summary>
		public bool ExecuteAllScriptsInDocumentReady
		{
			// Defaults to false, because the field is never assigned in the constructor.
			get {return m_ExecuteAllScriptsInDocumentReady;}
			set {m_ExecuteAllScriptsInDocumentReady = value;}
		}
		
		#endregion

		#region Methods

		internal ClientRenderer GetSource()
		{
			// None and any value outside the enum both give an empty script resource, so nothing
			// is loaded.
			switch (m_SourceType)
			{
				case JQuerySourceType.None:
					return new EmptyScriptResource();
				case JQuerySourceType.Embedded:
					// The resource is looked up by the simple name of the assembly that defines
					// NThinWebControlLoadAssemblyType.
					return new EmbeddedScriptResource(typeof(NThinWebControlLoadAssemblyType).Assembly.GetName().Name, 
						"Nevron.ThinWeb.Minified.jquery-1.7.1.min.js");
				case JQuerySourceType.Url:
					return new UrlScriptResource(m_Url);
				default:
					return new EmptyScriptResource();
			}
		}

		#endregion
	
		private string m_Url;
		private JQuerySourceType m_SourceType;
		private bool m_ExecuteAllScriptsInDocumentReady;
	}
}
