/*
 * Builds the command list that updates the client after a request and sends it as plain text.
 * flags chooses what goes in, and the order is fixed: tooltip commands, then commands for the
 * control parts, then an UpdateSizes command, then deferred commands.
 */
using System.Xml.Serialization;
using Nevron.GraphicsCore;
using Nevron.SPVision.Design;

namespace Nevron.ThinWeb
{
	#region NResponseUpdate

	internal class UpdateResponse : NResponse
	{
		#region Constructors

		public UpdateResponse()
		{
			flags = ControlParts.None;
		}
		
		public UpdateResponse(ControlParts flags)
		{
			this.flags = flags;
		}
		
		#endregion

		#region Overridden Methods
		
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			NClientCommandList commandList = new NClientCommandList();

			control.ServerSettings.PrepareUpdate();

			if ((flags & ControlParts.Tooltip) == ControlParts.Tooltip && control.ClientCommands != null)
				commandList.AddRange(control.ClientCommands);
			
			bool updateSizes = false;
			// The part branches exclude each other: All wins over View, and View over Toolbar. A
			// value with both View and Toolbar set therefore writes only the view commands, and
			// All is taken only when every one of its bits is set.
			if ((flags & ControlParts.All) == ControlParts.All)
			{
				control.CollectClientCommands(commandList);
				updateSizes = true;
			}
			else 
			{
				if ((flags &  ControlParts.View) == ControlParts.View)
				{
					control.WriteClientCommands(commandList);
					updateSizes = true;
				}
				else
				{
					if ((flags & ControlParts.Toolbar) == ControlParts.Toolbar)
					{
						control.Toolbar.WriteCommands(commandList);
						control.GetController().WriteCommands(commandList);
						updateSizes = true;
					}
				}
			}

			if (updateSizes)
			{
				NSize viewSize = control.ControlSize;
				NRectangle viewBounds = control.ViewBounds;
				NSize toolbarSize = new NSize(viewSize.Width, control.Toolbar.Height);

				// Added whenever part commands were written; the toolbar size uses the control
				// width and the toolbar height.
				commandList.Add(new NClientCommand("UpdateSizes", new object[]{viewSize, viewBounds, toolbarSize}));
			}

			if ((flags & ControlParts.Status) == ControlParts.Status && control.DeferredClientCommands != null)
			    commandList.AddRange(control.DeferredClientCommands);

			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimePlainText, commandList.Pack()));
		}

		#endregion

		#region Data Members
		internal ControlParts flags;

		#endregion
	}

	#endregion
}
