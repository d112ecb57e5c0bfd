using System;

using Nevron.ThinWeb;

namespace Nevron.Diagram.ThinWeb
{
	#region NTogglePanAction

	/// <summary>
	/// Toolbar action that switches the control to the pan tool. The base receives the caption
	/// "Enable Panning".
	/// </summary>
	[System.Serializable]
	public class NTogglePanToolAction : NToolAction
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NTogglePanToolAction()
			: base("Enable Panning")
        {
        }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns the type of the tool this action works with
		/// </summary>
		public override Type ToolType
		{
			get
			{
				// The action is tied to its tool only through this type, so it must name the pan
				// tool class exactly.
				return typeof(NPanTool);
			}
		}
		/// <summary>
		/// Returns the image associated with the control action
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			// The name is an embedded manifest resource name. It must match the namespace prefix,
			// folder path and case exactly, or no image is found.
			string path = "Nevron.Diagram.ThinWeb.Resources.Icons.Toolbar.PanTool.png";

			return ImageResourceLoader.GetImageFromResource(GetType(), path);
		}

		#endregion
	}

	#endregion

	#region NToggleRectZoomToolAction

	/// <summary>
	/// Toolbar action that switches the control to the rectangle zoom tool. The base receives the
	/// caption "Enable Rect Zoom".
	/// </summary>
	[System.Serializable]
	public class NToggleRectZoomToolAction : NToolAction
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NToggleRectZoomToolAction()
			: base("Enable Rect Zoom")
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Returns the type of the tool this action works with
		/// </summary>
		public override Type ToolType
		{
			get
			{
				return typeof(NRectZoomTool);
			}
		}
		/// <summary>
		/// Returns the image associated with the control action
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			// Embedded resource name. It must match the manifest name exactly, including case.
			string path = "Nevron.Diagram.ThinWeb.Resources.Icons.Toolbar.RectZoomTool.png";

			return ImageResourceLoader.GetImageFromResource(GetType(), path);
		}

		#endregion
	}

	#endregion

	#region NToggleViewLayoutAction

	/// <summary>
	/// Checkable action that applies one canvas layout. It shows as checked while the view's
	/// current layout equals the layout it was built with.
	/// </summary>
	[System.Serializable]
	public class NToggleViewLayoutAction : NCheckAction
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public NToggleViewLayoutAction()
			: base(NSystem.InsertSpacesBeforeUppers(CanvasLayout.Normal.ToString()) + " View")
		{
			// The caption comes from the enum name. For example, StretchToWidth gives "Stretch To
			// Width View". The default constructor always resets zoom when the layout is applied.
			this.m_Layout = CanvasLayout.Normal;
			this.m_ResetZoom = true;
		}
		/// <summary>
		/// Constructor overload
		/// </summary>
		/// <param name="layout"></param>
		public NToggleViewLayoutAction(CanvasLayout layout)
			: base(NSystem.InsertSpacesBeforeUppers(layout.ToString()) + " View")
		{
			// The caption is derived from the layout's enum name, and zoom is always reset.
			this.m_Layout = layout;
			this.m_ResetZoom = true;
		}
		/// <summary>
		/// Constructor overload
		/// </summary>
		/// <param name="layout"></param>
		/// <param name="resetZoom"></param>
		/// <param name="tooltip"></param>
		public NToggleViewLayoutAction(CanvasLayout layout, bool resetZoom, string tooltip)
			: base(tooltip)
		{
			// With this overload the caller supplies the caption and decides whether the zoom is
			// reset.
			this.m_Layout = layout;
			this.m_ResetZoom = resetZoom;
		}

		#endregion

		#region Overrides

		public override bool IsEnabled()
		{
			// Enabled only while the zoom factor is below 10, which is also the view's default
			// maximum zoom factor.
			return ((NThinDiagramControl)m_Control).View.ZoomFactor < 10f;
		}
		/// <summary>
		/// Returns true if the action is checked, false otherwise.
		/// </summary>
		/// <returns></returns>
		public override bool IsChecked()
		{
			// Reads the server-side view state, so the check mark follows layouts set by any
			// request, not only by this action.
			return ((NThinDiagramControl)m_Control).View.Layout == m_Layout;
		}
		/// <summary>
		/// Returns the image associated with this action
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string path = "Nevron.Diagram.ThinWeb.Resources.Icons.Toolbar.";
			// Each CanvasLayout value needs its own case and icon file name here.
			switch (m_Layout)
			{
				case CanvasLayout.Normal:
					path += @"NormalLayout.png";
					break;
				case CanvasLayout.Fit:
					path += @"FitLayout.png";
					break;
				case CanvasLayout.Stretch:
					path += @"StretchLayout.png";
					break;
				case CanvasLayout.StretchToWidth:
					path += @"StretchToWidthLayout.png";
					break;
				case CanvasLayout.StretchToHeight:
					path += @"StretchToHeightLayout.png";
					break;
			}

			return ImageResourceLoader.GetImageFromResource(GetType(), path);
		}
		/// <summary>
		/// Returns a script for the action
		/// </summary>
		/// <returns></returns>
		public override string GetScript()
		{
			// The script is assembled on the control's shared processor. Flush returns the
			// statements accumulated since the last flush.
			ScriptBuilder sb = m_Control.m_Processor;
			sb.AppendHostVar(false, true);
			// The layout goes to the client as its integer value. The client request must use the
			// same enum numbering.
			sb.AppendFormatted("host.ExecuteServiceRequest(NDiagramRequest.GetSetLayoutRequest(",
				new object[] { (int)m_Layout, m_ResetZoom }, "))");

			return sb.Flush();
		}

		#endregion

		#region Fields

		private CanvasLayout m_Layout;
		private bool m_ResetZoom;

		#endregion
	}
	#endregion

	#region NZoomInAction

	/// <summary>
	/// Toolbar action that sends a zoom-in request to the server.
	/// </summary>
	[System.Serializable]
	public class NZoomInAction : NAction
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NZoomInAction()
			: base("Zoom In")
        {
        }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns true if the action is enabled, false otherwise.
		/// </summary>
		/// <returns></returns>
		public override bool IsEnabled()
		{
			// Zoom in is offered only while the zoom factor is below 10.
			return ((NThinDiagramControl)m_Control).View.ZoomFactor < 10f;
		}
		/// <summary>
		/// Returns the image associated with this action
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string path = "Nevron.Diagram.ThinWeb.Resources.Icons.Toolbar.ZoomIn.png";

			return ImageResourceLoader.GetImageFromResource(GetType(), path);
		}
		/// <summary>
		/// Returns a script for the action
		/// </summary>
		/// <returns></returns>
		public override string GetScript()
		{
			ScriptBuilder sb = m_Control.m_Processor;
			sb.AppendHostVar(false, true);
			sb.AppendStatement("host.ExecuteServiceRequest(NDiagramRequest.GetZoomInRequest())");

			return sb.Flush();
		}

		#endregion
	}

	#endregion

	#region NZoomOutAction

	/// <summary>
	/// Toolbar action that sends a zoom-out request to the server.
	/// </summary>
	[System.Serializable]
	public class NZoomOutAction : NAction
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NZoomOutAction()
			: base("Zoom Out")
        {
        }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns true if the action is enabled, false otherwise.
		/// </summary>
		/// <returns></returns>
		public override bool IsEnabled()
		{
			// Zoom out is offered only while the zoom factor is above 1, so it stays disabled at
			// any factor of 1 or less.
			return ((NThinDiagramControl)m_Control).View.ZoomFactor > 1f;
		}
		/// <summary>
		/// Returns the image associated with this action
		/// </summary>
		public override System.Drawing.Bitmap GetImage()
		{
			string path = "Nevron.Diagram.ThinWeb.Resources.Icons.Toolbar.ZoomOut.png";

			return ImageResourceLoader.GetImageFromResource(GetType(), path);
		}
		/// <summary>
		/// Returns a script for the action
		/// </summary>
		/// <returns></returns>
		public override string GetScript()
		{
			ScriptBuilder sb = m_Control.m_Processor;
			sb.AppendHostVar(false, true);
			sb.AppendStatement("host.ExecuteServiceRequest(NDiagramRequest.GetZoomOutRequest())");

			return sb.Flush();
		}

		#endregion
	}

	#endregion
}
