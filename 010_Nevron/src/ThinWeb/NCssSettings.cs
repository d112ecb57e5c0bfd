/*
 * Holds the CSS text and the hit-test inflate sizes for the control's user interface. Each CSS
 * class has a key in m_CssTexts. GetCss returns the stored text when it is non-empty and otherwise
 * loads the stylesheet of the same name embedded in the assembly. SetCss stores a value, or on
 * null or empty removes it so the default applies again. BuildSelectorText joins all classes into
 * one stylesheet string, while the inflate sizes and scrollbar colours are plain fields with fixed
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Class for storing css settings related to the user interface of the control.
	/// </summary>
	[ Serializable ]
	public class NCssSettings
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public NCssSettings()
		{
			// Empty, so every CSS property starts out returning its embedded default.
			m_CssTexts = new Dictionary<string, string>();

			// default scroll bar parameters
			toolbarInflate = new NSize(0, 1);
			scrollbarInflate = new NSize(2, 2);
			scrollbarButtonInflate = new NSize(2, 2);
			viewInflate = new NSize(0, 1);

			// itemInflate defaults to (6, 6) and, unlike the other inflate sizes, is not exposed
			// through a property of this class.
			itemInflate = new NSize(6, 6);
		}
		#endregion	
		
		#region Public Properties
		/// <summary>
		/// The size that is used to inflate the bounding rectangle of the scroll bar buttons.
		/// The inflate size is used when hit-testing scrollbar buttons.
		/// </summary>
		public NSize ScrollbarButtonInflate
		{
			get {return scrollbarButtonInflate;}
			set {scrollbarButtonInflate = value;}
		}
		/// <summary>
		/// The size that is used to inflate the bounding rectangle of the scrollbar regions.
		/// The inflate size is used when hit-testing scrollbars.
		/// </summary>
		public NSize ScrollbarInflate
		{
			get {return scrollbarInflate;}
			set {scrollbarInflate = value;}
		}
		/// <summary>
		/// The size that is used to inflate the bounding rectangle of the view.
		/// The inflate size is used when hit-testing the view.
		/// </summary>
		public NSize ViewInflate
		{
			get {return viewInflate;}
			set {viewInflate = value;}
		}
		/// <summary>
		/// The size that is used to inflate the toolbar intire bounding rectangle.
		/// The inflate size is used when hit-testing the toolbar.
		/// </summary>
		public NSize ToolbarInflate
		{
			get {return toolbarInflate;}
			set {toolbarInflate = value;}
		}
		/// <summary>
		/// The text of the NView css class. Specifies the style of the graphics visualized by the control.
		/// </summary>
		public string View
		{
			// Reads through GetCss, so an unset or empty value yields the embedded default, and
			// writes through SetCss, so assigning null or an empty string restores that default.
			// Every CSS text property below works the same way, with its own class name as the
			// key.
			get {return GetCss(m_View);}
			set {SetCss(m_View, value);}
		}
		/// <summary>
		/// The text of the NNoSelect css class. Specifies the style of the no select layer of the graphics visualized by the control.
		/// </summary>
		public string NoSelect
		{
			get {return GetCss(m_NoSelect);}
			set {SetCss(m_NoSelect, value);}
		}
		/// <summary>
		/// The text of the NTooltip css class. Specifies the style of the tooltips of the control.
		/// </summary>
		public string Tooltip
		{
			get {return GetCss(m_Tooltip);}
			set {SetCss(m_Tooltip, value);}
		}
		/// <summary>
		/// The text of the NZoomInSelection css class. Specifies the style of the zoom in selection layer of
		/// the graphics visualized by the control.
		/// </summary>
		public string ZoomInSelection
		{
			get {return GetCss(m_ZoomInSelection);}
			set {SetCss(m_ZoomInSelection, value);}
		}
		/// <summary>
		/// The text of the NZoomOutSelection css class. Specifies the style of the zoom out selection layer of
		/// the graphics visualized by the control.
		/// </summary>
		public string ZoomOutSelection
		{
			get {return GetCss(m_ZoomOutSelection);}
			set {SetCss(m_ZoomOutSelection, value);}
		}
		/// <summary>
		/// The text of the NScrollbar css class. Specifies the style of the scroll bars of the control.
		/// </summary>
		public string Scrollbar
		{
			get {return GetCss(m_Scrollbar);}
			set {SetCss(m_Scrollbar, value);}
		}
		/// <summary>
		/// The text of the NToolbar css class. Specifies the style of the toolbar with all its tool buttons.
		/// </summary>
		public string Toolbar
		{
			get {return GetCss(m_Toolbar);}
			set {SetCss(m_Toolbar, value);}
		}
		/// <summary>
		/// The text of the NToolbarButton css class. Specifies the style of the tool buttons of the toolbar.
		/// </summary>
		public string ToolbarButton
		{
			get {return GetCss(m_ToolbarButton);}
			set {SetCss(m_ToolbarButton, value);}
		}
		/// <summary>
		/// The text of the NToolbarSeparator css class. Specifies the style of the toolbar separators.
		/// </summary>
		public string ToolbarSeparator
		{
			get {return GetCss(m_ToolbarSeparator);}
			set {SetCss(m_ToolbarSeparator, value);}
		}
		/// <summary>
		/// The text of the NStatePressed css class. Specifies the pressed state of certain html elements.
		/// </summary>
		public string StatePressed
		{
			get {return GetCss(m_StatePressed);}
			set {SetCss(m_StatePressed, value);}
		}
		/// <summary>
		/// The text of the NStateDisabled css class. Specifies the disabled state of certain html elements.
		/// </summary>
		public string StateDisabled
		{
			get {return GetCss(m_StateDisabled);}
			set {SetCss(m_StateDisabled, value);}
		}
		/// <summary>
		/// The text of the NStateHover css class. Specifies the hover state of certain html elements.
		/// </summary>
		public string StateHover
		{
			get {return GetCss(m_StateHover);}
			set {SetCss(m_StateHover, value);}
		}
		/// <summary>
		/// The text of the NStateDefault css class. Specifies the default state of certain html elements.
		/// </summary>
		public string StateDefault
		{
			get {return GetCss(m_StateDefault);}
			set {SetCss(m_StateDefault, value);}
		}
	
		/// <summary>
		/// The border and fill colors of the scrollbars (CSS color values).
		/// </summary>
		public string ScrollbarBorderColor
		{
			get {return m_ScrollbarBorderColor;}
			set {m_ScrollbarBorderColor = value;}
		}
		/// <summary>
		/// Fill colour of the scrollbars as a CSS colour string, defaulting to #E8E8E8; like the
		/// border colour, it is stored as given.
		/// </summary>
		public string ScrollbarFillColor
		{
			get {return m_ScrollbarFillColor;}
			set {m_ScrollbarFillColor = value;}
		}
		/// <summary>
		/// The space the css border of the view takes from the control size.
		/// </summary>
		internal NSize CssSize
		{
			// Returns the view inflate size, so changing ViewInflate also changes this value and
			// ControlSize.
			get {return viewInflate;}
		}
		internal NSize ControlSize
		{
			get {return CssSize;}
		}
		/// <summary>
		/// The space the css of the toolbar background adds to the toolbar.
		/// </summary>
		internal NSize ViewBackground
		{
			// Returns the toolbar inflate size, so it follows ToolbarInflate.
			get {return toolbarInflate;}
		}
		#endregion
	
		#region Methods
		internal ClientRenderer GetSource()
		{
			// Each call returns a new CssRenderer.
			return new CssRenderer();
		}
		internal string BuildSelectorText()
		{
			// The classes appear in the output in this order.
			string[] classNames = new string[]{m_NoSelect, m_View, m_Scrollbar, m_Toolbar, m_ToolbarButton, m_ToolbarSeparator, m_StateDefault, m_StateHover, m_StatePressed, m_StateDisabled, m_Tooltip, m_ZoomInSelection, m_ZoomOutSelection};
		
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			int count = classNames.Length;
			for (int i = 0; i < count; i++)
			{
				string className = classNames[i];
				
				// Each class becomes one rule: a class NView whose text is "border:0" becomes
				// ".NView{border:0}", and the rules follow each other with no separator.
				sb.Append(".");
				sb.Append(className);
				sb.Append("{");
				sb.Append(GetCss(className));
				sb.Append("}");
			}
			
			return sb.ToString();
		}

		private string GetCss(string key)
		{
			string retVal = null;
			// The stored text wins only when it is present and non-empty; a missing key or an
			// empty value falls through to the embedded resource.
			if (m_CssTexts.TryGetValue(key, out retVal))
			{
				if (retVal != null && retVal.Length > 0)
					return retVal;
			}

			return LoadDefaultCss(key);
		}
		private void SetCss(string key, string value)
		{
			// Null and empty both mean "use the default": the override is removed rather than
			// stored, so GetCss never meets a stored empty string.
			if (value == null || value.Length == 0)
			{
				if (m_CssTexts.ContainsKey(key))
					m_CssTexts.Remove(key);
			}
			else
				m_CssTexts[key] = value;
		}
		private string LoadDefaultCss(string key)
		{
			// Resource names are built from the key; for example, NView gives
			// Nevron.ThinWeb.css.NView.css.
			string resourceName = "Nevron.ThinWeb.css." + key + ".css";

			try 
			{
				// GetManifestResourceStream returns null when the resource is missing, which makes
				// the StreamReader constructor throw. That and any read failure are caught and end
				// in the empty string below.
				StreamReader reader = new StreamReader(GetType().Assembly.GetManifestResourceStream(resourceName));
				return reader.ReadToEnd();
			} 
			catch(Exception) 
			{
			}
			
			return string.Empty;
		}
		#endregion
 
		#region Data Members
		/// <summary>
		/// Class names serve both as dictionary keys and as parts of the embedded resource names.
		/// </summary>
		private static string m_View                = "NView";
		private static string m_NoSelect          = "NNoSelect";
		private static string m_Tooltip             = "NTooltip";
		private static string m_ZoomInSelection     = "NZoomInSelection";
		private static string m_ZoomOutSelection    = "NZoomOutSelection";
		private static string m_Scrollbar     = "NScrollbar";
		private static string m_Toolbar           = "NToolbar";
		private static string m_ToolbarButton      = "NToolbarButton";
		private static string m_ToolbarSeparator    = "NToolbarSeparator";
		private static string m_StateHover       = "NStateHover";
		private static string m_StateDefault      = "NStateDefault";
		private static string m_StatePressed     = "NStatePressed";
		private static string m_StateDisabled    = "NStateDisabled";
			
		/// <summary>
		/// Inflate sizes grow bounding rectangles for hit-testing; the constructor sets their
		/// defaults.
		/// </summary>
		internal NSize scrollbarInflate, scrollbarButtonInflate, viewInflate, toolbarInflate, itemInflate;
		
		/// <summary>
		/// Only non-empty overrides are kept here; an absent key means the embedded default
		/// applies.
		/// </summary>
		private Dictionary<string, string> m_CssTexts;
		private string m_ScrollbarBorderColor = "#A0A0A0";
		private string m_ScrollbarFillColor = "#E8E8E8";
		#endregion
	}
}
