/*
 * Builds a dialog-style message box. The message type picks the state and icon CSS classes, and a
 * paragraph holds a floated icon span followed by the bold caption and the message.
 */
using System;



namespace Nevron.SPVision.Design
{
	internal class MessageElement : DialogElement
	{
		#region Constructors
		internal MessageElement(MessageType type, string message)
		{
			// The caption defaults to the enum name, such as Error or Info.
			Init(type, message, type.ToString());
		}
		internal MessageElement(MessageType type, string message, string caption)
		{
			Init(type, message, caption);
		}

		#endregion

		#region Implementation
		private void Init(MessageType type, string message, string caption)
		{
			string uiClass;

			switch (type)
			{
				case MessageType.Error:
					SetClass("ui-state-error", "ui-corner-all");
					uiClass = "ui-icon-alert";
					break;
				case MessageType.Info:
					SetClass("ui-state-highlight", "ui-corner-all");
					uiClass = "ui-icon-info";
					break;
				// Only Error and Info are handled; any other type throws here.
				default:
					throw new Exception("New MessageType?");
			}

			ParagraphElement pragraph = new ParagraphElement();
			AddChild(pragraph);
			SpanElement icon = new SpanElement();
			icon.SetStyle("float", "left");
			icon.SetStyle("margin-right", "0.3em");
			icon.SetClass("ui-icon", uiClass);
			pragraph.AddChild(icon);
			// TextNode writes its text unchanged, so the strong tags reach the output as markup;
			// caption and message are written the same way.
			pragraph.AddText("<strong>{0}:</strong> {1}", caption, message);
		}
		#endregion
	}
}
