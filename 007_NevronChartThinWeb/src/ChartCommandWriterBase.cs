/*
 * Holds the control shared by the chart command writers, and collects one data entry per content
 * panel for the client. Each subclass appends its own commands. AddContentPanelData walks the root
 * panel's child panels and adds an entry for each content panel not yet listed, using the
 * chart-specific type for charts.
 */
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Base class for the objects that append chart commands to the client response
	/// </summary>
	internal abstract class ChartCommandWriterBase
	{
		// Constructors
		public ChartCommandWriterBase(NThinChartControl control)
		{
			m_Control = control;
		}

		// Internal Methods
		internal abstract void AppendCommands(ContentPanelDataList panelDataList, NClientCommandList commandList);

		internal void AddContentPanelData(ContentPanelDataList panelDataList)
		{
			NPanelDeck panels = m_Control.Document.RootPanel.Panels;
			int panelCount = panels.Count;
			for (int i = 0; i < panelCount; i++)
			{
				if (panels.GetPanelAt(i) is NRootPanel)
					continue;

				NContentPanel contentPanel = panels.GetPanelAt(i) as NContentPanel;
				// Panels already in the list are skipped, so entries added earlier, such as the
				// tiled Cartesian data a writer adds first, are not replaced or duplicated.
				if (contentPanel == null || panelDataList.FindDataForPanel(contentPanel) != null)
					continue;

				NChart chart = contentPanel as NChart;
				if (chart != null)
				{
					panelDataList.Add(new ChartPanelData(chart));
				}
				else
				{
					panelDataList.Add(new ContentPanelData(contentPanel));
				}
			}
		}

		// Protected Members
		protected NThinChartControl m_Control;
	}
}
