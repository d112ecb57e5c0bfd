using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

using Nevron.Diagram;
using Nevron.GraphicsCore;
using Nevron.ThinWeb;
using Nevron.Reflection;

namespace Nevron.Diagram.ThinWeb
{
	#region NDiagramView

	/// <summary>
	/// Per-control view state. It holds the layout, the zoom and the window bounds computed on the
	/// server.
	/// </summary>
	[System.Serializable]
	public class NDiagramView : NNode
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NDiagramView()
		{
			m_Layout = CanvasLayout.Normal;
			m_ZoomFactor = 1f;
			// This is the zoom percent, kept separately from the zoom factor, which starts at 1.
			m_ZoomPercent = 90f;
			m_MinZoomFactor = 0.1f;
			m_MaxZoomFactor = 10f;
			m_WindowOrigin = new NPointF();
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the window origin
		/// </summary>
		public NPointF WindowOrigin
		{
			get
			{
				return m_WindowOrigin;
			}
			set
			{
				m_WindowOrigin = value;
			}
		}
		/// <summary>
		/// Gets or sets the layout of the view
		/// </summary>
		public CanvasLayout Layout
		{
			get
			{
				return m_Layout;
			}
			set
			{
				m_Layout = value;
			}
		}
		/// <summary>
		/// Gets or sets the zoom factor of the view
		/// </summary>
		public float ZoomFactor
		{
			get
			{
				return m_ZoomFactor;
			}
			set
			{
				m_ZoomFactor = value;

				// The value is clamped into the range [Min, Max]. With the defaults, 12 becomes 10
				// and 0.05 becomes 0.1. Changing the limits does not re-clamp the current value.
				if (m_ZoomFactor > m_MaxZoomFactor)
					m_ZoomFactor = m_MaxZoomFactor;
				else if (m_ZoomFactor < m_MinZoomFactor)
					m_ZoomFactor = m_MinZoomFactor;
			}
		}
		/// <summary>
		/// Gets or sets the zoom of the view in percent (at least 1%)
		/// </summary>
		public float ZoomPercent
		{
			get
			{
				return m_ZoomPercent;
			}
			set
			{
				// Values below 1 percent, including zero and negatives, are raised to 1.
				if (value < 1)
					value = 1;

				m_ZoomPercent = value;
			}
		}
		/// <summary>
		/// Gets or sets the minimum zoom factor of the view
		/// </summary>
		public float MinZoomFactor
		{
			get
			{
				return m_MinZoomFactor;
			}
			set
			{
				m_MinZoomFactor = value;
			}
		}
		/// <summary>
		/// Gets or sets the maximum zoom factor of the view
		/// </summary>
		public float MaxZoomFactor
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

		public NGlobalVisibility GlobalVisibility
		{
			get
			{
				return m_GlobalVisibility;
			}
			set
			{
				m_GlobalVisibility = value;
			}
		}
		/// <summary>
		/// Gets or sets the windows bounds (computed server side)
		/// </summary>
		public NRectangleF WindowBounds
		{
			get
			{
				return m_WindowBounds;
			}
			set
			{
				m_WindowBounds = value;
			}
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// This method queries the diagram document and sets the control's Width and Height according
		/// to the top level objects in the document.
		/// </summary>
		public void SizeToContent()
		{
			// Without a document the control size is left unchanged.
			if (m_Control.Document == null)
				return;

			m_Control.Document.SizeToContent();

			DiagramCanvas canvas = m_Control.GetDiagramCanvas();
			
			// The window scale converts document units to pixels. For example, a 500-wide document
			// at scale 2 with a 20 px control frame gives 1020 px.
			float deltaX = canvas.WindowScaleX;
			float deltaY = canvas.WindowScaleY;

			NSize size = m_Control.Processor.Css.ControlSize;
			m_Control.Width = new Unit((double)(m_Control.Document.Bounds.Width * deltaX + size.Width), UnitType.Pixel);
			m_Control.Height = new Unit((double)(m_Control.Document.Bounds.Height * deltaY + m_Control.Toolbar.Height + size.Height), UnitType.Pixel);
		}
		/// <summary>
		/// Maps a client view point to document coordinates. The coordinates of the point are not
		/// restricted to the canvas bounds, but rather to the window bounds to support overflow;
		/// i.e. the point can be outside the canvas but still be mapped to a valid
		/// document point.
		/// <para>
		/// The drawing contained in the window cannot be larger that 2 x 10^9 x 2 x 10^9 points.
		/// </para>
		/// </summary>
		public NPointF ClientViewToWindow(NPointF point)
		{
			// The point is made relative to the window, then clamped into it. For example, with
			// the window at X = 100 and width 300, X = 450 gives 300.
			point.X = point.X - m_WindowBounds.X;
			point.Y = point.Y - m_WindowBounds.Y;

			if (point.X < 0)
			{
				point.X = 0;
			}
			else if (point.X > m_WindowBounds.Width)
			{
				point.X = m_WindowBounds.Width;
			}

			if (point.Y < 0)
			{
				point.Y = 0;
			}
			else if (point.Y > m_WindowBounds.Height)
			{
				point.Y = m_WindowBounds.Height;
			}

			return point;
		}
		
		#endregion
		
		#region Protected Overrides

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UpdateReferences(INReferenceProvider provider)
		{
			base.UpdateReferences (provider);

			// A null provider detaches the view from its control.
			if (provider == null)
			{
				m_Control = null;
				return;
			}

			m_Control = (NThinDiagramControl)provider.ProvideReference(typeof(NThinDiagramControl));
		}
		#endregion

		#region Fields
		
		private NRectangleF m_WindowBounds;
		private NGlobalVisibility m_GlobalVisibility;
		
		private NPointF m_WindowOrigin;
		private CanvasLayout m_Layout;
		private float m_ZoomFactor;
		private float m_MinZoomFactor;
		private float m_ZoomPercent;
		private float m_MaxZoomFactor;

		[NonSerialized]
		[NReferenceField]
		private NThinDiagramControl m_Control;
		
		#endregion
	}

	#endregion
}
