/*
 * Defines the per-panel records sent to the client and the list that emits them. ContentPanelData
 * carries a panel's unique id, content area and active flag, and ChartPanelData adds the plot area
 * and the 3D flag. CartesianTileData adds a sampled tile's physical plot bounds and the ids of its
 * tiled hosts and scrollbars. ContentPanelDataList emits a clear command followed by each entry's
 * own command, looks entries up by panel id, and marks at most one entry active.
 */
using System;
using System.Collections.Generic;
using Nevron.ThinWeb;
using Nevron.GraphicsCore;

namespace Nevron.Chart.ThinWeb
{
	#region Commands

	/// <summary>
	/// Defines a onscroll event command
	/// </summary>
	[Serializable]
	internal class CartesianTileData : ChartPanelData
	{
		// Constructors
		public CartesianTileData(NCartesianChart chart, SampledTile binding, Guid plotId, Guid horzAxisId, Guid vertAxisId, Guid horzScrollbarId, Guid vertScrollbarId)
			: base(chart)
		{
			// Replaces the plot area bounds set by the base constructor with the sampled tile's
			// physical plot bounds.
			plotAreaBounds = binding.GetPlotInfo().m_PhysicalBounds;
			m_PlotId = plotId;
			m_HorzAxisId = horzAxisId;
			m_VertAxisId = vertAxisId;
			m_HorzScrollbarId = horzScrollbarId;
			m_VertScrollbarId = vertScrollbarId;
		}

		// Public Methods
		public override void AppendCommands(NClientCommandList commands)
		{
			commands.Add(new NClientCommand(ClientCommandNames.CreateTiledChartPanelData, new object[] { 
				panelId.ToString(), 
				isActive,
				m_ContentArea, 
				plotAreaBounds,
				enable3D,
				m_PlotId,
				m_HorzAxisId,
				m_VertAxisId,
				m_HorzScrollbarId.ToString(),
				m_VertScrollbarId.ToString() }));
		}

		// Private Members
		private Guid m_HorzScrollbarId;
		private Guid m_VertScrollbarId;
		private Guid m_PlotId;
		private Guid m_HorzAxisId;
		private Guid m_VertAxisId;
	}

	/// <summary>
	/// Defines a basic command for content area
	/// </summary>
	[Serializable]
	internal class ChartPanelData : ContentPanelData
	{
		// Contructors
		public ChartPanelData(NChart chart)
			: base(chart)
		{
			plotAreaBounds = chart.PlotArea;
			enable3D = chart.Enable3D;
		}

		// Public Methods
		public override void AppendCommands(NClientCommandList commands)
		{
			commands.Add(new NClientCommand(ClientCommandNames.CreateChartPanelData, new object[] { panelId.ToString(), isActive, m_ContentArea, plotAreaBounds, enable3D }));
		}

		// Internal Members
		internal bool enable3D;
		internal NRectangleF plotAreaBounds;
	}

	/// <summary>
	/// Defines a basic command for content area
	/// </summary>
	[Serializable]
	internal class ContentPanelData
	{
		// Constructors
		public ContentPanelData(NContentPanel panel)
		{
			m_ContentArea = panel.ContentArea;
			panelId = panel.UniqueId;
		}

		// Public Methods
		public virtual void AppendCommands(NClientCommandList commands)
		{
			commands.Add(new NClientCommand(ClientCommandNames.CreateContentPanelData, new object[] { panelId.ToString(), isActive, m_ContentArea }));
		}

		// Internal Members
		internal bool isActive;
		internal Guid panelId;
		internal NRectangleF m_ContentArea;
	}

	[Serializable]
	internal class ContentPanelDataList : List<ContentPanelData>
	{
		// Public Methods
		public void AppendCommands(NClientCommandList commandList)
		{
			// The clear command is emitted even for an empty list, ahead of one command per entry
			// in list order.
			commandList.Add(new NClientCommand(ClientCommandNames.ClearPanelData));
			for (int i = 0, count = this.Count; i < count; i++)
			{
				this[i].AppendCommands(commandList);
			}
		}

		public ContentPanelData FindDataForPanel(NContentPanel panel)
		{
			int panelCount = this.Count;
			Guid panelUniqueId = panel.UniqueId;
			for (int i = 0; i < panelCount; i++)
			{
				ContentPanelData panelData = this[i];
				// Matches on panel unique id and returns the first hit, or null when no entry has
				// that id.
				if (panelData.panelId == panelUniqueId)
					return panelData;
			}

			return null;
		}

		public void SetActivePanel(NContentPanel activePanel)
		{
			// Clear the flag
			int panelCount = this.Count;
			for (int i = 0; i < panelCount; i++)
			{
				// Every flag is reset first, so passing null, or a panel with no entry, leaves no
				// entry active.
				this[i].isActive = false;
			}

			if (activePanel == null)
				return;

			ContentPanelData activePanelData = FindDataForPanel(activePanel);
			if (activePanelData != null)
				activePanelData.isActive = true;
		}
	}
	#endregion
}
