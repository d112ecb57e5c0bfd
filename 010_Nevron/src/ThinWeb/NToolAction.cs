/*
 * Toggles a controller tool chosen by ToolType. The checked state, the enabled state and the
 * script all look the tool up through the control's controller, so m_Control must have been set by
 * UpdateReferences first.
 */
namespace Nevron.ThinWeb
{
using System;

/// <summary>
/// An action that toggles a tool	
/// </summary>
[Serializable]
public abstract class NToolAction : NCheckAction
{
	#region Construction

	public NToolAction(string tooltip) : base(tooltip)
	{
	}

	#endregion

	#region Properties

	public abstract Type ToolType
	{
		get;
	}

	#endregion

	#region Overriden methods

	public override bool IsChecked()
	{
		NTool tool = GetTool();
		if (tool == null)
			return false;


		return tool.EnabledFlag;
	}
	public override bool IsEnabled()
	{
		return GetTool() != null;
	}
	public override string GetScript()
	{
		ScriptBuilder sb = m_Control.ScriptBuilder;
		NTool tool = GetTool();
		// When no such tool exists the script is empty, which matches IsEnabled returning false.
		if (tool == null)
			return string.Empty;

		// check host
		sb.AppendHostVar(false, true);

		// Exclusive tools use a separate request from non-exclusive ones. Both requests pass the
		// tool type's full name in quotes.
		if (tool.ExclusiveFlag)
			sb.AppendStatement(@"var request = NRequest.ToggleExclusiveToolRequest(""" + ToolType.ToString() + @""")");
		else
			sb.AppendStatement(@"var request = NRequest.ToggleNonExclusiveToolRequest(""" + ToolType.ToString() + @""")");

		sb.AppendStatement("host.ExecuteServiceRequest(request)");

		return sb.Flush();
	}

	#endregion

	#region Protected Members

	protected NTool GetTool()
	{
		return m_Control.GetController().Tools.FindToolOfType(ToolType);
	}

	#endregion
}
}
