/*
 * Binds the generic tool toggle to the browser redirect tool. ToolType names NBrowserRedirectTool,
 * which the base class uses to find the tool and build the toggle request, and GetImage supplies
 * the toolbar icon.
 */
namespace Nevron.ThinWeb
{
using System;
using System.Drawing;

/// <summary>
/// An action that toggles the browser redirect tool	
/// </summary>
[Serializable]
public class NToggleBrowserRedirectToolAction : NToolAction
{
	#region Construction

	public NToggleBrowserRedirectToolAction()
		: base(s_sDefaultTooltip)
	{
	}

	#endregion

	#region Properties

	public override Type ToolType
	{
		get 
		{ 
			return typeof(NBrowserRedirectTool); 
		}
	}

	#endregion

	#region Overriden methods

	public override Bitmap GetImage()
	{
		string img = @"Nevron.ThinWeb.Resources.Icons.Toolbar.BrowserRedirectTool.png";
		return ImageResources.GetImageFromResource(this.GetType(), img);
	}

	#endregion

	#region Data members

	private static string s_sDefaultTooltip = "Toggle Browser Redirect";

	#endregion
}
}
