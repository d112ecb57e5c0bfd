using System;
using System.Drawing;
using System.IO;

using Nevron.GraphicsCore;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	#region Parameters

	/// <summary>
	/// The parameters of a chart request.
	/// </summary>
	internal class NParameterList : ParamList
	{
		/// <summary>
		/// The begin (X1, Y1) and end (X2, Y2) points of a drag.
		/// </summary>
		internal void AddDragPoints()
		{
			AddLineParams();
		}

		internal void GetDragPoints(out int x1, out int y1, out int x2, out int y2)
		{
			GetLineParams(out x1, out y1, out x2, out y2);
		}
	}

	internal class NStringParameter : PlainStringParam
	{
		public NStringParameter(string name)
			: base(name)
		{
		}
	}

	internal class NBoolParameter : BoolSetting
	{
		public NBoolParameter(string name)
			: base(name)
		{
		}
	}

	/// <summary>
	/// A coordinate sent as a float and read as a whole number.
	/// </summary>
	internal class NFloatParameter : IntSetting
	{
		public NFloatParameter(string name)
			: base(name)
		{
		}
	}

	#endregion

	#region Requests

	/// <summary>
	/// Base of the chart requests; the parameters come from CreateRequestCommands.
	/// </summary>
	internal abstract class TileRequestBase : ClientRequest
	{
		internal virtual NParameterList CreateRequestCommands()
		{
			return new NParameterList();
		}

		internal override ParamList CreateParamList()
		{
			return CreateRequestCommands();
		}

		internal NParameterList RequestParameters
		{
			get { return (NParameterList)paramList; }
		}
	}

	internal class TileRequestList : ClientRequestList
	{
	}

	/// <summary>
	/// Loads the state of the control with the given id before the tile requests that follow it.
	/// </summary>
	internal class StateTileRequest : LoadStateRequest
	{
		public StateTileRequest()
		{
		}

		public StateTileRequest(string id)
			: base(id)
		{
		}
	}

	/// <summary>
	/// Serves one tile of a sampled (tiled) area: the rectangle X, Y, Width, Height of the area of
	/// binding B in the rendered view.
	/// </summary>
	internal abstract class ChartTileRequest : TileRequestBase
	{
		internal override NParameterList CreateRequestCommands()
		{
			NParameterList list = base.CreateRequestCommands();
			list.Add(new IntSetting(BindingParameterName));
			list.AddRectangleParams();
			return list;
		}

		internal abstract NRectangleF GetAreaBounds(SampledTile binding);

		internal override void Process(NRequestContext context)
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
			chartControl.RecalcLayout();

			SampledTile[] bindings = chartControl.m_BindingManager.Bindings;
			int index = RequestParameters.GetInt(BindingParameterName);
			chartControl.Responses.Clear();
			if (index < 0 || index >= bindings.Length)
				return;

			NRectangle tile = RequestParameters.GetRectangle();
			NRectangle area = GetAreaBounds(bindings[index]).ToNRectangle();
			Rectangle crop = Rectangle.Intersect(
				new Rectangle(area.X + tile.X, area.Y + tile.Y, tile.Width, tile.Height),
				new Rectangle(0, 0, chartControl.ViewSize.Width, chartControl.ViewSize.Height));
			if (crop.Width <= 0 || crop.Height <= 0)
				return;

			NPngImageFormat format = new NPngImageFormat();
			using (NRasterImage view = (NRasterImage)chartControl.RenderToImage(format, chartControl.ViewSize, NResolution.ScreenResolution, true))
			using (NRasterImage image = new NRasterImage(view.Bitmap.Clone(crop, view.Bitmap.PixelFormat)))
			{
				ImageRequest.WriteImage(context, image, format);
			}
		}

		internal static string BindingParameterName = "B";
	}

	internal class PlotTileType : ChartTileRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override NRectangleF GetAreaBounds(SampledTile binding)
		{
			return binding.GetPlotInfo().m_PhysicalBounds;
		}

		internal static string m_Name = "PT";
	}

	internal class HorizontalAxisTileType : ChartTileRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override NRectangleF GetAreaBounds(SampledTile binding)
		{
			return binding.GetHorzBinding().m_PhysicalBounds;
		}

		internal static string m_Name = "HAT";
	}

	internal class VerticalAxisTileType : ChartTileRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override NRectangleF GetAreaBounds(SampledTile binding)
		{
			return binding.GetVertBinding().m_PhysicalBounds;
		}

		internal static string m_Name = "VAT";
	}

	/// <summary>
	/// Turns the 3D view of the active chart on or off (the toolbar's Toggle 3D).
	/// </summary>
	internal class ToggleChart3DRequest : TileRequestBase
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
			NChart chart = chartControl.Controller.GetActivePanel() as NChart;
			if (chart == null)
				return;

			chart.Enable3D = !chart.Enable3D;
			chartControl.Update();
		}

		internal static string m_Name = "T3D";
	}

	/// <summary>
	/// Turns the lighting of the active chart on or off (the toolbar's Toggle Lighting).
	/// </summary>
	internal class ToggleChartLightingRequest : TileRequestBase
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
			NChart chart = chartControl.Controller.GetActivePanel() as NChart;
			if (chart == null)
				return;

			chart.LightModel.EnableLighting = !chart.LightModel.EnableLighting;
			chartControl.Update();
		}

		internal static string m_Name = "TL";
	}

	#endregion

	#region SampledTile

	/// <summary>
	/// A sampled (tiled) plot area of a cartesian chart with its horizontal and vertical axis.
	/// </summary>
	internal class SampledTile : lIlIl1Il11
	{
		internal SampledTile(NDocument document, lIlIl1Il11 area)
		{
			lIIll1llIl = area.lIIll1llIl;
			m_PlotInfo = area.GetPlotInfo();
			m_HorzInfo = area.lIII111I1l();
			m_VertInfo = area.lIII111I11();
			m_Document = document;

			NRectangle plot = m_PlotInfo.m_PhysicalBounds.ToNRectangle();
			m_ScrollAreaSize = plot.Size;
		}

		internal int m_ChartIndex
		{
			get { return lIIll1llIl; }
		}

		internal NCartesianChart Chart
		{
			get { return (NCartesianChart)m_Document.Charts[m_ChartIndex]; }
		}

		internal NSampledAxisInfo GetHorzBinding()
		{
			return lIII111I1l();
		}

		internal NSampledAxisInfo GetVertBinding()
		{
			return lIII111I11();
		}

		internal NSampledAxisInfo GetXAxisInfo()
		{
			return GetHorzBinding();
		}

		internal NSampledAxisInfo GetYAxisInfo()
		{
			return GetVertBinding();
		}

		/// <summary>
		/// The view ranges of both axes moved by a drag from begin to end (in pixels).
		/// </summary>
		internal bool GetPanRanges(NPoint begin, NPoint end, ref NRange1DD xRange, ref NRange1DD yRange)
		{
			NAxis xAxis = GetXAxisInfo().m_Axis;
			NAxis yAxis = GetYAxisInfo().m_Axis;
			if (xAxis == null || yAxis == null)
				return false;

			xRange = Shift(xAxis, begin.X, end.X);
			yRange = Shift(yAxis, begin.Y, end.Y);
			return true;
		}

		/// <summary>
		/// The ranges selected by a drag from pt1 to pt2; the range changes when the drag goes in the
		/// ascending (zoom in) direction.
		/// </summary>
		internal NViewportD GetZoomViewport(NPointF pt1, NPointF pt2, double minXRange, double minYRange,
			bool horizontalAscending, bool verticalAscending, out bool chartRangeChanged)
		{
			NAxisRuler xRuler = GetXAxisInfo().m_Axis.Scale.Ruler;
			NAxisRuler yRuler = GetYAxisInfo().m_Axis.Scale.Ruler;

			NRange1DD xRange = new NRange1DD(xRuler.ScaleToLogical(Math.Min(pt1.X, pt2.X)), xRuler.ScaleToLogical(Math.Max(pt1.X, pt2.X)));
			NRange1DD yRange = new NRange1DD(yRuler.ScaleToLogical(Math.Max(pt1.Y, pt2.Y)), yRuler.ScaleToLogical(Math.Min(pt1.Y, pt2.Y)));

			chartRangeChanged = horizontalAscending ? pt2.X > pt1.X : pt2.X < pt1.X;
			if (verticalAscending ? pt2.Y < pt1.Y : pt2.Y > pt1.Y)
				chartRangeChanged = true;

			return new NViewportD(xRange, yRange);
		}

		private static NRange1DD Shift(NAxis axis, int from, int to)
		{
			NAxisRuler ruler = axis.Scale.Ruler;
			double delta = ruler.ScaleToLogical(from) - ruler.ScaleToLogical(to);
			NRange1DD view = axis.Scale.ViewRange;
			return new NRange1DD(view.Begin + delta, view.End + delta);
		}

		internal NSize m_ScrollAreaSize;
		private NDocument m_Document;
	}

	#endregion

	#region NPanAxes

	/// <summary>
	/// Pages two axes of a chart by the distance between two model points.
	/// </summary>
	internal class NPanAxes
	{
		internal NPanAxes(NCartesianChart chart, int xAxisId, int yAxisId)
		{
			m_XAxis = chart.Axis(xAxisId);
			m_YAxis = chart.Axis(yAxisId);
		}

		/// <summary>
		/// Moves the view so that the value under start comes under end.
		/// </summary>
		internal void ScrollAxes(NVector3DF end, NVector3DF start)
		{
			Scroll(m_XAxis, start.X - end.X);
			Scroll(m_YAxis, start.Y - end.Y);
		}

		private static void Scroll(NAxis axis, double delta)
		{
			if (axis == null)
				return;

			NRange1DD view = axis.Scale.ViewRange;
			axis.PagingView.SetRange(new NRange1DD(view.Begin + delta, view.End + delta), true);
		}

		private NAxis m_XAxis;
		private NAxis m_YAxis;
	}

	#endregion
}
