using System;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Class that implements a data zoom tool.
	/// </summary>
	[Serializable]
	public class NDataZoomTool : NChartPlotTool
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NDataZoomTool ()
		{
			// Both constructors call Init, so a tool starts with the same defaults whichever one
			// is used.
			this.Init();
		}

		/// <summary>
		/// Constructor that takes x an y axis id's.
		/// </summary>
		/// <param name="xAxisId">X axis id.</param>
		/// <param name="yAxisId">Y axis id.</param>
		public NDataZoomTool (int xAxisId, int yAxisId) : base(xAxisId, yAxisId)
		{
			// Init runs after the base constructor has taken the axis ids, so the defaults here
			// cannot overwrite them.
			this.Init ();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets if the tool allows for zooming along the x axis.
		/// </summary>
		public bool AllowXAxisZoom
		{
			get
			{
				return m_bAllowXAxisZoom;
			}
			set
			{
				m_bAllowXAxisZoom = value;
			}
		}

		/// <summary>
		/// Gets or sets if the tool allows for zooming along the y axis.
		/// </summary>
		public bool AllowYAxisZoom
		{
			get
			{
				return m_bAllowYAxisZoom;
			}
			set
			{
				m_bAllowYAxisZoom = value;
			}
		}

		/// <summary>
		/// Gets or sets if zooming on the x axis is allowed only when the axis ascends.
		/// </summary>
		public bool HorizontalAscendingZoom
		{
			get
			{
				return m_bHorizontalAscendingZoom;
			}
			set
			{
				m_bHorizontalAscendingZoom = value;
			}
		}

		/// <summary>
		/// Gets or sets if zooming on the y axis is allowed only when the axis ascends.
		/// </summary>
		public bool VerticalAscendingZoom
		{
			get
			{
				return m_bVerticalAscendingZoom;
			}
			set
			{
				m_bVerticalAscendingZoom = value;
			}
		}

		/// <summary>
		/// Gets or sets if zooming out resets the axes if there is no more space to zoom out.
		/// </summary>
		public bool ZoomOutResetsAxes
		{
			get
			{
				return m_zoomOutResetsAxes;
			}
			set
			{
				m_zoomOutResetsAxes = value;
			}
		}

		/// <summary>
		/// Gets or sets the data zoom callback for this tool.
		/// </summary>
		public INDataZoomCallback DataZoomCallback
		{
			get
			{
				return m_dataZoomCallback;
			}
			set
			{
				m_dataZoomCallback = value;
			}
		}

 		#endregion

		#region Overrides

		/// <summary>
		/// Overridden. Returns false, since this tool does not disable zooming.
		/// </summary>
		/// <returns>Always false.</returns>
		internal virtual bool IsZoomDisabled ()
		{
			return false;
		}

		/// <summary>
		/// Overridden. Appends commands that implement the behavior of the tool to a specific list.
		/// </summary>
		/// <param name="commandList">The list to which to append commands.</param>
		internal override void AppendCommands (Nevron.ThinWeb.NClientCommandList commandList)
		{
			// The four flags are passed as a positional array in this fixed order. Reordering them
			// changes which setting the client applies each value to.
			commandList.Add (new Nevron.ThinWeb.NClientCommand (
				ClientCommandNames.CreateDataZoomTool, 
				new object[] {
				m_bAllowXAxisZoom, 
				m_bAllowYAxisZoom,
				m_bHorizontalAscendingZoom, 
				m_bVerticalAscendingZoom
				}));
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Initializes the object's fields to their default values.
		/// </summary>
		private void Init ()
		{
			// Defaults are zoom on both axes, ascending-only zoom on the x axis alone, and no axis
			// reset on zoom-out.
			m_bAllowXAxisZoom = true;
			m_bAllowYAxisZoom = true;
			m_bHorizontalAscendingZoom = true;
			m_bVerticalAscendingZoom = false;
			m_zoomOutResetsAxes = false;
		}

		#endregion

		#region Fields

		private bool m_bAllowXAxisZoom;
		private bool m_bAllowYAxisZoom;

		private bool m_bHorizontalAscendingZoom;
		private bool m_bVerticalAscendingZoom;

		private bool m_zoomOutResetsAxes;

		/// <summary>
		/// Init does not set this field, so it stays null until a callback is assigned.
		/// </summary>
		private INDataZoomCallback m_dataZoomCallback;

		#endregion
	}
}
