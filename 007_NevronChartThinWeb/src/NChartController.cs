/*
 * Keeps the chart's active panel as a unique id and looks it up in the control's current Document
 * each time it is needed. Because the lookup goes through whichever document the control holds at
 * that moment, the selection still resolves after the document is replaced, as long as the new
 * document has an element with the same id. AppendCommands passes the resolved panel to the
 * control's panel data before that data emits its client commands.
 */
using Nevron.ThinWeb;
using Nevron.GraphicsCore;

namespace Nevron.Chart.ThinWeb
{
	#region NChartController

	[System.Serializable]
	public class NChartController : NController
	{
		#region Methods

		/// <summary>
		/// Returns null when no element has the stored id or the element found is not an
		/// NContentPanel.
		/// </summary>
		public NContentPanel GetActivePanel()
		{
			return ((NThinChartControl)m_Control).Document.GetElementFromUniqueId( activePanelId ) as NContentPanel;
		}
		public void SetActivePanel( NContentPanel panel )
		{
			// A null panel clears the selection by storing Guid.Empty, which later lookups treat
			// as no active panel.
			if (panel == null)
            {
                activePanelId = System.Guid.Empty;
				return ;
            }

			activePanelId = ((NChartElement)panel).UniqueId;
		}
		#endregion
		#region Implementation

		internal NCartesianChart GetActiveCartesianChart()
		{
            // The result is null when no element matches or the active panel is not an
            // NCartesianChart.
            NPanel panel = (NPanel)((NThinChartControl)m_Control).Document.GetElementFromUniqueId( activePanelId );

			if ( panel == null )
				return null;

			return panel as NCartesianChart;
		}
        internal int GetActiveChartIndex()
		{
            NDocument document = ((NThinChartControl)m_Control).Document;
            NPanel activePanel = (NPanel)document.GetElementFromUniqueId( activePanelId );

			// Returns -1 when there is no active Cartesian chart. Otherwise it returns the panel's
			// position in document.Charts.
			if ( (activePanel == null) || ( !(activePanel is NCartesianChart) ) )
				return -1;

			return document.Charts.IndexOf( activePanel );
		}
		internal override void AppendCommands( NClientCommandList commandList )
		{
			NThinChartControl chartControl = (NThinChartControl)m_Control;
			// Layout is recalculated before ContentPanelData is read and marked with the active
			// panel. The panel commands are appended ahead of the base controller's commands.
			chartControl.RecalcLayout();

			ContentPanelDataList cs = chartControl.ContentPanelData;
			cs.SetActivePanel( chartControl.Controller.GetActivePanel() );
			cs.AppendCommands( commandList );

			base.AppendCommands( commandList );
		}
		#endregion
        #region Fields

        internal System.Guid activePanelId;

        #endregion
    }

    #endregion
}
