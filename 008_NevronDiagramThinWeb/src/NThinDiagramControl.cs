using System;
using System.IO;
using System.Web;

using Nevron.GraphicsCore;
using Nevron.NewGraphics.Pdf;
using Nevron.Serialization;
using Nevron.ThinWeb;

namespace Nevron.Diagram.ThinWeb
{
	#region NThinDiagramControl

	/// <summary>
	/// The thin web diagram control: keeps a drawing document in the session state and serves it as
	/// one image or as tiles, with scrollbars, toolbar and tools.
	/// </summary>
	public class NThinDiagramControl : NAspNetThinWebControl
	{
		#region Public Properties

		public NDrawingDocument Document
		{
			get { return (NDrawingDocument)GetOrCreateState("Document", typeof(NDrawingDocument)); }
			set { SetState("Document", value); }
		}

		public NDiagramView View
		{
			get { return (NDiagramView)GetOrCreateState("View", typeof(NDiagramView)); }
			set { SetState("View", value); }
		}

		public NDiagramController Controller
		{
			get { return (NDiagramController)GetOrCreateState("Controller", typeof(NDiagramController)); }
			set { SetState("Controller", value); }
		}

		public new NDiagramServerSettings ServerSettings
		{
			get { return (NDiagramServerSettings)GetOrCreateState("ServerSettings", typeof(NDiagramServerSettings)); }
			set { SetState("ServerSettings", value); }
		}

		#endregion

		#region Internal Properties

		internal override NServerSettings ClientSettings
		{
			get { return ServerSettings; }
		}

		internal NServerSettings Processor
		{
			get { return ClientSettings; }
		}

		internal override RequestFactory ClientResources
		{
			get { return s_RequestFactory; }
		}

		internal override string DesignTimeMessage
		{
			get { return "Nevron Thin Web Diagram"; }
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// The canvas of the view: laid out and zoomed as the view says, at its window origin.
		/// </summary>
		internal DiagramCanvas GetDiagramCanvas()
		{
			NDiagramView view = View;
			DiagramCanvas canvas = new DiagramCanvas(Document, NResolution.ScreenResolution);
			canvas.SetParams(view.Layout, ContentSize, view.ZoomFactor);
			canvas.SetWindowLocation(view.WindowOrigin);
			return canvas;
		}

		/// <summary>
		/// A canvas that paints the document into an image of the given size: at the view's zoom in the normal layout;
		/// the fit and stretch layouts scale the document to the size (the view's image size holds the zoom already).
		/// </summary>
		internal NCanvas CreateCanvas(NSize size, NResolution resolution)
		{
			NDiagramView view = View;
			NCanvas canvas = new NCanvas(Document);
			canvas.Resolution = resolution.DpiX;
			canvas.Size = size;
			canvas.ScaleX = view.ZoomFactor;
			canvas.ScaleY = view.ZoomFactor;
			canvas.DoLayout(view.Layout);
			return canvas;
		}

		internal string GetAssetUrl(string assemblyName, string resourcePath)
		{
			ClientRequestList requests = new ClientRequestList();
			requests.Add(new PngResourceHandler(assemblyName, resourcePath));
			return BuildServiceUrl(requests);
		}

		#endregion

		#region Overrides

		protected override Type GetHttpHandlerType()
		{
			return typeof(NThinDiagramControlHttpHandler);
		}

		internal override NController GetController()
		{
			return Controller;
		}

		/// <summary>
		/// Tiles the view when tiling is enabled, or in auto mode when the document is larger than the
		/// auto tiling threshold; otherwise sends one image.
		/// </summary>
		internal override void WriteClientCommands(NClientCommandList list)
		{
			NDiagramServerSettings settings = ServerSettings;
			bool tiled = settings.TilingMode == DiagramTilingMode.Enabled;
			if (settings.TilingMode == DiagramTilingMode.Auto)
			{
				NSize documentSize = GetDiagramCanvas().DocumentSize.Round();
				tiled = Math.Max(documentSize.Width, documentSize.Height) > settings.AutoTilingThreshold;
			}

			ClientCommandRenderer renderer;
			if (tiled)
				renderer = new TiledImageRenderer(this);
			else
				renderer = new SingleImageRenderer(this);
			renderer.AppendCommands(list);
		}

		internal override string GetClientScriptSource(bool declareHostVariable)
		{
			return (declareHostVariable ? "var " : string.Empty) + "host = new NThinDiagramControl($(\"" + GetStateSelector() + "\")[0], \"" +
				StateId + "\", \"" + ServiceUrl + "\", \"" + PageUrl + "\");";
		}

		internal override byte[] SerializeState(PersistencyFormat format)
		{
			NPersistencyManager manager = new NPersistencyManager();
			manager.PersistentDocument.Sections.Add(new NPersistentSection("Document", Document));

			MemoryStream stream = new MemoryStream();
			manager.SaveToStream(stream, format, null);
			return stream.ToArray();
		}

		internal override void DeserializeState(PersistencyFormat format, byte[] bytes)
		{
			NPersistencyManager manager = new NPersistencyManager();
			manager.LoadFromStream(new MemoryStream(bytes), format, null);
			Document = (NDrawingDocument)manager.PersistentDocument.Sections[0].Object;
		}

		/// <summary>
		/// Renders the document in the given format (raster, SVG, SWF, XAML or PDF).
		/// </summary>
		public override INImage GetImage(INImageFormat format, NSize size, NResolution resolution)
		{
			NDiagramImageFormatProvider provider;
			if (format is NPdfImageFormat)
				provider = new NDiagramPdfImageFormatProvider(this);
			else if (format is NSvgImageFormat)
				provider = new NDiagramSvgImageFormatProvider(this);
			else if (format is NSwfImageFormat)
				provider = new NDiagramSwfImageFormatProvider(this);
			else if (format is NXamlImageFormat)
				provider = new NDiagramXamlImageFormatProvider(this);
			else if (format is INRasterImageFormat)
				provider = new NDiagramRasterImageFormatProvider(this);
			else
				return null;

			return provider.ProvideImage(size, resolution, format);
		}

		public override string GetImageMap()
		{
			return GetDiagramCanvas().GetImageMap();
		}

		#endregion

		#region Fields

		private static RequestFactory s_RequestFactory = CreateRequestFactory();

		private static RequestFactory CreateRequestFactory()
		{
			RequestFactory factory = new RequestFactory();
			factory.RegisterRequest(DiagramTileRequest.m_Name, typeof(DiagramTileRequest));
			factory.RegisterRequest(ZoomInRequest.m_Name, typeof(ZoomInRequest));
			factory.RegisterRequest(ZoomOutRequest.m_Name, typeof(ZoomOutRequest));
			factory.RegisterRequest(SetLayoutRequest.m_Name, typeof(SetLayoutRequest));
			return factory;
		}

		#endregion
	}

