using System;
using Nevron.ThinWeb;
using Nevron.GraphicsCore;
using Nevron.Chart;

namespace Nevron.Chart.ThinWeb
{
	#region ClientCommandNames

	/// <summary>
	/// Each value spells out its field name. Renaming a field does not change the string it holds.
	/// </summary>
	internal class ClientCommandNames
	{
		public ClientCommandNames()
		{
		}

		internal static string ClearPaneActiveTileDataCommand = "ClearPaneActiveTileDataCommand";
		internal static string StartScene = "StartScene";
		internal static string EndScene = "EndScene";
		internal static string UnfreezeScrollbars = "UnfreezeScrollbars";
		internal static string AssignTileImageData = "AssignTileImageData";
		internal static string CreateInstantImage = "CreateInstantImage";
		internal static string CreateHScrollbar = "CreateHScrollbar";
		internal static string CreateVScrollbar = "CreateVScrollbar";
		internal static string CreateTiledImage = "CreateTiledImage";
		internal static string SetTiledHostsPosition = "SetTiledHostsPosition";
		internal static string AttachXScrollbarToPlots = "AttachXScrollbarToPlots";
		internal static string AttachYScrollbarToPlots = "AttachYScrollbarToPlots";
		internal static string CreateTiledChartPanelData = "CreateTiledChartPanelData";
		internal static string CreateChartPanelData = "CreateChartPanelData";
		internal static string CreateContentPanelData = "CreateContentPanelData";
		internal static string ClearPanelData = "ClearPanelData";
		internal static string CreateDataPanTool = "CreateDataPanTool";
		internal static string CreateDataZoomTool = "CreateDataZoomTool";
		internal static string CreatePanelSelectorTool = "CreatePanelSelectorTool";
		internal static string CreateTrackballTool = "CreateTrackballTool";
		internal static string CreateIndicatorDragTool = "CreateIndicatorDragTool";
		internal static string CreatePanelDragTool = "CreatePanelDragTool";
	}

	#endregion
		
	#region NChartServerSettings

	/// <summary>
	/// Settings for <see cref="NThinChartControl"/> class.
	/// </summary>
	[System.Serializable]
	public class NChartServerSettings : NServerSettings
	{
		#region Construction

		/// <summary>
		/// Constructor.
		/// </summary>
		public NChartServerSettings()
		{
			// By default tiled zoom is off, loader images are hidden, and non-zoomed axes still
			// use tiled rendering.
			m_EnableTiledZoom = false;
			// These minimum ranges stop zooming in once the visible range would fall below 1e-6
			// axis units in either direction.
			m_MinZoomXRange = 1e-6;
			m_MinZoomYRange = 1e-6;
			m_ShowLoaderImagesForPlotTiles = false;
			m_ShowLoaderImagesForAxisTiles = false;
			m_UseTiledRenderingForNonZoomedAxes = true;
		}

		#endregion
 
		#region Properties

		/// <summary>
		/// Gets/sets whether to enable tiled zoom. 
		/// By default it is false. Tiling results in increased memory consumption, but provides
		/// better zooming experience.
		/// </summary>
		public bool EnableTiledZoom
		{
			get
			{
				return m_EnableTiledZoom;
			}
			set
			{
				m_EnableTiledZoom = value;
			}
		}
		
		/// <summary>
		/// Gets/sets whether to show loader images for plot tiles.   
		/// By default it is false.
		/// </summary>
		public bool ShowLoaderImagesForPlotTiles
		{
			get
			{
				return m_ShowLoaderImagesForPlotTiles;
			}
			set
			{
				m_ShowLoaderImagesForPlotTiles = value;
			}
		}
		
		/// <summary>
		/// Gets/sets whether to show loader images for axis tiles.   
		/// By default it is false.
		/// </summary>
		public bool ShowLoaderImagesForAxisTiles
		{
			get
			{
				return m_ShowLoaderImagesForAxisTiles;
			}
			set
			{
				m_ShowLoaderImagesForAxisTiles = value;
			}
		}
		
		
		/// <summary>
		/// Gets/sets minimum X range - used to limit the zooming in.
		/// </summary>
		public double MinZoomXRange
		{
			get
			{
				return m_MinZoomXRange;
			}
			set
			{
				m_MinZoomXRange = value;
			}
		}

		/// <summary>
		/// Gets/sets minimum Y range - used to limit the zooming in.
		/// </summary>
		public double MinZoomYRange
		{
			get
			{
				return m_MinZoomYRange;
			}
			set  
			{
				m_MinZoomYRange = value;
			}
		}

		/// <summary>
		/// Gets/sets whether to use tiled rendering also for axes that are not zoomed. 
		/// By default it is true.
		/// </summary>
		public bool UseTiledRenderingForNonZoomedAxes
		{
			get
			{
				return m_UseTiledRenderingForNonZoomedAxes;
			}
			set
			{
				m_UseTiledRenderingForNonZoomedAxes = value;
			}
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// A new selection is built on each call, and the minimum ranges are copied as values.
		/// Changing MinZoomXRange or MinZoomYRange later does not affect selections already
		/// created.
		/// </summary>
		internal NRangeSelection CreateRangeSelection()
		{
			NRangeSelection rangeSelection = new NRangeSelection();
			
			rangeSelection.MinHorizontalPageSize = m_MinZoomXRange;
			rangeSelection.MinVerticalPageSize = m_MinZoomYRange;
			
			return rangeSelection;
		}
		/// <summary>
		/// The size of the virtual (cached) image behind a tiled area of the given size.
		/// </summary>
		internal NSize GetTileSize(NSize size)
		{
			return ClampToTileSize(size);
		}
		#endregion

		#region Fields

		/// <summary>
		/// The class is serializable, so these fields form its serialized state. Renaming or
		/// retyping them affects stored instances.
		/// </summary>
		private bool m_EnableTiledZoom;
		private double m_MinZoomXRange;
		private double m_MinZoomYRange;
		private bool m_ShowLoaderImagesForPlotTiles;
		private bool m_ShowLoaderImagesForAxisTiles;
		private bool m_UseTiledRenderingForNonZoomedAxes;

		#endregion
	}
 
	#endregion
}
