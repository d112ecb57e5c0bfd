/*
 * A toolbar item that adds one separator command and carries no action. It is 10 wide and 22 high,
 * so NControlToolbar.Height fits it into less row width than the default 22 by 22 items.
 */
using System;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents a separator.
	/// </summary>
	[Serializable]
	public class NToolbarSeparator : NToolbarItem
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarSeparator ()
		{
			m_Size = new NSize(10, 22);
		}

		#endregion

		#region NToolbarItem Overrides

		internal override void  AppendCommands(NClientCommandList commandList)
		{
            commandList.Add(new NClientCommand(NClientCommand.CreateToolbarSeparatorCommand));
        }
		#endregion
	}
}
