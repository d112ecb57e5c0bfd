/*
 * Sends the whole document to the client as one PNG data URL in a single CreateImage command. The
 * command also carries the viewport bounds, the document size and an image map when the controller
 * enables one.
 */
namespace Nevron.Diagram.ThinWeb
{
	//@cond NOCONVERTER
	internal class SingleImageRenderer : ClientCommandRenderer
	{
		public SingleImageRenderer (NThinDiagramControl control) : base(control)
		{
		}
		internal override void RenderCommands (Nevron.ThinWeb.NClientCommandList commandList, Nevron.GraphicsCore.NRectangle viewportBounds, Nevron.GraphicsCore.NSize documentSize)
		{
			NDiagramServerSettings serverSettings = this.m_Control.ServerSettings;
			string imageData;
			Nevron.GraphicsCore.NImageFormat imageFormat = new Nevron.GraphicsCore.NPngImageFormat();
			// The image is rendered at the document's pixel size and disposed once its data URL
			// string has been built.
			using (Nevron.GraphicsCore.INImage nImage = this.m_Control.GetImage(imageFormat, documentSize, Nevron.GraphicsCore.NResolution.ScreenResolution))
			{
				imageData = this.m_Control.GetImageDataUrl(nImage, imageFormat);
			}
			string imageMap;
			// When image maps are disabled, null is sent in the map slot of the command.
			if (this.m_Control.GetController().m_ImageMapEnabled)
			{
				imageMap = this.m_Control.GetImageMap();
			}
			else
			{
				imageMap = null;
			}
			commandList.Add(new Nevron.ThinWeb.NClientCommand("CreateImage", viewportBounds, documentSize, imageData, imageMap));
		}
	}
	//@endcond
}
