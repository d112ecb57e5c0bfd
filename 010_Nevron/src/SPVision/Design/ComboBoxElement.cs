/*
 * Builds a select element of class NComboBox and fills it with option children, each keeping its
 * value as an attribute. The stored selected value decides which option carries selected="true".
 * Setting SelectedValue rescans every option child, so options added before and after it stay in
 * step.
 */
using System;
using System.Collections.Generic;



namespace Nevron.SPVision.Design
{
	internal class ComboBoxElement : HtmlElement
	{
		private string m_sSelectedValue;
		internal ComboBoxElement()
		{
			Initialize();
		}
		internal string GetComboBoxValueScript()
		{
			// Reading Id here creates a Guid id if none is set yet and the mode allows it.
			return "NGetComboBoxValue(\"" + Id + "\")";
		}

		internal void AddOption(string text, string value)
		{
			HtmlElement option = new HtmlElement();
			option.Tag = "option";
			option.Value = value;
			option.AddText(text);
			// An empty string makes SetAttribute remove the key, so options that don't match carry
			// no selected attribute at all.
			option.SetAttribute("selected", value == m_sSelectedValue ? "true" : "");
			AddChild(option);
		}
		internal void AddOptions(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> options)
		{
			for (int i = 0; i < options.Count; i++)
				AddOption(options[i].Key, options[i].Value);
		}
		internal void FillFromEnum(System.Type enumType)
		{
		}
		internal string SelectedValue
		{
			get { return m_sSelectedValue; }
			set
			{
				m_sSelectedValue = value;
				for (int i = 0; i < GetChildrenCount(); i++)
				{
					HtmlElement node = GetChildAt(i) as HtmlElement;
					if (node != null && node.Tag == "option")
						node.SetAttribute("selected", node.Value == m_sSelectedValue ? "true" : "");
				}
			}
		}
		private void Initialize()
		{
			Tag = "select";
			SetClass("NComboBox");
		}
	}
}
