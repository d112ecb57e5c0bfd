/*
 * Toggles one tool: an enabled tool is simply disabled, while a disabled one is enabled only after
 * the collection's exclusive tools are disabled.
 */
using System;

using Nevron.SPVision.Design;

namespace Nevron.ThinWeb
{
	#region NActionToggleTool

	internal class ToggleToolRequest : ToolToggleRequest
	{
		#region Constructor
		
		public ToggleToolRequest()
			:
			base()
		{
		}
		
		public ToggleToolRequest(Type toolType)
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
			Type toolType = GetToolType();
			NTool tool = tools.GetOrAddTool(toolType);

			if (tool.Enabled)
			{
				tool.Enabled = false;
				return;
			}

			// Runs only on the enabling path, so turning a tool off never affects the others.
			tools.DisableExclusiveTools();

			tool.Enabled = true;
		}

		#endregion

		#region Property Names
		
		internal static string m_Name = "TETR";
		
		#endregion
	}

	#endregion
}
