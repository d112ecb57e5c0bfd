/*
 * Builds the client commands for a chart whose plots are sampled into tiles. It captures each
 * binding's layout state, renders the whole document to a PNG with bindings enabled, optionally
 * takes the image map, then restores the states. The encoded image is sent first as an instant
 * image under a fresh content area id, and every later command for a tiled host or scrollbar
 * carries that id. For each binding it also adds a CartesianTileData entry holding the same
 * generated ids, so the panel data sent later can refer to the tiled hosts and scrollbars.
 */
using System;
using System.Collections.Generic;
using Nevron.GraphicsCore;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Internal class used during drag initialization
	/// </summary>
	internal class ChartRasterCommandWriter : ChartCommandWriterBase
	{
		internal ChartRasterCommandWriter(NThinChartControl control)
			: base(control)
		{
		}

		internal override void AppendCommands(ContentPanelDataList panelDataList, NClientCommandList commandList)
		{
			NSize size = m_Control.m_RenderViewPortSize;
			bool imageMapEnabled = m_Control.Controller.m_ImageMapEnabled;
			NDocument doc = m_Control.Document;
			String encodedImage = null;

			// Prepare
			SampledTile[] plots = m_Control.m_BindingManager.Bindings;
			NChartServerSettings webSettings = m_Control.ServerSettings;
			NCssSettings cssSettings = m_Control.ClientSettings.Css;
			// The assembly name builds the asset URLs for the scrollbar background and the loader
			// icon further down.
			string assemblyName = typeof(NThinWebControlLoadAssemblyType).Assembly.GetName().Name;

			// One state is captured per binding before rendering, so the restore loop after the
			// image map can return each binding to its layout once the render is done.
			List<ChartLayoutState> scrollStates = new System.Collections.Generic.List<ChartLayoutState>();
			for (int iBinding = 0; iBinding < plots.Length; iBinding++)
			{
				scrollStates.Add(new ChartLayoutState(doc, plots[iBinding]));
			}

			// Render the chat
			using (NChartRasterView chartView = new NChartRasterView(doc, m_Control.m_RenderViewPortSize, NResolution.ScreenResolution))
			{
				chartView.Context.BindingsEnabled = true;

				NRasterImageFormat raterFormat = new NPngImageFormat();
				using (INImage image = chartView.RenderImage(raterFormat))
				{
					encodedImage = m_Control.EncodeImage(image, raterFormat);
				}
			}

			// Prepare the image map data
			String ImageMapData = null;
			// The image map is taken before the layout states are restored, so it is read in the
			// same state as the rendered image.
			if (imageMapEnabled)
			{
				ImageMapData = m_Control.GetImageMap();
			}

			// Restore the data
			for (int iBinding = 0; iBinding < scrollStates.Count; iBinding++)
			{
				scrollStates[iBinding].Restore();
			}

			// We'll need an ID when we initialize all content windows
			String contentAreaId = Guid.NewGuid().ToString();

			// Add the image and image map
			commandList.Add(new NClientCommand(ClientCommandNames.CreateInstantImage, new object[] { contentAreaId, size, encodedImage, ImageMapData }));

			// Initialize the panning commands
			NCartesianChart chart = m_Control.GetCurrentChart();
			doc.Charts.IndexOf(chart);

			String serviceUrl = m_Control.ServiceUrl;
			String vertAxisBgUrl = m_Control.GetAssetUrl(assemblyName, "Nevron.ThinWeb.Resources.Icons.Scrollbar.Scrollbar.png");
			String loaderIcon = m_Control.GetAssetUrl(assemblyName, "Nevron.ThinWeb.Resources.Loader.gif");
			// Both loader URLs become empty strings when the server settings turn off loader
			// images for axis tiles.
			String horzLoaderIcon = webSettings.ShowLoaderImagesForAxisTiles ? loaderIcon : String.Empty;
			String vertLoaderIcon = webSettings.ShowLoaderImagesForAxisTiles ? loaderIcon : String.Empty;

			for (int iBinding = 0; iBinding < plots.Length; iBinding++)
			{
				// The binding's index in Bindings is sent with each of its tiled-image commands.
				SampledTile binding = plots[iBinding];
				NSampledPlotInfo plotInfo = binding.GetPlotInfo();
				NSampledAxisInfo horzAxisInfo = binding.GetHorzBinding();
				NSampledAxisInfo vertAxisInfo = binding.GetVertBinding();

				// Get some bounds
				NRectangle plotPhysicalBounds = plotInfo.m_PhysicalBounds.ToNRectangle();
				NRectangle plotVirtualBounds = plotInfo.m_VirtualBounds.ToNRectangle();
				NRectangle horzVirtualBounds = horzAxisInfo.m_VirtualBounds.ToNRectangle();
				NRectangle vertVirtualBounds = vertAxisInfo.m_VirtualBounds.ToNRectangle();

				// Calculate scroll area ids				
				Guid plotId = Guid.NewGuid();
				Guid horzAxisId = Guid.NewGuid();
				Guid vertAxisId = Guid.NewGuid();

				Guid horzScrollbarId = Guid.NewGuid();
				Guid vertScrollbarId = Guid.NewGuid();

				// Add a special command that will setup the mouse events
				panelDataList.Add(new CartesianTileData(doc.Charts[binding.m_ChartIndex] as NCartesianChart, binding, plotId, horzAxisId, vertAxisId, horzScrollbarId, vertScrollbarId));

				// The plot area
				NSize plotSize = binding.m_ScrollAreaSize;
				// The tile size is derived from the visible scroll area size, while the virtual
				// bounds size sent beside it gives the full scrollable extent of the plot.
				NSize virtualSize = webSettings.GetTileSize(plotSize);
				commandList.Add(new NClientCommand(ClientCommandNames.CreateTiledImage,
					new object[] { 
									contentAreaId, 
									plotId, 
									plotInfo.m_PhysicalBounds.ToNRectangle(),
									plotVirtualBounds.Size,
									plotSize,
									virtualSize,
									PlotTileType.m_Name,
									iBinding,
									serviceUrl,
									vertLoaderIcon
								}));

				// Horizontal axis
				if (horzAxisInfo.m_UseTiledRendering)
				{
					TileRequestList mouseEvents = new TileRequestList();
					mouseEvents.Add(new StateTileRequest(m_Control.StateId));

					NRectangle horzPhysicalBounds = horzAxisInfo.m_PhysicalBounds.ToNRectangle();
					// The horizontal axis host is as wide as the scroll area and no taller than
					// the axis's physical bounds; a 600x400 scroll area with a 40-pixel-high axis
					// gives 600x40.
					NSize actualSize = new NSize(binding.m_ScrollAreaSize.Width, Math.Min(binding.m_ScrollAreaSize.Height, horzPhysicalBounds.Height));
					NSize virtualSize2 = webSettings.GetTileSize(actualSize);

					commandList.Add(new NClientCommand(ClientCommandNames.CreateTiledImage,
						new object[] { 
									contentAreaId, 
									horzAxisId, 
									horzPhysicalBounds,
									horzVirtualBounds.Size,
									actualSize,
									virtualSize2,
									HorizontalAxisTileType.m_Name,
									iBinding,
									serviceUrl,
									horzLoaderIcon
								}));
				}

				// Vertical axis
				if (vertAxisInfo.m_UseTiledRendering)
				{
					TileRequestList mouseEvents = new TileRequestList();
					mouseEvents.Add(new StateTileRequest(m_Control.StateId));

					NRectangle vertPhysicalBounds = vertAxisInfo.m_PhysicalBounds.ToNRectangle();
					// Mirrors the horizontal case: full scroll area height, with the width capped
					// at the axis's physical width; 600x400 with a 50-pixel-wide axis gives
					// 50x400.
					NSize actualSize = new NSize(Math.Min(binding.m_ScrollAreaSize.Width, vertPhysicalBounds.Width), binding.m_ScrollAreaSize.Height);
					NSize virtualSize2 = webSettings.GetTileSize(actualSize);

					commandList.Add(new NClientCommand(ClientCommandNames.CreateTiledImage,
						new object[] { 
									contentAreaId, 
									vertAxisId, 
									vertPhysicalBounds,
									vertVirtualBounds.Size,
									actualSize,
									virtualSize2,
									VerticalAxisTileType.m_Name,
									iBinding,
									serviceUrl,
									horzLoaderIcon
								}));
				}

				// Add scrollbars
				if (horzAxisInfo.m_HasScrollbar)
				{
					// The range runs from 0 to the plot's virtual width. The visible scroll area
					// width fills the slot where the other scrollbar writer passes the large
					// change. The chart index and axis index identify which axis a scroll applies
					// to.
					commandList.Add(new NClientCommand(ClientCommandNames.CreateHScrollbar,
						new object[] { 
										contentAreaId, 
										horzScrollbarId, 
										horzAxisInfo.m_ScrollbarBounds.ToNRectangle(),
										cssSettings.ScrollbarBorderColor,
										cssSettings.ScrollbarFillColor,
										0,
										plotVirtualBounds.Width,
										horzAxisInfo.CalculateSmallChange(),
										binding.m_ScrollAreaSize.Width,
										horzAxisInfo.m_InitialPosition,
										m_Control.ServiceUrl,
										binding.m_ChartIndex,
										binding.Chart.Axes.IndexOf(binding.GetHorzBinding().m_Axis),
										vertAxisBgUrl
									}));
				}

				// Same layout as the horizontal scrollbar, measured along the plot's virtual
				// height and the scroll area height.
				if (vertAxisInfo.m_HasScrollbar)
				{
					commandList.Add(new NClientCommand(ClientCommandNames.CreateVScrollbar,
						new object[] { 
										contentAreaId, 
										vertScrollbarId, 
										vertAxisInfo.m_ScrollbarBounds.ToNRectangle(),
										cssSettings.ScrollbarBorderColor,
										cssSettings.ScrollbarFillColor,
										0,
										plotVirtualBounds.Height,
										vertAxisInfo.CalculateSmallChange(),
										binding.m_ScrollAreaSize.Height,
										vertAxisInfo.m_InitialPosition,
										m_Control.ServiceUrl,
										binding.m_ChartIndex,
										binding.Chart.Axes.IndexOf(binding.GetVertBinding().m_Axis),
										vertAxisBgUrl
									}));
				}

				// Activate the pan

				int horzInitPos = horzAxisInfo.m_InitialPosition;
				int vertInitPos = vertAxisInfo.m_InitialPosition;
				// Uses the plot and axis ids generated above, so it follows their CreateTiledImage
				// commands. The axis ids are sent even when that axis was not tiled.
				commandList.Add(new NClientCommand(ClientCommandNames.SetTiledHostsPosition, new object[] { plotId, horzAxisId, vertAxisId, horzInitPos, vertInitPos }));

				// Attach all scollbars and areas
				if (horzAxisInfo.m_HasScrollbar)
				{
					// Attach commands come after the create commands for the same ids within this
					// binding's commands.
					commandList.Add(new NClientCommand(ClientCommandNames.AttachXScrollbarToPlots, new object[] { horzScrollbarId, plotId, horzAxisId }));
				}
				if (vertAxisInfo.m_HasScrollbar)
				{
					commandList.Add(new NClientCommand(ClientCommandNames.AttachYScrollbarToPlots, new object[] { vertScrollbarId, plotId, vertAxisId }));
				}
			}
		}
	}
}
