/*
 * Binds the generic tool toggle to the cursor tool. ToolType names NCursorTool for the base
 * class's lookup and request script, and GetImage loads the embedded cursor icon, resolved against
 * this action's type.
 */
namespace Nevron.ThinWeb
{
using System;
using System.Drawing;

/// <summary>
/// An action that toggles the cursor tool	
/// </summary>
[Serializable]
public class NToggleCursorToolAction : NToolAction
{
	#region Construction

	public NToggleCursorToolAction()
		: base(s_sDefaultTooltip)
	{
	}

	#endregion

	#region Properties

	public override Type ToolType
	{
		get 
		{ 
			return typeof(NCursorTool); 
		}
	}

	#endregion

	#region Overriden methods

	public override Bitmap GetImage()
	{
		string img = @"Nevron.ThinWeb.Resources.Icons.Toolbar.CursorTool.png";
		return ImageResources.GetImageFromResource(this.GetType(), img);
	}

	#endregion

	#region Data members

	private static string s_sDefaultTooltip = "Toggle Cursor";

	#endregion
}
}
