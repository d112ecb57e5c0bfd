/*
 * Binds the generic tool toggle to the tooltip tool. ToolType names NTooltipTool for the base
 * class's lookup and request script, and GetImage loads the embedded tooltip icon, resolved
 * against this action's type.
 */
namespace Nevron.ThinWeb
{
using System;
using System.Drawing;

/// <summary>
/// An action that toggles the tooltip tool	
/// </summary>
[Serializable]
public class NToggleTooltipToolAction : NToolAction
{
	#region Construction

	public NToggleTooltipToolAction()
		: base(s_sDefaultTooltip)
	{
	}

	#endregion

	#region Properties

	public override Type ToolType
	{
		get 
		{ 
			return typeof(NTooltipTool); 
		}
	}

	#endregion

	#region Overriden methods


	public override Bitmap GetImage()
	{
		string img = @"Nevron.ThinWeb.Resources.Icons.Toolbar.TooltipTool.png";
		return ImageResources.GetImageFromResource(this.GetType(), img);
	}

	#endregion

	#region Data members

	private static string s_sDefaultTooltip = "Toggle Tooltip";

	#endregion
}
}
