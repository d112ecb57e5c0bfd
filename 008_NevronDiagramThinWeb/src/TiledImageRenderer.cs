/*
 * Adds one CreateTiledImage command to the client command list, its arguments in this order: the
 * viewport bounds, the document size, the server's tile size, the value ClampToTileSize returns
 * for that size, the tile request's name, the control's state request URL and the loader image
 * URL.
 */
namespace Nevron.Diagram.ThinWeb
{
	
	//@cond NOCONVERTER
	internal class TiledImageRenderer : ClientCommandRenderer
	{
		public TiledImageRenderer (NThinDiagramControl control) : base(control)
		{
		}
		//@cond NOCONVERTER
		internal override void RenderCommands (Nevron.ThinWeb.NClientCommandList commandList, Nevron.GraphicsCore.NRectangle viewportBounds, Nevron.GraphicsCore.NSize documentSize)
		{
			NDiagramServerSettings serverSettings = this.m_Control.ServerSettings;
			Nevron.GraphicsCore.NSize tileSize = serverSettings.TileSize;
			Nevron.GraphicsCore.NSize tilingInfo = serverSettings.ClampToTileSize(tileSize);
			// GetAssetUrl is given the name of the assembly that defines
			// NThinWebControlLoadAssemblyType, and the loader GIF is requested under that
			// assembly's resource path.
			string name = typeof(Nevron.ThinWeb.NThinWebControlLoadAssemblyType).Assembly.GetName().Name;
			// An empty string tells the client to show no loader image.
			string loaderIcon = serverSettings.ShowLoaderImages ? this.m_Control.GetAssetUrl(name, "Nevron.ThinWeb.Resources.Loader.gif") : string.Empty;
			commandList.Add(new Nevron.ThinWeb.NClientCommand("CreateTiledImage", new object[]
			{
				viewportBounds,
				documentSize,
				tileSize,
				tilingInfo,
				DiagramTileRequest.m_Name,
				this.m_Control.GetStateRequestUrl(),
				loaderIcon
			}));
		}
		//@endcond
	}
	//@endcond
}
