/*
 * Builds the client commands for charts that pan with plain scrollbars instead of tiles. The
 * writer renders the control to a PNG, optionally adds the image map, and sends both as an instant
 * image under a new content area id. It then adds one horizontal or vertical scrollbar command per
 * enabled axis of every 2D Cartesian chart. AxisScrollbarState reads an axis's scrollbar bounds
 * and its view and total ranges in scale units, and turns them into the integer virtual length,
 * changes and initial position those commands carry. Its PhysicalToLogicalValue maps a scrollbar
 * position back to an axis value.
 */
using System;
using Nevron.GraphicsCore;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Internal class used during drag initialization
	/// </summary>
	internal class AxisScrollbarCommandWriter : ChartCommandWriterBase
	{
		internal AxisScrollbarCommandWriter(NThinChartControl control)
			: base(control)
		{
		}

		internal override void AppendCommands(ContentPanelDataList panelDataList, NClientCommandList commandList)
		{
			NSize size = m_Control.m_RenderViewPortSize;
			NChartServerSettings webSettings = m_Control.ServerSettings;

			// Add the image and image map
			string encodedImage = string.Empty;
			NPngImageFormat pngFormat = new NPngImageFormat();
			using (INImage image = m_Control.RenderToImage(pngFormat, m_Control.m_RenderViewPortSize, NResolution.ScreenResolution, false))
			{
				encodedImage = m_Control.EncodeImage(image, pngFormat);
			}
			string imageMapData = null;
			if (m_Control.Controller.m_ImageMapEnabled)
			{
				imageMapData = m_Control.GetImageMap();
			}

			// We'll need an ID when we initialize all content windows
			string contentAreaId = Guid.NewGuid().ToString();

			// Add the image and image map to the response.
			commandList.Add(new NClientCommand(ClientCommandNames.CreateInstantImage, new object[] { contentAreaId, size, encodedImage, imageMapData }));

			// For carth charts we add scrollbar commands for panning with the native scrollbar
			int panelCount = m_Control.Document.Charts.Count;
			for (int iPanel = 0; iPanel < panelCount; iPanel++)
			{
				NCartesianChart chart = m_Control.Document.Charts[iPanel] as NCartesianChart;
				// Non-Cartesian charts and 3D charts get no scrollbar commands.
				if (chart != null && !chart.Enable3D)
				{
					AddScrollbarCommands(chart, contentAreaId, commandList);
				}
			}
		}

		private void AddScrollbarCommands(NCartesianChart chart, string contentAreaId, NClientCommandList commandList)
		{
			int axesCount = chart.Axes.Count;
			string assemblyName = typeof(NThinWebControlLoadAssemblyType).Assembly.GetName().Name;
			string resourceBaseName = assemblyName;
			NCssSettings cssSettings = m_Control.ClientSettings.Css;
			for (int iAxis = 0; iAxis < axesCount; iAxis++)
			{
				NAxis axis = chart.Axes[iAxis] as NAxis;
				if (!axis.Enabled)
					continue;

				AxisScrollbarState axisInfo = new AxisScrollbarState(m_Control.m_View.Context, axis);

				switch (axis.Orientation)
				{
					// Axes with Auto orientation produce no scrollbar.
					case AxisOrientation.Auto:
						{
							break;
						}
					case AxisOrientation.Horizontal:
						{
							// The scrollbar id slot is an empty string here, whereas the tiled
							// writer passes a generated id.
							commandList.Add(new NClientCommand(ClientCommandNames.CreateHScrollbar,
								new object[] { 
									contentAreaId,
									"",
									axisInfo.m_ScrollbarBounds,
									cssSettings.ScrollbarBorderColor,
									cssSettings.ScrollbarFillColor,
									0,
									axisInfo.VirtualLength,
									axisInfo.SmallChange,
									axisInfo.LargeChange,
									axisInfo.InitialPosition,
									m_Control.ServiceUrl,
									m_Control.Document.Charts.IndexOf(chart),
									chart.Axes.IndexOf(axis),
									m_Control.GetAssetUrl(resourceBaseName, "Nevron.ThinWeb.Resources.Icons.Scrollbar.Scrollbar.png")
								}));
							break;
						}
					case AxisOrientation.Vertical:
						{
							commandList.Add(new NClientCommand(ClientCommandNames.CreateVScrollbar,
								new object[] { 
									contentAreaId,
									"",
									axisInfo.m_ScrollbarBounds,
									cssSettings.ScrollbarBorderColor,
									cssSettings.ScrollbarFillColor,
									0,
									axisInfo.VirtualLength,
									axisInfo.SmallChange,
									axisInfo.LargeChange,
									axisInfo.InitialPosition,
									m_Control.ServiceUrl,
									m_Control.Document.Charts.IndexOf(chart),
									chart.Axes.IndexOf(axis),
									m_Control.GetAssetUrl(resourceBaseName, "Nevron.ThinWeb.Resources.Icons.Scrollbar.Scrollbar.png")
								}));
							break;
						}
				}
			}
		}
	}

	/// <summary>
	/// Identifies a chart axis that is associated with a scrollbar
	/// </summary>
	internal class AxisScrollbarState
	{
		// Constructors
		public AxisScrollbarState(NChartRenderingContext context, NAxis axis)
		{
			m_Axis = axis;

			// Initialize scrollbar bounds
			axis.GetScrollbarBounds(context, ref m_ScrollbarBounds);

			// Get some horizontal shortcuts
			m_Horizontal = axis.Orientation == AxisOrientation.Horizontal;
			m_ViewRange = axis.Scale.ViewRange;
			// Both ranges are converted to scale units by the ruler before any ratios are taken.
			m_TotalRange = axis.m_ViewRange;

			m_ViewScaleRange = axis.Scale.Ruler.LogicalToScale(m_ViewRange);
			m_TotalScaleRange = axis.Scale.Ruler.LogicalToScale(m_TotalRange);
			// Ratio of total length to visible length: a total scale range of 0..1000 with a view
			// of 200..400 gives 1000 / 200 = 5. The begin factor is used below as a fraction of
			// the virtual length.
			m_ZoomFactor = m_TotalScaleRange.GetLength() / m_ViewScaleRange.GetLength();
			m_BeginValueFactor = m_TotalScaleRange.GetValueFactor(m_ViewScaleRange.Begin);
		}

		// Public Members
		public NAxis m_Axis;
		public NRange1DF m_ViewScaleRange;
		public NRange1DF m_TotalScaleRange;
		public bool m_Horizontal;
		public double m_ZoomFactor;
		public double m_BeginValueFactor;
		public NRange1DD m_ViewRange;
		public NRange1DD m_TotalRange;
		public NRectangleF m_ScrollbarBounds;

		// Internal Properties
		internal bool Inverted
		{
			get
			{
				// Read from the ruler on each access, so it follows the current invert setting.
				return m_Axis.m_Ruler.m_Invert;
			}
		}

		// Public Properties
		public int VirtualLength
		{
			get
			{
				// The scrollbar's length scaled by the zoom factor and truncated; zoom 5 on a
				// 300-pixel-wide horizontal scrollbar gives 1500.
				if (m_Horizontal)
					return (int)(m_ZoomFactor * m_ScrollbarBounds.Width);

				return (int)(m_ZoomFactor * m_ScrollbarBounds.Height);
			}
		}
		public int InitialPosition
		{
			get
			{
				// A normal horizontal axis starts at the begin factor's share of the virtual
				// length, 0.2 * 1500 = 300. Inverted, it is counted from the far end minus one
				// page: 1500 - 300 - 300 = 900. Vertical axes use the opposite formula in each
				// case.
				if (m_Horizontal)
				{
					if (Inverted)
						return VirtualLength - (int)(m_BeginValueFactor * VirtualLength) - LargeChange;

					return (int)(m_BeginValueFactor * VirtualLength);
				}

				if (Inverted)
					return (int)(m_BeginValueFactor * VirtualLength);

				return VirtualLength - (int)(m_BeginValueFactor * VirtualLength) - LargeChange;
			}
		}
		public int SmallChange
		{
			get
			{
				// One tenth of the scrollbar length, truncated; 300 pixels gives 30.
				if (m_Horizontal)
					return (int)(m_ScrollbarBounds.Width / 10);

				return (int)(m_ScrollbarBounds.Height / 10);
			}
		}
		public int LargeChange
		{
			get
			{
				// One full scrollbar length, which is also the page subtracted in InitialPosition.
				if (m_Horizontal)
					return (int)m_ScrollbarBounds.Width;

				return (int)m_ScrollbarBounds.Height;
			}
		}

		// Public Methods
		public double PhysicalToLogicalValue(int value)
		{
			// Inverts InitialPosition. The position's share of the virtual length is interpolated
			// across the total scale range, then converted to a logical value by the ruler. For a
			// normal horizontal axis, 300 / 1500 = 0.2 of 0..1000 gives 200.
			if (m_Horizontal)
			{
				if (Inverted)
				{
					// The mirrored cases add one page and interpolate from end toward begin: (900
					// + 300) / 1500 = 0.8, and 1000 + 0.8 * (0 - 1000) = 200, matching the
					// horizontal case.
					double factor = (value + LargeChange) / (double)VirtualLength;
					return m_Axis.Scale.Ruler.ScaleToLogical(m_TotalScaleRange.End + factor * (m_TotalScaleRange.Begin - m_TotalScaleRange.End));
				}
				else
				{
					double factor = value / (double)VirtualLength;
					return m_Axis.Scale.Ruler.ScaleToLogical(m_TotalScaleRange.Begin + factor * (m_TotalScaleRange.End - m_TotalScaleRange.Begin));
				}
			}
			else
			{
				if (Inverted)
				{
					double factor = value / (double)VirtualLength;
					return m_Axis.Scale.Ruler.ScaleToLogical(m_TotalScaleRange.Begin + factor * (m_TotalScaleRange.End - m_TotalScaleRange.Begin));
				}
				else
				{
					double factor = (value + LargeChange) / (double)VirtualLength;
					return m_Axis.Scale.Ruler.ScaleToLogical(m_TotalScaleRange.End + factor * (m_TotalScaleRange.Begin - m_TotalScaleRange.End));
				}
			}
		}
	}
}
