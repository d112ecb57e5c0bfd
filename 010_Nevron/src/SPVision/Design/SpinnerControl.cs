/*
 * Renders a numeric spin box as a two-row table. An input on the left spans both rows, with an up
 * arrow anchor in the first row and a down arrow anchor in the second. The value, limits, step,
 * integer flag and change handler are all kept as attributes on the outer div. An NInitSpinner
 * call with the element id is emitted before the end tag.
 */
namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A spin box
	/// </summary>
	internal class SpinnerControl : ThemedControl
	{
		#region Construction

		internal SpinnerControl()
		{
			InitMembers();
		}

		#endregion

		#region Overridden Methods

		internal override void RenderContents(ScriptWriter writer)
		{
			TableElement table = new TableElement();
			table.SetClass("NSpinnerTable");
			table.CellSpacing = "0px";
			table.CellPadding = "0px";

			TableRowElement r1 = new TableRowElement();
			table.Body.AddChild(r1);

			TableRowElement r2 = new TableRowElement();
			table.Body.AddChild(r2);

			// Input
			NInputElement input = new NInputElement();
			input.SetClass("NSpinnerInput");
			// The input id is derived from the element id; for example, id Spin1 gives
			// Spin1_Input.
			input.Id = Id + "_Input";
			input.Value = SpinValue;
			TableCellElement inputCell = new TableCellElement(input);
			// Spanning two rows lets the up and down buttons sit stacked in the second column.
			inputCell.RowSpan = "2";
			r1.AddChild(inputCell);

			// Top Button
			AnchorElement topButton = new AnchorElement();
			topButton.SetClass("NSpinnerButton", "NSpinnerButtonUp", "ui-corner-tr");
			SpanElement topButtonLabel = new SpanElement();
			topButton.AddChild(topButtonLabel);
			topButtonLabel.SetClass("ui-icon", "ui-icon-triangle-1-n");
			topButtonLabel.AddText("?");

			TableCellElement topButtonCell = new TableCellElement(topButton);
			r1.AddChild(topButtonCell);

			// Bottom Button
			AnchorElement bottomButton = new AnchorElement();
			bottomButton.SetClass("NSpinnerButton", "NSpinnerButtonDown", "ui-corner-br");
			SpanElement bottomButtonLabel = new SpanElement();
			bottomButton.AddChild(bottomButtonLabel);
			bottomButtonLabel.SetClass("ui-icon", "ui-icon-triangle-1-s");
			bottomButtonLabel.AddText("?");

			TableCellElement bottomButtonCell = new TableCellElement(bottomButton);
			r2.AddChild(bottomButtonCell);

			// Render
			table.Render(writer);
		}

		internal override void RenderEndTag(ScriptWriter writer)
		{
			writer.Emit("NInitSpinner(\"{0}\");", Id);

			base.RenderEndTag(writer);
		}

		#endregion

		#region Properties

		internal bool Integer
		{
			get
			{
				// Only the exact attribute text true reads as true. Any other value, including
				// empty, reads as false.
				return GetAttribute("integer") == "true" ? true : false;
			}
			set
			{
				// False is stored as an empty attribute value rather than as the text false.
				SetAttribute("integer", value ? "true" : "");
			}
		}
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
		internal string SpinValue
		{
			get
			{
				return GetAttribute("spinvalue");
			}
			set
			{
				SetAttribute("spinvalue", value);
			}
		}
		internal string Min
		{
			get
			{
				return GetAttribute("min");
			}
			set
			{
				SetAttribute("min", value);
			}
		}
		internal string Max
		{
			get
			{
				return GetAttribute("max");
			}
			set
			{
				SetAttribute("max", value);
			}
		}
		internal string Step
		{
			get
			{
				return GetAttribute("step");
			}
			set
			{
				SetAttribute("step", value);
			}
		}

		/// <summary>
		///  Returns script that gets the value of the spinner (JS)
		/// </summary>
		internal string GetSpinnerValueScript()
		{
			// Returns script text, not the value itself; for example, id Spin1 yields
			// NGetSpinnerValue("Spin1"), which is evaluated on the client.
			return string.Format("NGetSpinnerValue(\"{0}\")", Id);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Init the members
		/// </summary>
		private void InitMembers()
		{
			IdMode = ShowPolicy.Always;

			AddClass("NSpinner");
		}

		#endregion
	}
}
