using Nevron.GraphicsCore;
using System;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes a tool that allows changing of the default mouse and interactive item cursors.
	/// </summary>
	[Serializable]
	public class NCursorTool : NTool
	{
		public NCursorTool ()
		{
		}

		#region NTool Overrides

		/// <summary>
		/// Active whenever it is enabled.
		/// </summary>
		internal override bool IsActive()
		{
            return EnabledFlag;
		}

		internal override void AppendCommands(NClientCommandList commandList)
		{
            // Takes no arguments; the client sets up cursor handling for the view.
            commandList.Add(new NClientCommand(NClientCommand.CreateCursorToolCommand));

		}
		#endregion
	}
}
