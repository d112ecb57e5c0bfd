using System;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// This class represents a <see cref="NThinChartControl"/> built-in tool for selecting chart panels
	/// from a <see cref="NThinChartControl"/>.
	/// </summary>
	[Serializable]
	public class NPanelSelectorTool : NTool
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NPanelSelectorTool()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// A callback to an object that implements the essential logic for what happens when the user activates a new panel,
		/// more information can be found in <see cref="INActivatePanelCallback"/> description.
		/// </summary>
		public INActivatePanelCallback ActivatePanelCallback
		{
			get
			{
				return m_ActivatePanelCallback;
			}
			set
			{
				m_ActivatePanelCallback = value;
			}
		}
		#endregion

		#region Internal Members
		/// <summary>
		/// Null unless the caller assigns a callback.
		/// </summary>
		INActivatePanelCallback m_ActivatePanelCallback;

		internal override void AppendCommands(NClientCommandList commandList)
		{
			// Asks the browser to create the client half of the panel selector.
			commandList.Add(new NClientCommand(ClientCommandNames.CreatePanelSelectorTool));
		}
		#endregion
	}
}
