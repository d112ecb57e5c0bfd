namespace Nevron.ThinWeb
{
using System;

/// <summary>
/// Define action that saves the state of the control.
/// </summary>
[Serializable]
public class NSaveStateAction : NAction
{
	#region Constructors

	/// <summary>
	/// Default constructor
	/// </summary>
	public NSaveStateAction()
		: base(s_sDefaultTooltip)
	{
		fileName = "ControlState.xml";
		// Stored as an int because the persistency format is passed to the client script as a
		// number.
		m_Format = 1;
	}
	/// <summary>
	/// Constructor
	/// </summary>
	public NSaveStateAction(string fileName, Nevron.Serialization.PersistencyFormat format)
		: base(s_sDefaultTooltip)
	{
		this.fileName = fileName;
		m_Format = (int)format;
	}

	#endregion

	#region Overriden methods

	/// <summary>
	/// Unpress the tool mode after the command has been executed?
	/// </summary>
	public override bool UnpressOnResponse
	{
		get
		{
			return false;
		}
	}
	public override bool IsEnabled()
	{
		return true;
	}
	public override System.Drawing.Bitmap GetImage()
	{
		string img = @"Nevron.ThinWeb.Resources.Icons.Toolbar.Save.png";
		return ImageResources.GetImageFromResource(typeof(NAction), img);
	}
	public override string GetScript()
	{
		ScriptBuilder sb = m_Control.ScriptBuilder;

		// check host
		sb.AppendHostVar(false, true);

		// add code
		sb.AppendFormatted("host.ExecuteWindowRequest(NRequest.SaveStateRequest(", new object[] { new NHexString(fileName), m_Format }, "))");

		// return it
		return sb.Flush();
	}

	#endregion

	#region Data members

	internal string fileName;
	/// <summary>
	/// Defines the format of the stream to be created.
	/// </summary>
	internal int m_Format;
	private static string s_sDefaultTooltip = "Save state";

	#endregion
}
}
