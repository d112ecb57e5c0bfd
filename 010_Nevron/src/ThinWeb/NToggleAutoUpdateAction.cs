using System;
using System.Drawing;

namespace Nevron.ThinWeb
{
using System;

/// <summary>
/// Define action that toggles the auto update mode.
/// </summary>
[Serializable]
public class NToggleAutoUpdateAction : NCheckAction
{
	#region Constructors

	/// <summary>
	/// Default constructor
	/// </summary>
	public NToggleAutoUpdateAction()
		: base(s_sDefaultTooltip)
	{
	}

	#endregion

	#region Overriden methods

	/// <summary>
	/// Called at the beginning of the processing to determine the state of the action
	/// </summary>
	/// <returns>returns true if the action is pressed (i.e. the associated command is active)</returns>
	public override bool IsChecked()
	{
		// Reflects the server setting, so the button shows as pressed while auto update is on.
		return m_Control.ServerSettings.EnableAutoUpdate;
	}

	public override Bitmap GetImage()
	{
		string img = @"Nevron.ThinWeb.Resources.Icons.Toolbar.AutoUpdate.png";
		return ImageResources.GetImageFromResource(this.GetType(), img);
	}
	public override string GetScript()
	{
		ScriptBuilder sb = m_Control.ScriptBuilder;

		sb.AppendHostVar(false, true);

		// Auto update goes through a service request, unlike the save actions, which use window
		// requests.
		sb.AppendStatement("var request = NRequest.ToggleAutoUpdateRequest()");

		sb.AppendStatement("host.ExecuteServiceRequest(request)");

		return sb.Flush();
	}

	#endregion

	#region Class Helpers

	public override bool IsEnabled()
	{
		return true;
	}

	#endregion

	#region Data members

	private static string s_sDefaultTooltip = "Toggle Auto Update";

	#endregion
}
}
