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
			string name = typeof(Nevron.ThinWeb.NThinWebControlLoadAssemblyType).Assembly.GetName().Name;
			// An empty string tells the client to show no loader image.
			string loaderIcon = serverSettings.ShowLoaderImages ? this.m_Control.l111IIl1Il(name, "Nevron.ThinWeb.Resources.Loader.gif") : string.Empty;
			commandList.Add(new Nevron.ThinWeb.NClientCommand("CreateTiledImage", new object[]
			{
				viewportBounds,
				documentSize,
				tileSize,
				tilingInfo,
				l1I1IlIlI1.m_Name,
				this.m_Control.l111IIlIl1(),
				loaderIcon
			}));
		}
		//@endcond
	}
	//@endcond
}
