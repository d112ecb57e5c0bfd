/*
 * Tool classes for the thin web chart control. Each concrete tool adds a client command in
 * AppendCommands that creates its client-side counterpart. Each also holds the callbacks and
 * settings that the matching request handler reads when a request arrives. NChartPlotTool adds the
 * X and Y axis ids that the pan and zoom handlers use to pick the axes they act on.
 */
using Nevron.ThinWeb;
using Nevron.Chart;
using System;

namespace Nevron.Chart.ThinWeb
{
    #region NChartTool

    [Serializable]
	public abstract class NChartTool : NTool
	{
		#region Constructors

		public NChartTool()
		{
            // Tools start enabled. The concrete subclasses set the same flag again in their own
            // constructors.
            EnabledFlag = true;
        }

		#endregion

        #region Methods

		/// <summary>
		/// The base class does not require an active panel, and NPanelDragTool keeps that answer in
		/// its own override.
		/// </summary>
		public virtual bool RequiresActivePanel()
		{
			return false;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Set by tools that may run together with chart interaction (3D rotation).
		/// </summary>
		internal bool m_AllowChartInteractivity;

		#endregion
	}

	#endregion
	#region NChartPlotTool

	[Serializable]
	public abstract class NChartPlotTool : NChartTool
	{
		/// <summary>
		/// The pan handler reads these ids only while the tool is enabled. The zoom handler passes
		/// them to its callback in every case.
		/// </summary>
		protected int m_XAxisId;
		protected int m_YAxisId;

		#region Constructors

		public NChartPlotTool()
		{
			// These defaults are the same values that DataPanRequest.Pan falls back to when the
			// tool is missing or disabled.
			m_XAxisId = 2;
			m_YAxisId = 0;
		}

        public NChartPlotTool(int xAxisId, int yAxisId)
        {
            m_XAxisId = xAxisId;
            m_YAxisId = yAxisId;
        }

        #endregion

        #region Properties

        public int XAxisId
		{
			get { return m_XAxisId; }
			set { m_XAxisId = value; }
		}
		public int YAxisId
		{
			get { return m_YAxisId; }
			set { m_YAxisId = value; }
		}

		#endregion
	}

	#endregion

    #region NPanelDragTool

    /// <summary>
    /// Adds the client's panel drag tool. PanelDragRequest reads the callback fields directly: one
    /// runs when a panel's location changes, the other when the drag ends.
    /// </summary>
    [Serializable]
    public class NPanelDragTool : NChartTool
    {
        #region Constructors

        public NPanelDragTool()
        {
            EnabledFlag = true;
        }

        #endregion

        #region Properties

        public INPanelDragCallback PanelDragCallback
        {
            get { return panelDragCallback; }
            set { panelDragCallback = value; }
        }
        public INEndPanelDragCallback EndDragCallback
        {
            get { return endDragCallback; }
            set { endDragCallback = value; }
        }

        #endregion

        #region Overrides

        public override bool RequiresActivePanel()
		{
			return false;
		}
		internal override void AppendCommands( NClientCommandList commandList )
		{
			commandList.Add( new NClientCommand( ClientCommandNames.CreatePanelDragTool ) );
		}
		#endregion
        #region Fields

        internal INPanelDragCallback panelDragCallback;
        internal INEndPanelDragCallback endDragCallback;
        internal Guid toolGuid;

        #endregion
    }

    #endregion
    #region NDataPanTool

    /// <summary>
    /// Adds the client's data pan tool. DataPanRequest calls DataPanCallback after the axes are
    /// panned, on both the sampled-tile path and the transformation path.
    /// </summary>
    [Serializable]
    public class NDataPanTool : NChartPlotTool
    {
        #region Constructors

        public NDataPanTool()
        {
            EnabledFlag = true;
        }

        #endregion

        #region Properties

        public INDataPanCallback DataPanCallback
        {
            get { return dataPanCallback; }
            set { dataPanCallback = value; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Only the command that creates the client-side tool is added here. The axis ids stay on
        /// the server and are read when a pan request arrives.
        /// </summary>
        internal override void AppendCommands(NClientCommandList commandList)
        {
            commandList.Add(new NClientCommand(ClientCommandNames.CreateDataPanTool));
        }
        #endregion

        #region Fields

        private INDataPanCallback dataPanCallback;
        #endregion
    }

	#endregion
	#region NDataPointDragTool
	
	/// <summary>
	/// Holds a trackball callback. AppendCommands adds the CreateTrackballTool client command.
	/// </summary>
	[Serializable]
	public class NDataPointDragTool : NChartTool
	{
		#region Constructors

		public NDataPointDragTool()
		{
            EnabledFlag = true;
        }

		#endregion

        #region Properties

        public INTrackballCallback TrackballCallback
		{
			get { return trackballCallback; }
			set { trackballCallback = value; }
		}

		#endregion

        #region Overrides

        internal override void AppendCommands( NClientCommandList commandList )
		{
			commandList.Add( new NClientCommand( ClientCommandNames.CreateTrackballTool ) );
		}
		#endregion

        #region Fields

        private INTrackballCallback trackballCallback;

        #endregion
    }

    #endregion
}
