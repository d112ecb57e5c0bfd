namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A Html control that can be dragged on the screen together with his content
	/// </summary>
	internal class DraggableControl : ThemedControl
	{
		#region Construction

		internal DraggableControl()
		{
			IdMode = ShowPolicy.Always;

			AddClass("ui-draggable");
		}

		#endregion

		#region Overridden Methods

		internal override void RenderEndTag(ScriptWriter writer)
		{
			// Unlike NButton, the init script is emitted after the base end tag, that is, after
			// the element is closed.
			base.RenderEndTag(writer);
			writer.Emit("NInitDraggable(\"{0}\");", Id);
		}

		#endregion
	}
}
