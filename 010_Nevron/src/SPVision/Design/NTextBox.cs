namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A text area an input
	/// </summary>
	internal class NTextBox : ThemedControl
	{
		#region Construction

		/// <summary>
		/// Construction
		/// </summary>
		internal NTextBox()
		{
			IdMode = ShowPolicy.Always;
			m_Action = "";
			m_sText = "";
			// The apply button is shown by default; set ShowApplyButton to false to omit it.
			ShowApplyButton = true;

			Mode = TextBoxMode.Normal;

			// Drops the content styling that the themed base adds.
			RemoveClass("ui-widget-content");
		}

		#endregion

		#region Methods

		/// <summary>
		///  Returns script that gets the value of the wrapped input field (JS)
		/// </summary>
		internal string GetTextBoxValueScript()
		{
			return string.Format("NGetTextBoxValue(\"{0}\")", Id);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Action to perform (JS) when the text gets commited either
		/// using the button or keyboard.
		/// </summary>
		internal string Action
		{
			get
			{
				return m_Action;
			}
			set
			{
				m_Action = value;
			}
		}
		/// <summary>
		/// Mode of the input text area
		/// </summary>
		internal TextBoxMode Mode
		{
			get
			{
				return m_Mode;
			}
			set
			{
				m_Mode = value;
			}
		}
		/// <summary>
		/// The text value
		/// </summary>
		internal string Text
		{
			get
			{
				return m_sText;
			}	
			set
			{
				m_sText = value;
			}
		}
		/// <summary>
		/// True indicates that an apply button is displayed next to the input.
		/// </summary>
		internal bool ShowApplyButton
		{
			get
			{
				return m_bShowApplyButton;
			}
			set
			{
				m_bShowApplyButton = value;
			}
		}

		#endregion

		#region Overridden Methods

		/// <summary>
		/// Renders the contents
		/// </summary>
		/// <param name="writer">Render target</param>
		internal override void RenderContents(ScriptWriter writer)
		{
			LayoutBuilder panel = new LayoutBuilder();
			panel.StartGridSection(StackMode.Stacked);

			// textbox
			HtmlElement textbox = null;
			switch (m_Mode)
			{
				case TextBoxMode.Password:
					textbox = CreatePasswordInput();
					break;

				case TextBoxMode.Normal:
					textbox = CreateTextInput();
					break;

				case TextBoxMode.Multiline:
					textbox = CreateMultilineInput();
					break;

				case TextBoxMode.SourceCode:
					textbox = CreateSourceCodeInput();
					break;

				default:
					// Each new TextBoxMode value needs its own case here, or rendering throws.
					throw new System.Exception("New mode");
			}
			panel.AddControl(textbox);
			
			// Button
			if (m_bShowApplyButton)
			{
				// Create apply button
				panel.AddControl(CreateApplyButton());
			}

			// Extra button
			if (CreateExtraButtonDelegate != null)
				panel.AddControl(CreateExtraButtonDelegate());

			panel.EndSection();

			// hidden that stores the text for speed
			TextAreaElement textHolder = new TextAreaElement();
			// Added after EndSection, so the holder sits outside the grid section.
			panel.AddChild(textHolder);
			textHolder.Id = GetHiddenId();
			// The holder is not displayed; it keeps the initial text under the id returned by
			// GetHiddenId.
			textHolder.Visible = false;
			textHolder.AddText(m_sText);

			// Render
			panel.Render(writer);
		}
		
		#endregion

		#region Private Methods

		internal HtmlElement CreatePasswordInput()
		{
			NInputElement input = new NInputElement();
			input.Id = GetInputId();
			input.SetClass("NTextBoxInput");
			input.SetAttribute("type", "password");

			string submit = GetCommitScript();
			input.Value = m_sText;
			// Commits when NTextBoxEnterKey returns false and then cancels the key press; other
			// keys pass through.
			input.OnKeyPress = string.Format("if(!NTextBoxEnterKey(event)){{{0}return false;}}", submit);
			// Leaving the field commits as well, so the action can run on both Enter and blur.
			input.OnBlur = submit;

			return input;
		}
		internal HtmlElement CreateTextInput()
		{
			TextAreaElement text = new TextAreaElement();
			text.Id = GetInputId();
			text.SetClass("NTextBoxInput");

			string submit = GetCommitScript();
			text.AddText(m_sText);
			text.SetAttribute("l1l11II111I", "none");
			text.OnKeyPress = string.Format("if(!NTextBoxEnterKey(event)){{{0}return false;}}", submit);
			text.OnBlur = GetCommitScript();

			return text;
		}
		internal HtmlElement CreateMultilineInput()
		{
			TextAreaElement text = new TextAreaElement();
			text.Id = GetInputId();
			text.SetClass("NTextBoxArea");
			text.SetAttribute("l1l11II111I", "none");

			// Multiline and source-code modes differ only in height, 70px against 500px, and
			// neither commits on key press.
			text.Height = "70px";

			string submit = GetCommitScript();
			text.AddText(m_sText);
			text.OnBlur = GetCommitScript();

			return text;
		}
		internal HtmlElement CreateSourceCodeInput()
		{
			TextAreaElement text = new TextAreaElement();
			text.Id = GetInputId();
			text.SetClass("NTextBoxArea");
			text.SetAttribute("l1l11II111I", "none");

			text.Height = "500px";

			string submit = GetCommitScript();
			text.AddText(m_sText);
			text.OnBlur = GetCommitScript();

			return text;
		}
		internal NButton CreateApplyButton()
		{
			NButton button = new NButton();
			button.OnClick = GetCommitScript();
			button.Height = "14px";
			button.Title = "Apply";
			
			SpanElement icon = new SpanElement();
			button.AddChild(icon);
			icon.Width = "12px";
			icon.Height = "12px";
			icon.SetClass("ui-icon ui-icon-pencil");
			// Fixed sprite offset that picks the pencil glyph from the icon sheet.
			icon.SetStyle("background-position", "-65px -113px");

			return button;
		}
		internal string GetInputId()
		{
			return Id + "_Input";
		}
		internal string GetHiddenId()
		{
			return Id + "_Hidden";
		}
		/// <summary>
		/// Produces the JS code to commit the text in the input
		/// </summary>
		/// <returns>JS code to commit the text in the input</returns>
		internal string GetCommitScript()
		{
			// Note that we must create a function here, so that the current textbox value is captured in another closure AFTER the value has been read
			return "CommitTextBoxValue(\"" + Id + "\",function(){" + m_Action + "});";
		}

		#endregion

		#region Types

		/// <summary>
		/// Textbox modes
		/// </summary>
		internal enum TextBoxMode
		{
			Normal,		
			Multiline,
			Password,
			SourceCode
		};

		#endregion

		#region Data Members

		public ValueFactory CreateExtraButtonDelegate;
		private TextBoxMode m_Mode;
		private bool m_bShowApplyButton;
		private string m_Action;
		private string m_sText;
		#endregion
	}
}
