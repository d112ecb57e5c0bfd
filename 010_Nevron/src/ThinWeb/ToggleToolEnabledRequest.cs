/*
 * Flips the Enabled state of one tool, adding the tool first if the collection lacks it; unlike
 * ToggleToolRequest, it leaves exclusive tools alone.
 */
using System;

using Nevron.SPVision.Design;
namespace Nevron.ThinWeb
{
	#region NActionNegateToolEnabled

	internal class ToggleToolEnabledRequest : ToolToggleRequest
	{
		#region Constructor
		
		public ToggleToolEnabledRequest()
			:
			base()
		{
		}
		
		public ToggleToolEnabledRequest(Type toolType)
			: 
			base(toolType)
		{
		}

		#endregion

		#region Overridable Methods

		internal override string Name
		{
			get {return m_Name;}
		}

		protected override void ToggleTool(NToolCollection tools)
		{	
			// GetToolType returns null when the type name is not found; the base Process catches
			// any exception thrown here.
			Type toolType = GetToolType();
			NTool tool = tools.GetOrAddTool(toolType);

			tool.Enabled = !tool.Enabled;
		}

		#endregion

		#region Property Names
		
		internal static string m_Name = "TNETR";
		
		#endregion
	}

	#endregion
}
