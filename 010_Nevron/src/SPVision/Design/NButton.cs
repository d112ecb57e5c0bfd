/*
 * Renders a themed div that acts as a button. Construction swaps the widget-content class for
 * ui-state-default. The content is replaced either by text or by an icon and a caption laid out in
 * a wrapped grid. Closing the tag emits a client InitButton call with the element id.
 */
namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A button.
	/// </summary>
	internal class NButton : ThemedControl
	{
		#region Construction

		internal NButton()
		{
			InitMembers();
		}
		internal NButton(string value, string onclick)
		{
			InitMembers();

			// SetText clears all children first, so this constructor leaves the button holding
			// only the given text.
			SetText(value);
			OnClick = onclick;
		}
		#endregion

		#region Overridden Methods

		internal override void RenderEndTag(ScriptWriter writer)
		{
			writer.Emit("InitButton(\"{0}\");", Id);
			base.RenderEndTag(writer);
		}

		#endregion

		#region Properties

		internal string OnButtonClick
		{
			get
			{
				// This is kept as the onbuttonclick attribute, which is separate from OnClick.
				return GetAttribute("onbuttonclick");
			}
			set
			{
				SetAttribute("onbuttonclick", value);
			}
		}

		#endregion

		#region Methods

		internal void SetText(string text)
		{
			RemoveAllChildren();
			AddText(text);
		}
		internal void AddIconLabel(string iconClass, string text)
		{
			RemoveAllChildren();
			LayoutBuilder panel = new LayoutBuilder();
			AddChild(panel);
			panel.StartGridSection(StackMode.Wrapped);

			SpanElement icon = new SpanElement();
			panel.AddControl(icon);
			icon.MarginLeft = "5px";
			icon.SetClass("ui-icon", iconClass);
			
			TextNode caption = new TextNode(text);
			panel.AddControl(caption);

			panel.EndSection();
		}
		/// <summary>
		/// Unlike AddIconLabel, this method does not clear existing children, so the image label is
		/// appended after any current content.
		/// </summary>
		internal void AddSizedImageLabel(string imageUrl, int width, int height, string text)
		{
			LayoutBuilder panel = new LayoutBuilder();
			AddChild(panel);
			panel.StartGridSection(StackMode.Wrapped);

			ImageElement image = new ImageElement();
			image.MarginLeft = "5px";
			panel.AddControl(image);
			image.Source = imageUrl;
			image.Width = width.ToString() + "px";
			image.Height = height.ToString() + "px";

			TextNode caption = new TextNode(text);
			panel.AddControl(caption);

			panel.EndSection();
		}
		/// <summary>
		/// Init the members
		/// </summary>
		private void InitMembers()
		{
			IdMode = ShowPolicy.Always;
			AddClass("NButton");

			RemoveClass("ui-widget-content");
			AddClass("ui-state-default");
		}

		#endregion
	}
}
