using System;
using System.Web;
using System.Web.UI;
using System.Drawing;

using Nevron.GraphicsCore;
using Nevron.ThinWeb;
using Nevron.Chart;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// <see cref="NToolAction"/> implementation for <see cref="NPanelDragTool"/>
	/// </summary>
	[System.Serializable]
	public class NTogglePanelDragToolAction : NToolAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NTogglePanelDragToolAction()
			:
			base(NTogglePanelDragToolAction.s_sDefaultTooltip)
		{
		}
		
		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to allow toggling only if the active panel is a dock panel that is not fill docked
		/// </summary>
		public override bool IsEnabled()
		{
			// The cast throws if the control is not an NThinChartControl. The "as" gives null when
			// no panel is active or the panel is not a dock panel, which disables the action.
			NDockPanel activeTarget = ((NThinChartControl)base.m_Control).Controller.GetActivePanel() as NDockPanel;

			if (activeTarget == null)
				return false;

			// Fill-docked panels are excluded, so dragging is offered only for panels with an
			// explicit dock position or none.
			return activeTarget.DockMode != PanelDockMode.Fill;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			// Shares its icon with the data pan action.
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.OffsetTool.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}
		
		/// <summary>
		/// NPanelDragTool type
		/// </summary>
		public override Type ToolType
		{
			get
			{ 
				return typeof(NPanelDragTool); 
			}
		}
		
		#endregion

		/// <summary>
		/// Passed to the base constructor as the tooltip.
		/// </summary>
		private static string s_sDefaultTooltip = "Toggle Panel Drag";
	}

	/// <summary>
	/// <see cref="NCheckAction"/> implementation for toggling the 3D mode.
	/// </summary>
	[System.Serializable]
	public class NToggleChart3DAction : NCheckAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleChart3DAction()
			:
			base(NToggleChart3DAction.s_sDefaultTooltip)
		{
		}
		
		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to return true as long as we have an active chart
		/// </summary>
		public override bool IsEnabled()
		{
			return GetActiveChart() != null;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.Toggle3D.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}
		
		/// <summary>
		/// Reflects the active chart's current 3D state, and is unchecked when no chart is active.
		/// </summary>
		public override bool IsChecked()
		{
			NChart chart = GetActiveChart();
			if (chart == null)
				return false;

			return chart.Enable3D;
		}

		/// <summary>
		/// Only emits client script that sends a toggle request. Enable3D is not changed here. The
		/// host variable is appended first because the statements below refer to "host".
		/// </summary>
		public override string GetScript()
		{
			NCodeWriter writer = base.m_Control.CodeWriter;

			writer.AppendHostVar(false, true);

			writer.AppendStatement("var request = NChartRequest.ToggleChart3DRequest()");
			writer.AppendStatement("host.ExecuteServiceRequest(request)");	

			return writer.Flush();
		}
		
		private NChart GetActiveChart()
		{
			return ((NThinChartControl)base.m_Control).Controller.GetActivePanel() as NChart;
		}
		
		#endregion
		
		private static string s_sDefaultTooltip = "Toggle 3D";
	}

	/// <summary>
	/// <see cref="NCheckAction"/> implementation for toggling chart lighting.
	/// </summary>
	[System.Serializable]
	public class NToggleChartLightingAction : NCheckAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleChartLightingAction()
			:
			base(NToggleChartLightingAction.s_sDefaultTooltip)
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to return true if the chart exists and Enable3D is true
		/// </summary>
		public override bool IsEnabled()
		{
			// Lighting applies only to 3D, so the action is disabled while the chart is 2D.
			NChart chart = GetActiveChart();
			if (chart == null)
				return false;

			return chart.Enable3D;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.ToggleLighting.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}

		public override bool IsChecked()
		{
			NChart chart = GetActiveChart();
			if (chart == null)
				return false;

			return chart.LightModel.EnableLighting;
		}

		/// <summary>
		/// Like the 3D action, this only emits the request script and leaves the lighting state on
		/// the server unchanged.
		/// </summary>
		public override string GetScript()
		{
			NCodeWriter writer = base.m_Control.CodeWriter;

			writer.AppendHostVar(false, true);

			writer.AppendStatement("var request = NChartRequest.ToggleChartLightingRequest()");
			writer.AppendStatement("host.ExecuteServiceRequest(request)");	

			return writer.Flush();
		}

		private NChart GetActiveChart()
		{
			return ((NThinChartControl)base.m_Control).Controller.GetActivePanel() as NChart;
		}

		#endregion

		private static string s_sDefaultTooltip = "Toggle Lighting";
	}

	/// <summary>
	/// <see cref="NToolAction"/> implementation for the various chart tools. All built
	/// in tool action implementations (such as <see cref="NToggleDataPanToolAction"/>,
	/// <see cref="NToggleDataZoomToolAction"/>, <see cref="NTogglePanelSelectorToolAction"/> and
	/// <see cref="NToggleTrackballToolAction"/> derive from this class.
	/// </summary>
	[System.Serializable]
	public abstract class NToggleChartToolAction : NToolAction
	{
		#region Construction

		/// <summary>
		/// Constructs the tool action with tooltip
		/// </summary>
		/// <param name="tooltip">The tooltip for the tool action</param>
		public NToggleChartToolAction(string tooltip)
			:
			base(tooltip)
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to return true as long as we have an active chart
		/// </summary>
		/// <returns>True if active chart exists</returns>
		public override bool IsEnabled()
		{
			// Derived actions that override this decide for themselves whether to call it. The
			// zoom, selector and trackball actions do not.
			return GetActiveChart() != null;
		}
		
		#endregion
		
		#region Implementation

		/// <summary>
		/// Returns the target chart or null
		/// </summary>
		protected NChart GetActiveChart()
		{
			return ((NThinChartControl)base.m_Control).Controller.GetActivePanel() as NChart;
		}

		#endregion
	}
	
	/// <summary>
	/// <see cref="NToggleChartToolAction"/> implementation for <see cref="NDataPanTool"/>
	/// </summary>
	[System.Serializable]
	public class NToggleDataPanToolAction : NToggleChartToolAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleDataPanToolAction()
			:
			base(NToggleDataPanToolAction.s_sDefaultTooltip)
		{
		}

		#endregion

		#region Overrides

		public override Type ToolType
		{
			get
			{ 
				return typeof(NDataPanTool); 
			}
		}

		/// <summary>
		/// Overriden to return true if the chart exists and an axis of the data pan tool has paging enabled
		/// </summary>
		public override bool IsEnabled()
		{
			// The base check rejects a missing chart. This override then adds the paging
			// requirement.
			if (!base.IsEnabled())
				return false;

			NChart chart = this.GetActiveChart();
			if (chart == null)
				return false;

			// The action stays disabled unless the controller has a data pan tool and at least one
			// of that tool's X or Y axes has paging enabled.
			NDataPanTool panTool = (NDataPanTool)base.m_Control.GetController().Tools.FindToolOfType(typeof(NDataPanTool));
			if (panTool == null)
				return false;

			return IsAxisPagingEnabled(chart, panTool.XAxisId) || IsAxisPagingEnabled(chart, panTool.YAxisId);
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.OffsetTool.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}

		internal static bool IsAxisPagingEnabled(NChart chart, int axisId)
		{
			// An axis without a paging view counts as not paged.
			NAxisPagingView view = chart.Axis(axisId).PagingView;

			if (view == null)
				return false;

			return view.Enabled;
		}

		#endregion

		private static string s_sDefaultTooltip = "Enable Data Pan";
	}

	/// <summary>
	/// <see cref="NToggleChartToolAction"/> implementation for <see cref="NDataZoomTool"/>
	/// </summary>
	[System.Serializable]
	public class NToggleDataZoomToolAction : NToggleChartToolAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleDataZoomToolAction()
			:
			base(NToggleDataZoomToolAction.s_sDefaultTooltip)
		{
			// The X and Y axis ids are set directly here. Use the two-argument constructor to
			// target other axes.
			m_XAxisId = 2;
			m_YAxisId = 0;
			m_MaxZoomFactor = m_DefaultMaxZoomFactor;
		}

		/// <summary>
		/// Constructs the zoom tool action with specific X and Y axes
		/// </summary>
		/// <param name="xAxisId"><see cref="XAxisId"/></param>
		/// <param name="yAxisId"><see cref="YAxisId"/></param>
		public NToggleDataZoomToolAction(int xAxisId, int yAxisId)
			:
			base(NToggleDataZoomToolAction.s_sDefaultTooltip)
		{
			m_XAxisId = xAxisId;
			m_YAxisId = yAxisId;
			m_MaxZoomFactor = m_DefaultMaxZoomFactor;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Gets or sets the X axis Id
		/// </summary>
		public int XAxisId
		{
			get
			{
				return m_XAxisId;
			}
			set
			{
				m_XAxisId = value;
			}
		}

		/// <summary>
		/// Gets or sets the Y axis Id
		/// </summary>
		public int YAxisId
		{
			get
			{
				return m_YAxisId;
			}
			set
			{
				m_YAxisId = value;
			}
		}
		
		/// <summary>
		/// Get or sets the max zoom factor. Default is 20.
		/// </summary>
		public double MaxZoomFactor
		{
			get
			{
				return m_MaxZoomFactor;
			}
			set
			{
				m_MaxZoomFactor = value;
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to enable the action only for cartesian charts
		/// </summary>
		public override bool IsEnabled()
		{
			// This replaces the base check: only cartesian charts qualify. A null active chart
			// also gives false, because "is" is false for null.
			return this.GetActiveChart() is NCartesianChart;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.ZoomTool.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}

		/// <summary>
		/// NDataZoomTool type
		/// </summary>
		public override System.Type ToolType
		{
			get
			{ 
				return typeof(NDataZoomTool); 
			}
		}
		
		#endregion

		#region Fields

		private int m_XAxisId;
		private int m_YAxisId;
		private double m_MaxZoomFactor;
		/// <summary>
		/// Field initializers run before constructor bodies, so both constructors see 20 here.
		/// </summary>
		private double m_DefaultMaxZoomFactor = 20d;

		#endregion

		private static string s_sDefaultTooltip = "Enable Data Zoom";
	}

	/// <summary>
	/// <see cref="NToggleChartToolAction"/> implementation for <see cref="NPanelSelectorTool"/>
	/// </summary>
	[System.Serializable]
	public class NTogglePanelSelectorToolAction : NToggleChartToolAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NTogglePanelSelectorToolAction()
			:
			base(NTogglePanelSelectorToolAction.s_sDefaultTooltip)
		{
		}

		#endregion
		
		#region Overrides

		/// <summary>
		/// Overriden to always return true
		/// </summary>
		public override bool IsEnabled()
		{
			// Unlike the base action, this stays enabled even when no chart is active.
			return true;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.SelectorTool.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}

		/// <summary>
		/// Returns the type of the tool supported
		/// </summary>
		public override Type ToolType
		{
			get
			{ 
				return typeof(NPanelSelectorTool); 
			}
		}

		#endregion

		private static string s_sDefaultTooltip = "Enable Panel Selector";
	}

	/// <summary>
	/// <see cref="NToggleChartToolAction"/> implementation for <see cref="NTrackballTool"/>
	/// </summary>
	[System.Serializable]
	public class NToggleTrackballToolAction : NToggleChartToolAction
	{
		#region Construction

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleTrackballToolAction()
			:
			base(NToggleTrackballToolAction.s_sDefaultTooltip)
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Overriden to return true if the chart exists and Enable3D is true
		/// </summary>
		public override bool IsEnabled()
		{
			NChart chart = this.GetActiveChart();
			if (chart == null)
				return false;

			// The trackball is offered only for charts in 3D mode.
			return chart.Enable3D;
		}

		/// <summary>
		/// Returns image for the tool
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string resName = "Nevron.Chart.ThinWeb.Resources.Icons.Toolbar.TrackballTool.png";

			return NResourceUtilities.GetImageFromResource(this.GetType(), resName);
		}

		/// <summary>
		/// NTrackballTool type
		/// </summary>
		public override System.Type ToolType
		{
			get
			{ 
				return typeof(NTrackballTool); 
			}
		}
		#endregion

		private static string s_sDefaultTooltip = "Enable Trackball";
	}
}
