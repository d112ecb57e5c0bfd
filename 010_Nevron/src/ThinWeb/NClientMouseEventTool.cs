using Nevron.GraphicsCore;
using System;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes a NTool that allows the server to be notified whenever a mouse event is received through the browser.
	/// </summary>
	[Serializable]
	public class NClientMouseEventTool : NTool
	{
		public NClientMouseEventTool ()
		{
		}

		#region NTool Overrides

		/// <summary>
		/// Always reported as active, even when disabled.
		/// </summary>
		internal override bool IsActive()
		{
			return true;
		}

        internal override void AppendCommands(NClientCommandList commandList)
        {
            // Sent only when the tool is enabled, since NController skips disabled tools.
            commandList.Add(new NClientCommand(NClientCommand.CreateClientMouseEventToolCommand));
		}
		#endregion
	}
}
