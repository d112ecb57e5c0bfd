/*
 * Base for requests that change a tool of the control's controller. The tool's full type name
 * travels as a parameter. Process passes the controller's tools to the subclass's ToggleTool, then
 * refreshes either the whole control or only the toolbar, depending on how the active-tool state
 * changed.
 */
using System;
using System.Reflection;

using Nevron.SPVision.Design;

namespace Nevron.ThinWeb
{
	#region NActionToggleTool

	internal abstract class ToolToggleRequest : ClientRequest
	{
		#region Constructor

		public ToolToggleRequest()
		{
		}

		public ToolToggleRequest(Type toolType)
		{
			paramList.SetString(ToolTypeKey, toolType.FullName);
		}

		#endregion

		#region Overridden Methods
		
		internal override ParamList CreateParamList()
		{
			ParamList retVal = base.CreateParamList();

			retVal.Add(new PlainStringParam(ToolTypeKey));

			return retVal;
		}

		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			NController controller = control.GetController();
			
			NToolCollection tools = control.GetController().Tools;

			bool before = controller.HasActiveTools;

			try
			{ 
				ToggleTool(tools);
			}
			catch(Exception)
			{
			}

			bool after = controller.HasActiveTools;

			// A full update happens only when the toggle turned "no active tools" into "some
			// active tool". Every other case, including a failed toggle or the last tool turning
			// off, refreshes only the toolbar.
			if (after != before && after == true)
			{
				control.Update();
			}
			else
			{
				control.UpdateToolbar();
			}
		}

		#endregion

		#region Overridable Methods
		
		protected abstract void ToggleTool(NToolCollection tools);
		
		#endregion

		#region Implementation
		
		protected Type GetToolType()
		{
			try
			{
				string toolTypeName = paramList.GetString(ToolTypeKey);

				// The name is looked up in every loaded assembly; assemblies that throw are
				// skipped, and null means no match.
				Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
		
				for (int i = 0, count = assemblies.Length; i < count; i++)
				{
					try
					{
						Type toolType = assemblies[i].GetType(toolTypeName);
				
						if (toolType != null)
							return toolType;
					}
					catch(Exception)
					{
					}
				}

				return null;
			}
			catch(Exception) { return null;}
		}
		
		#endregion

		#region Property Names
		
		internal static string ToolTypeKey = "ToolType";
		
		#endregion
	}

	#endregion
}
