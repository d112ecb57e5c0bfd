/*
 * Server-side handlers for interactive requests from the thin web chart client. Each handler is a
 * TileRequestBase with a short Name, declares its parameters in CreateRequestCommands, and applies
 * them to the NThinChartControl in Process. The handlers find their tool by type and still run
 * when it is missing, and they fire that tool's callbacks only after a change has been applied.
 * The panel drag, non-sampled pan and trackball requests first reload the document from a state
 * entry and apply the whole begin-to-end drag to it. The undo-record and restore requests move
 * documents between Document and DocumentSnapshot.
 */
using Nevron.ThinWeb;
using Nevron.Chart;
using System.Collections.Generic;
using System;
using System.Web;
using Nevron.GraphicsCore;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Moves the active dock panel by the pixel distance between the two drag points.
	/// </summary>
	internal class PanelDragRequest : TileRequestBase
    {
        #region Constructors

        public PanelDragRequest()
		{
		}

		#endregion

        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
		internal override NParameterList CreateRequestCommands()
		{
            NParameterList list = base.CreateRequestCommands();

            list.AddDragPoints();
            list.Add(new NBoolParameter(EndDragParameterName));

            return list;
		}
		internal override void Process( NRequestContext context )
		{
			int x1, y1, x2, y2;
			RequestParameters.GetDragPoints( out x1, out y1, out x2, out y2 );

			bool bEndPanelDrag = RequestParameters.GetBool( EndDragParameterName );

			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
			NPointF begin = new NPointF( x1, y1 );
			NPointF end = new NPointF( x2, y2 );

            // The offset below is applied to the document read from this state entry, not to the
            // document the control held when the request arrived. The whole begin-to-end delta is
            // used each time.
            NStateEntry snapshotEntry = chartControl.StateEntries.Find( "l1lIIII1lIl" );
			NDocument doc = (NDocument)snapshotEntry.GetObject( chartControl );
			snapshotEntry.Changed = false;
			chartControl.Document = doc;

            // Jitter is switched off only on intermediate drag steps. The final request, with
            // EndDrag set, keeps the document's own jitter setting.
            if (!bEndPanelDrag)
                chartControl.Document.Settings.JitterMode = JitterMode.None;

            // No further work is done when there is no active panel or it is not an NDockPanel,
            // and no callback fires.
            NDockPanel panel = chartControl.Controller.GetActivePanel() as NDockPanel;

            if (panel == null)
                return ;

			// The panel's starting location is kept so the code can tell whether Offset actually
			// moved it. That check decides whether the move callback runs and the view is redrawn.
			NPointL oldPos = panel.Location;

			// A temporary raster view at the control's size and screen resolution is laid out so
			// that Offset can resolve the pixel lengths through its context. The using block
			// disposes the view afterwards.
			using (NChartRasterView view = new NChartRasterView( chartControl.Document, chartControl.ViewSize, NResolution.ScreenResolution ))
			{
				view.RecalcLayout();

				// For example, a drag from (10,20) to (40,15) gives an offset of 30 pixels in X
				// and -5 pixels in Y.
				float fDX = end.X - begin.X;
				float fDY = end.Y - begin.Y;
				panel.Offset(view.Context, new NPointL(new NLength(fDX, NGraphicsUnit.Pixel), new NLength(fDY, NGraphicsUnit.Pixel)));
			}

			NPanelDragTool tool = (NPanelDragTool)chartControl.Controller.Tools.FindToolOfType( typeof(NPanelDragTool) );

			if (!oldPos.Equals( panel.Location ))
			{
				if ( (tool != null) && (tool.panelDragCallback != null) )
					tool.panelDragCallback.OnPanelLocationChanged( chartControl, panel, oldPos, panel.Location );

				chartControl.UpdateView();
			}

			// The end-drag callback runs on the final request even when the panel did not move.
			if ( bEndPanelDrag && (tool != null) && (tool.endDragCallback != null) )
				tool.endDragCallback.OnEndDrag( chartControl, panel );
		}
		#endregion
        #region Fields

        internal static string EndDragParameterName = "EndDrag";
        internal static string m_Name = "PD";

        #endregion
    }
    /// <summary>
    /// Starts an indicator drag. It stores a deep clone of the document as DocumentSnapshot and
    /// records on the tool which indicator the later IndicatorDragRequest calls should move.
    /// </summary>
    internal class BeginIndicatorDragRequest : TileRequestBase
    {
        #region Constructors

        public BeginIndicatorDragRequest()
		{
		}

		#endregion
        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
		internal override NParameterList CreateRequestCommands()
		{
			NParameterList list = base.CreateRequestCommands();

			list.Add( new NStringParameter( IndicatorGuidParameterName ) );

			return list;
		}
        internal override void Process(NRequestContext context)
        {
            NThinChartControl chartControl = (NThinChartControl)context.m_Control;
            chartControl.DocumentSnapshot = chartControl.Document.DeepClone();

            NIndicatorDragTool tool = (NIndicatorDragTool)chartControl.Controller.Tools.FindToolOfType(typeof(NIndicatorDragTool));

            if (tool != null)
            {
                try
                {
                    // A missing or malformed id string makes the Guid constructor throw. The catch
                    // stores Guid.Empty, so the request still completes.
                    Guid uniqueId = new Guid(RequestParameters.GetString(IndicatorGuidParameterName));
                    tool.dragId = uniqueId;
                }
                catch (Exception)
                {
                    tool.dragId = Guid.Empty;
                }

                // Clears the remembered in-range value. Until a pointer position maps inside the
                // axis range, IndicatorDragRequest will not snap out-of-range positions to a range
                // end.
                tool.m_LastInRangeValue = 0;
                tool.m_LastInRangeValueValid = false;
            }

            // Drops any client commands already queued and makes sure the indicator controller
            // writer is part of the response.
            chartControl.ClientCommands.Clear();
            chartControl.ClientCommands.EnsureHasResponseOfType(typeof(NIndicatorControllerWriter));
        }
        #endregion
        #region Fields

        internal static string IndicatorGuidParameterName = "IG";
        internal static string m_Name = "BID";

        #endregion
    }

    /// <summary>
    /// Takes a deep clone of the current document as DocumentSnapshot so that EndUndoRecordRequest
    /// can restore it later. It resets the client commands the same way BeginIndicatorDragRequest
    /// does.
    /// </summary>
    internal class BeginUndoRecordRequest : TileRequestBase
    {
        #region Constructors

        public BeginUndoRecordRequest()
		{
		}

		#endregion

        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
        internal override void Process(NRequestContext context)
        {
            NThinChartControl chartControl = (NThinChartControl)context.m_Control;
            chartControl.DocumentSnapshot = chartControl.Document.DeepClone();

            chartControl.ClientCommands.Clear();
            chartControl.ClientCommands.EnsureHasResponseOfType(typeof(NIndicatorControllerWriter));
        }
        #endregion

        #region Fields

        internal static string m_Name = "BUR";

        #endregion
    }

    /// <summary>
    /// Pans the axes of the active chart. It uses the sampled tile's own range calculation when the
    /// chart has a sampled tile, and otherwise a view-to-model transformation.
    /// </summary>
    internal class DataPanRequest : TileRequestBase
    {
        #region Constructors

        public DataPanRequest()
		{
		}

		#endregion

        #region Overrides

        internal override NParameterList CreateRequestCommands()
		{
            NParameterList list = base.CreateRequestCommands();

            list.AddDragPoints();
            list.Add(new NBoolParameter(EndDragParameterName));

            return list;
		}

		internal override string Name
		{
			get { return m_Name; }
		}
		internal override void Process( NRequestContext context )
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;

			int x1, y1, x2, y2;
			RequestParameters.GetDragPoints( out x1, out y1, out x2, out y2 );

			bool bEndPanelDrag = RequestParameters.GetBool( EndDragParameterName );

			NPoint pt1 = new NPoint( x1, y1 );
			NPoint pt2 = new NPoint( x2, y2 );

            // GetActiveChartIndex returns -1 when there is no active Cartesian chart. Both the -1
            // case and a null tile lead to the Pan path.
            SampledTile server = chartControl.GetSampledTile(chartControl.GetActiveChartIndex());

			if ( server == null )
				Pan( chartControl, pt1, pt2, bEndPanelDrag );
			else
				PanSampledTile( chartControl, server, pt1, pt2 );

			// This command is added after either pan path, including when that path returned
			// early.
			chartControl.AddClientCommand( new NClientCommand( ClientCommandNames.UnfreezeScrollbars ) );
		}
		#endregion
		#region Implementation

		/// <summary>
		/// Panning with a sampled tile: the tile computes the new X and Y ranges from the two pixel
		/// points. When it reports failure, the axes stay unchanged and the callback does not run.
		/// </summary>
		private void PanSampledTile( NThinChartControl chartControl, SampledTile server, NPoint begin, NPoint end )
		{
			NRange1DD xRange = default(NRange1DD);
			NRange1DD yRange = default(NRange1DD);

			if ( !server.GetPanRanges( begin, end, ref xRange, ref yRange ) )
				return;

			NCartesianChart chart = chartControl.GetActiveCartesianChart();

			chartControl.RecalcLayout();

			// The axes come from the ids in the tile's axis info, not from the tool's XAxisId and
			// YAxisId.
			NAxis xAxis = chart.Axis( server.GetXAxisInfo().m_Axis.AxisId );
			NAxis yAxis = chart.Axis( server.GetYAxisInfo().m_Axis.AxisId );

			xAxis.PagingView.SetRange( xRange, true );
			yAxis.PagingView.SetRange( yRange, true );

			chartControl.ClientCommands.EnsureHasResponseOfType( typeof(NIndicatorControllerWriter) );

			NDataPanTool tool = (NDataPanTool)chartControl.Controller.Tools.FindToolOfType( typeof(NDataPanTool) );

			if ( (tool != null) && (tool.DataPanCallback != null) )
				tool.DataPanCallback.OnDataPan( chartControl, chart, xAxis, yAxis );
		}

		/// <summary>
		/// Non-sampled pan: reloads the document, converts both drag points to model coordinates,
		/// and scrolls the chosen axis pair by the difference.
		/// </summary>
		private void Pan( NThinChartControl chartControl, NPoint begin, NPoint end, bool bEndPanelDrag )
		{
			NDataPanTool tool = (NDataPanTool)chartControl.Controller.Tools.FindToolOfType( typeof(NDataPanTool) );

			int xAxisId;
			int yAxisId;

			// The tool's axis ids are used only when the tool exists and is enabled. Otherwise the
			// same defaults as NChartPlotTool's parameterless constructor apply.
			if ( (tool != null) && tool.Enabled )
			{
				xAxisId = tool.XAxisId;
				yAxisId = tool.YAxisId;
			}
			else
			{
				xAxisId = 2;
				yAxisId = 0;
			}

            NStateEntry snapshotEntry = chartControl.StateEntries.Find("l1lIIII1lIl");
            NDocument doc = (NDocument)snapshotEntry.GetObject(chartControl);
            snapshotEntry.Changed = false;
            chartControl.Document = doc;

            if (!bEndPanelDrag)
                chartControl.Document.Settings.JitterMode = JitterMode.None;

            // Layout must be recalculated after the document swap, because the transformation
            // below is built from ChartView.Context.
            chartControl.RecalcLayout();

			NCartesianChart chart = chartControl.GetActiveCartesianChart();

            NViewToModel2DTransformation viewToModelTransform = new NViewToModel2DTransformation(chartControl.ChartView.Context, chart, xAxisId, yAxisId);

            NVector3DF startModel = default(NVector3DF);
			// If either point cannot be mapped into model space, the method returns without a
			// callback or a view update. The document has already been replaced and jitter
			// switched off by then.
			if (!viewToModelTransform.Transform(begin.ToNPointF(), ref startModel))
				return;

            NVector3DF endModel = default(NVector3DF);
            if (!viewToModelTransform.Transform(end.ToNPointF(), ref endModel))
                return;

            NAxis xAxis = chart.Axis(xAxisId);
			NAxis yAxis = chart.Axis(yAxisId);

			NPanAxes panAxes = new NPanAxes(chart, xAxisId, yAxisId);
            panAxes.ScrollAxes(endModel, startModel);

			if ( (tool != null) && (tool.DataPanCallback != null) )
				tool.DataPanCallback.OnDataPan( chartControl, chart, xAxis, yAxis );

            chartControl.UpdateView();
		}

		#endregion

        #region Fields

        internal static string EndDragParameterName = "EndDrag";
        internal static string m_Name = "DP";

        #endregion
    }

    /// <summary>
    /// Zooms the active Cartesian chart to the rectangle between the drag points. The AX and AY
    /// flags choose whether the X range, the Y range or both are zoomed.
    /// </summary>
    internal class DataZoomRequest : TileRequestBase
    {
        #region Constructors

        public DataZoomRequest()
		{
		}

		#endregion
        #region Overrides

        internal override NParameterList CreateRequestCommands()
		{
			NParameterList list = base.CreateRequestCommands();

            list.AddDragPoints();
            list.Add(new NBoolParameter(ZoomXParameterName));
            list.Add(new NBoolParameter(ZoomYParameterName));

			return list;
		}
		internal override string Name
		{
			get { return m_Name; }
		}
		internal override void Process( NRequestContext context )
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
            // With no active Cartesian chart, nothing is zoomed and no callback runs.
            NCartesianChart chart = chartControl.GetActiveCartesianChart();

			if ( chart == null )
				return ;

			int x1, y1, x2, y2;
			RequestParameters.GetDragPoints( out x1, out y1, out x2, out y2 );

			bool bXValueZoomed = RequestParameters.GetBool( ZoomXParameterName );
			bool bYValueZoomed = RequestParameters.GetBool( ZoomYParameterName );

			NPointF pt1 = new NPointF( x1, y1 );
			NPointF pt2 = new NPointF( x2, y2 );

            SampledTile server = chartControl.GetSampledTile(chart);

            if (server == null)
                Zoom(chartControl, chart, pt1, pt2, bXValueZoomed, bYValueZoomed);
            else
                ZoomEx(chartControl, chart, server, pt1, pt2, bXValueZoomed, bYValueZoomed);

            // The callback fires after either path, even when nothing changed. It receives the
            // axes named by the tool's ids, which ZoomEx itself does not use.
            NDataZoomTool tool = (NDataZoomTool)chartControl.Controller.Tools.FindToolOfType(typeof(NDataZoomTool));

            if ((tool != null) && (tool.DataZoomCallback != null))
                tool.DataZoomCallback.OnDataZoom(chartControl, chart, chart.Axis(tool.XAxisId), chart.Axes.GetAxis(tool.YAxisId));
		}
		#endregion
		#region Implementation

		/// <summary>
		/// Zooming with a sampled tile: the tile turns the two points into a viewport, using the
		/// server's minimum zoom ranges and the ascending-zoom flags. Each selected axis's paging
		/// view is then zoomed to that viewport's range.
		/// </summary>
		private void ZoomEx( NThinChartControl chartControl, NCartesianChart chart, SampledTile server, NPointF pt1, NPointF pt2, bool bXValueZoomed, bool bYValueZoomed )
		{
            chartControl.RecalcLayout();

			NChartServerSettings settings = chartControl.ServerSettings;

            NDataZoomTool tool = (NDataZoomTool)chartControl.Controller.Tools.FindToolOfType(typeof(NDataZoomTool));
			// Axes are reset instead of zoomed when there is no tool or the tool's
			// ZoomOutResetsAxes is set.
			bool bResetDisabledRangeSelectionRange = tool == null || tool.ZoomOutResetsAxes;
			// Without a tool, the ascending zoom flags come from a default range selection.
			NRangeSelection defaultSel = settings.CreateRangeSelection();
			bool bChartRangeChanged;
			NViewportD r = server.GetZoomViewport(	pt1, 
												pt2, 
												settings.MinZoomXRange,
												settings.MinZoomYRange,
												tool != null ? tool.HorizontalAscendingZoom : defaultSel.HorizontalAscendingZoom, 
												tool != null ? tool.VerticalAscendingZoom : defaultSel.VerticalAscendingZoom,
                                                out bChartRangeChanged);

			if ( bXValueZoomed )
			{
				NAxisPagingView view = chart.Axis( server.GetXAxisInfo().m_Axis.AxisId ).PagingView;

				// When the reset rule applies and the tile reports no range change, the paging
				// view is disabled instead of zoomed in. For example, with no tool and an
				// unchanged range, Enabled becomes false.
				if (bResetDisabledRangeSelectionRange && !bChartRangeChanged)
					view.Enabled = false;
				else
					view.ZoomIn( r.XRange, chartControl.ServerSettings.MinZoomXRange );
			}

			if ( bYValueZoomed )
			{
				NAxisPagingView view = chart.Axis( server.GetYAxisInfo().m_Axis.AxisId ).PagingView;

				if (bResetDisabledRangeSelectionRange && !bChartRangeChanged)
					view.Enabled = false;
				else
					view.ZoomIn( r.YRange, chartControl.ServerSettings.MinZoomYRange );
			}

			chartControl.Update();
		}
		
		/// <summary>
		/// Zooming without a sampled tile: a temporary range selection is added to the chart,
		/// filled from the view points, used to zoom in or out, and then removed again.
		/// </summary>
		private void Zoom( NThinChartControl chartControl, NCartesianChart chart, NPointF pt1, NPointF pt2, bool bXValueZoomed, bool bYValueZoomed )
		{
            NRangeSelection sel = chartControl.ServerSettings.CreateRangeSelection();
			// If x or y is not zoomed use min max snapper
			if ( !bXValueZoomed )
				sel.HorizontalValueSnapper = new NAxisRulerMinMaxSnapper();

			if ( !bYValueZoomed )
				sel.VerticalValueSnapper = new NAxisRulerMinMaxSnapper();

			NDataZoomTool tool = (NDataZoomTool)chartControl.Controller.Tools.FindToolOfType( typeof(NDataZoomTool) );

            // The tool's axis ids are applied only when the tool is enabled, but its
            // ascending-zoom flags are copied whenever the tool exists.
            if ( tool != null && tool.Enabled )
            {
				sel.HorizontalAxisId = tool.XAxisId;
				sel.VerticalAxisId = tool.YAxisId;
			}

			if ( tool != null )
			{
				sel.HorizontalAscendingZoom = tool.HorizontalAscendingZoom;
				sel.VerticalAscendingZoom = tool.VerticalAscendingZoom;
			}

			// The selection is added before the layout recalculation and before
			// SetRangeFromViewPoints. It is removed after the zoom, so it does not stay in the
			// chart.
			chart.RangeSelections.Add( sel );

            chartControl.RecalcLayout();

            sel.SetRangeFromViewPoints(chartControl.ChartView.Context, pt1, pt2);
            if (tool != null)
                sel.ZoomOutResetsAxis = tool.ZoomOutResetsAxes;

            // IsZoomIn decides the direction from the selected range, so the same request can zoom
            // either in or out.
            if (sel.IsZoomIn())
                sel.ZoomIn();
            else
                sel.ZoomOut();

			chart.RangeSelections.Remove( sel );

			chartControl.Update();
		}
		#endregion
		#region Fields

		internal static string ZoomXParameterName = "AX";
		internal static string ZoomYParameterName = "AY";
		internal static string m_Name = "DZ";

		#endregion
	}
    /// <summary>
    /// Ends an undo record by making DocumentSnapshot the control's document again and clearing the
    /// snapshot. The client commands are reset as in the begin request.
    /// </summary>
    internal class EndUndoRecordRequest : TileRequestBase
    {
        #region Constructors

        public EndUndoRecordRequest()
		{
		}

		#endregion

        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
        internal override void Process(NRequestContext context)
        {
            NThinChartControl chartControl = (NThinChartControl)context.m_Control;
            chartControl.Document = chartControl.DocumentSnapshot;
            chartControl.DocumentSnapshot = null;

            chartControl.ClientCommands.Clear();
            chartControl.ClientCommands.EnsureHasResponseOfType(typeof(NIndicatorControllerWriter));
        }
        #endregion

        #region Fields

        internal static string m_Name = "EUR";
        #endregion
    }
    /// <summary>
    /// Moves the indicator chosen by BeginIndicatorDragRequest to the value under the pointer.
    /// </summary>
    internal class IndicatorDragRequest : TileRequestBase
    {
        #region Constructors

        public IndicatorDragRequest()
		{
		}

		#endregion
        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
		internal override NParameterList CreateRequestCommands()
		{
			NParameterList list = base.CreateRequestCommands();

			list.Add( new NFloatParameter( IndicatorXParameterName ) );
			list.Add( new NFloatParameter( IndicatorYParameterName ) );
			list.Add( new NBoolParameter( EndDragParameterName ) );

			return list;
		}
		internal override void Process( NRequestContext context )
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;

			int x = RequestParameters.GetInt( IndicatorXParameterName );
			int y = RequestParameters.GetInt( IndicatorYParameterName );

			bool bEndPanelDrag = RequestParameters.GetBool( EndDragParameterName );

			NPointF pt = new NPointF( x, y );

			NIndicatorDragTool tool = (NIndicatorDragTool)chartControl.Controller.Tools.FindToolOfType( typeof(NIndicatorDragTool) );
			// Without the tool there is no stored dragId, so the request does nothing.
			if ( tool == null )
				return ;

			NGaugeCollection gauges = chartControl.Gauges;

			int nPanelCount = gauges.Count;
			NIndicator movingGauge = null;
			bool bFound = false;
			// Searches every gauge's indicators for the stored dragId and leaves both loops at the
			// first match. bFound is needed because movingGauge still holds the last indicator
			// examined when no match exists.
			for ( int i = 0; i < nPanelCount; i++ )
			{
				NIndicatorCollection indicators = gauges[ i ].Indicators;
				int nGaugeCount = indicators.Count;
				for ( int j = 0; j < nGaugeCount; j++ )
				{
					movingGauge = (NIndicator)indicators[ j ];
					if ( movingGauge.UniqueId.Equals( tool.dragId ) )
					{
						bFound = true;
						break ;
					}
				}

				if ( bFound )
					break ;
			}
			if ( !bFound )
				return ;

            // Stops when the indicator cannot supply its gauge panel. Layout is recalculated
            // afterwards so the view-to-model transform uses current geometry.
            NGaugePanel gaugePanel = (NGaugePanel)movingGauge.ProvideReference(typeof(NGaugePanel));
            if (gaugePanel == null)
                return;

            chartControl.RecalcLayout();

            NPointF viewPt = gaugePanel.TransformViewToModelPoint(pt);

            NAxisBase gaugeAxis = (NAxisBase)movingGauge.Axis;
            NRange1DD valueRange = gaugeAxis.m_Scale.Range;
            // Only the model X coordinate is converted into a value on the gauge axis scale.
            double dblPhysicalValue = gaugeAxis.TransformModelToScale(viewPt.X, false);
            double dblOldValue = movingGauge.Value;

            // A value inside the axis range is applied and remembered. An out-of-range value snaps
            // to the range end nearer the current value, but only after an earlier in-range
            // position; otherwise the value stays. Example: range 0–100, current value 95, pointer
            // maps to 130. Since |0−95| = 95 is greater than |100−95| = 5, the value becomes 100.
            if (valueRange.Contains(dblPhysicalValue))
            {
                tool.m_LastInRangeValue = dblPhysicalValue;
                tool.m_LastInRangeValueValid = true;
                movingGauge.Value = dblPhysicalValue;
            }
            else if (tool.m_LastInRangeValueValid)
            {
                if (Math.Abs(valueRange.Begin - movingGauge.Value) > Math.Abs(valueRange.End - movingGauge.Value))
                    movingGauge.Value = valueRange.End;
                else
                    movingGauge.Value = valueRange.Begin;
            }

            // A changed value triggers the callback and a redraw. Otherwise only the scrollbars
            // are unfrozen.
            if (dblOldValue != movingGauge.Value)
            {
                if (tool.indicatorDragCallback != null)
                    tool.indicatorDragCallback.OnIndicatorValueChanged(chartControl, gaugePanel, movingGauge, dblOldValue, movingGauge.Value);

                chartControl.UpdateView();
            }
            else
            {
                chartControl.AddClientCommand(new NClientCommand(ClientCommandNames.UnfreezeScrollbars));
            }

			// The end-drag callback runs on the final request whether or not the value changed.
			if ( bEndPanelDrag && (tool.endDragCallback != null) )
				tool.endDragCallback.OnEndDrag( chartControl, movingGauge );
		}

		#endregion

        #region Fields

        internal static string EndDragParameterName = "EndDrag";
        internal static string m_Name = "ID";
        internal static string IndicatorXParameterName = "X";
        internal static string IndicatorYParameterName = "Y";

        #endregion
    }
    /// <summary>
    /// Sets the active panel from a unique-id string sent by the client.
    /// </summary>
    internal class SelectActivePanelRequest : TileRequestBase
    {
        #region Constructors

        public SelectActivePanelRequest()
		{
		}

		#endregion

        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
		internal override NParameterList CreateRequestCommands()
		{
			NParameterList list = base.CreateRequestCommands();

			list.Add( new NStringParameter( m_Id ) );

			return list;
		}
		internal override void Process( NRequestContext context )
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;

			NContentPanel oldSelPanel = chartControl.Controller.GetActivePanel();
			NContentPanel selPanel = null;

			string strId = RequestParameters.GetString( m_Id );

			// An empty string, an unparseable id, or an id that does not match a content panel all
			// leave selPanel null. That clears the active panel.
			try
			{
				if ( strId.Length > 0 )
				{
					Guid id = new Guid( strId );
					selPanel = chartControl.Document.GetElementFromUniqueId( id ) as NContentPanel;
				}
			}
			catch ( Exception )
			{
			}

			chartControl.Controller.SetActivePanel( selPanel );

			NPanelSelectorTool selTool = (NPanelSelectorTool)chartControl.Controller.Tools.FindToolOfType( typeof(NPanelSelectorTool) );
			if ( selTool != null )
			{
				// The activation callback fires only when the selected panel differs by reference
				// from the previous one. The toolbar is updated in every case.
				if ( (selTool.ActivatePanelCallback != null) && (selPanel != oldSelPanel) )
					selTool.ActivatePanelCallback.OnActivatePanel( chartControl, selPanel, oldSelPanel );
			}
			chartControl.UpdateToolbar();
		}
		#endregion

        #region Fields

        internal static string m_Id = "Id";
        internal static string m_Name = "SAP";

        #endregion
    }

    /// <summary>
    /// Makes DocumentSnapshot the control's document but, unlike EndUndoRecordRequest, keeps the
    /// snapshot and leaves the client commands untouched.
    /// </summary>
    internal class RestoreDocumentSnapshotRequest : TileRequestBase
	{
		#region Constructors

		public RestoreDocumentSnapshotRequest()
		{
		}

		#endregion

        #region Overrides

        internal override string Name
		{
			get { return m_Name; }
		}
		internal override void Process( NRequestContext context )
		{
			NThinChartControl chartControl = (NThinChartControl)context.m_Control;

            chartControl.Document = chartControl.DocumentSnapshot;
        }
		#endregion

        #region Fields

        internal static string m_Name = "SAD";

        #endregion
    }
	/// <summary>
	/// Rotates the active chart's 3D projection according to the drag, reloading the document from
	/// the state entry first as the panel drag does.
	/// </summary>
	internal class TrackballRequest : TileRequestBase
	{
		#region Constructors

		public TrackballRequest()
		{
		}

		#endregion

        #region Overrides

        internal override NParameterList CreateRequestCommands()
		{
            NParameterList list = base.CreateRequestCommands();

            list.AddDragPoints();
            list.Add(new NBoolParameter(EndDragParameterName));

            return list;
		}

		internal override string Name
		{
			get { return m_Name; }
		}
		internal override void Process( NRequestContext context )
		{
			int x1, y1, x2, y2;
			RequestParameters.GetDragPoints( out x1, out y1, out x2, out y2 );

			bool bEndTrackball = RequestParameters.GetBool( EndDragParameterName );

			NThinChartControl chartControl = (NThinChartControl)context.m_Control;
			NPointF begin = new NPointF( x1, y1 );
			NPointF end = new NPointF( x2, y2 );

            NStateEntry snapshotEntry = chartControl.StateEntries.Find("l1lIIII1lIl");
            NDocument doc = (NDocument)snapshotEntry.GetObject(chartControl);
			snapshotEntry.Changed = false;
			chartControl.Document = doc;

            if (!bEndTrackball)
                chartControl.Document.Settings.JitterMode = JitterMode.None;

            NChart panel = chartControl.Controller.GetActivePanel() as NChart;

			if ( panel == null )
				return ;

			// The previous angles are used both to detect a change and as arguments to the
			// trackball callback.
			float oldRotation = panel.Projection.Rotation ;
			float oldElevation = panel.Projection.Elevation;

			using (NChartRasterView view = new NChartRasterView( chartControl.Document, chartControl.ViewSize, NResolution.ScreenResolution ))
			{
				view.RecalcLayout();

				// The calculator derives the new elevation and rotation from the panel and the two
				// drag points while the temporary view's layout is current.
				NTrackballCalculator t = new NTrackballCalculator( panel, begin, end );
				panel.Projection.Elevation = t.m_NewElevation;
				panel.Projection.Rotation = t.m_NewRotation;
			}

			NTrackballTool tool = (NTrackballTool)chartControl.Controller.Tools.FindToolOfType( typeof(NTrackballTool) );

			bool rotated = oldRotation != panel.Projection.Rotation || oldElevation != panel.Projection.Elevation;
			if (rotated)
			{
				if ( (tool != null) && (tool.trackballCallback != null) && rotated )
					tool.trackballCallback.OnTrackball( chartControl, panel, oldRotation, oldElevation );

				chartControl.UpdateView();
			}

			// The end callback runs on the final request even when the angles did not change.
			if ( bEndTrackball && (tool != null) && (tool.endTrackballCallback != null) )
				tool.endTrackballCallback.OnEndDrag( chartControl, panel );
		}

		#endregion

        #region Fields

        internal static string EndDragParameterName = "EndDrag";
        internal static string m_Name = "TB";

        #endregion
    }
}