	#endregion

	#region NThinDiagramControlHttpHandler

	/// <summary>
	/// The HTTP handler of the diagram control: serves its requests (tiles, images, toolbar) with a
	/// diagram control that loads the state the request names.
	/// </summary>
	public class NThinDiagramControlHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			try
			{
				using (NThinDiagramControl host = new NThinDiagramControl())
				{
					host.RenderRequest(context.Request["Request"]);
				}
			}
			catch (Exception)
			{
			}
		}
	}

	#endregion

	#region DiagramTileRequest

	/// <summary>
	/// Serves one tile (X, Y, Width, Height in window pixels) of the diagram view as a PNG image.
	/// </summary>
	internal class DiagramTileRequest : ClientRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override ParamList CreateParamList()
		{
			ParamList list = base.CreateParamList();
			list.AddRectangleParams();
			return list;
		}

		internal override void Process(NRequestContext context)
		{
			NThinDiagramControl control = (NThinDiagramControl)context.m_Control;
			control.Responses.Clear();

			System.Drawing.Bitmap bitmap = control.GetDiagramCanvas().GetWindowBitmap(paramList.GetRectangle());
			if (bitmap == null)
				return;

			using (NRasterImage image = new NRasterImage(bitmap))
			{
				ImageRequest.WriteImage(context, image, new NPngImageFormat());
			}
		}

		internal static string m_Name = "DT";
	}

	#endregion

	#region View requests

	/// <summary>
	/// Zooms the view in by one step (the toolbar's Zoom In): the zoom factor grows by 1, up to the view's maximum.
	/// </summary>
	internal class ZoomInRequest : ClientRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			NThinDiagramControl control = (NThinDiagramControl)context.m_Control;
			control.View.ZoomFactor += 1f;
			control.Update();
		}

		internal static string m_Name = "ZI";
	}

	/// <summary>
	/// Zooms the view out by one step (the toolbar's Zoom Out): the zoom factor shrinks by 1, down to the view's minimum.
	/// </summary>
	internal class ZoomOutRequest : ClientRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			NThinDiagramControl control = (NThinDiagramControl)context.m_Control;
			control.View.ZoomFactor -= 1f;
			control.Update();
		}

		internal static string m_Name = "ZO";
	}

	/// <summary>
	/// Lays the view out with a canvas layout (its integer value), resetting the zoom to 1 when asked (the toolbar's
	/// layout buttons).
	/// </summary>
	internal class SetLayoutRequest : ClientRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override ParamList CreateParamList()
		{
			ParamList list = base.CreateParamList();
			list.Add(new IntSetting(LayoutParameterName));
			list.Add(new BoolSetting(ResetZoomParameterName));
			return list;
		}

		internal override void Process(NRequestContext context)
		{
			NThinDiagramControl control = (NThinDiagramControl)context.m_Control;
			control.View.Layout = (CanvasLayout)paramList.GetInt(LayoutParameterName);
			if (paramList.GetBool(ResetZoomParameterName))
				control.View.ZoomFactor = 1f;
			control.Update();
		}

		internal static string LayoutParameterName = "Layout";
		internal static string ResetZoomParameterName = "ResetZoom";
		internal static string m_Name = "SL";
	}

	#endregion

	#region Tools

	/// <summary>
	/// Pans the view by dragging.
	/// </summary>
	[Serializable]
	public class NPanTool : NTool
	{
		internal override void AppendCommands(NClientCommandList commandList)
		{
			commandList.Add(new NClientCommand(ServiceCommandNames.CreatePanToolCommand));
		}
	}

	/// <summary>
	/// Zooms the view to a dragged rectangle.
	/// </summary>
	[Serializable]
	public class NRectZoomTool : NTool
	{
		internal override void AppendCommands(NClientCommandList commandList)
		{
			commandList.Add(new NClientCommand(ServiceCommandNames.CreateRectZoomToolCommand));
		}
	}

	#endregion

	#region ImageResourceLoader

	internal class ImageResourceLoader : ImageResources
	{
	}

	#endregion
}
