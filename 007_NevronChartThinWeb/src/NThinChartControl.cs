using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

using Nevron.GraphicsCore;
using Nevron.Serialization;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	#region NThinChartControl

	/// <summary>
	/// The thin web chart control: keeps a chart document in the session state and serves its image,
	/// toolbar and tools to the browser.
	/// </summary>
	public class NThinChartControl : NAspNetThinWebControl
	{
		#region Constructors

		public NThinChartControl()
		{
			m_BindingManager = new SampledTileBindings();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The chart document shown by the control.
		/// </summary>
		public NDocument Document
		{
			get { return (NDocument)GetOrCreateState("Document", typeof(NDocument)); }
			set { SetState("Document", value); }
		}

		/// <summary>
		/// The controller holding the tools of the control.
		/// </summary>
		public NChartController Controller
		{
			get { return (NChartController)GetOrCreateState("Controller", typeof(NChartController)); }
			set { SetState("Controller", value); }
		}

		/// <summary>
		/// The server settings of the control.
		/// </summary>
		public new NChartServerSettings ServerSettings
		{
			get { return (NChartServerSettings)GetOrCreateState("ServerSettings", typeof(NChartServerSettings)); }
			set { SetState("ServerSettings", value); }
		}

		/// <summary>
		/// The gauges of the document.
		/// </summary>
		public NGaugeCollection Gauges
		{
			get { return Document.Gauges; }
		}

		#endregion

		#region Internal Properties

		internal override NServerSettings ClientSettings
		{
			get { return ServerSettings; }
		}

		/// <summary>
		/// The document snapshot taken when a drag begins.
		/// </summary>
		internal NDocument DocumentSnapshot
		{
			get { return (NDocument)GetState("l1lIIII1lIl"); }
			set { SetState("l1lIIII1lIl", value); }
		}

		internal NStateEntryCollection StateEntries
		{
			get { return new NStateEntryCollection(this); }
		}

		/// <summary>
		/// The responses of the request being processed.
		/// </summary>
		internal new ResponseList ClientCommands
		{
			get { return Responses; }
		}

		/// <summary>
		/// The panel data sent with the last view update.
		/// </summary>
		internal ContentPanelDataList ContentPanelData
		{
			get { return (ContentPanelDataList)GetOrCreateState("ContentPanelData", typeof(ContentPanelDataList)); }
			set { SetState("ContentPanelData", value); }
		}

		internal NSize m_RenderViewPortSize
		{
			get { return ContentSize; }
		}

		internal NSize ViewSize
		{
			get { return ContentSize; }
		}

		internal NChartRasterView ChartView
		{
			get
			{
				if (m_View == null)
					RecalcLayout();
				return m_View;
			}
		}

		internal override RequestFactory ClientResources
		{
			get { return s_RequestFactory; }
		}

		internal override string DesignTimeMessage
		{
			get { return "Nevron Thin Web Chart"; }
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Lays the document out in the view and collects the sampled (tiled) plot areas.
		/// </summary>
		internal void RecalcLayout()
		{
			m_View = new NChartRasterView(Document, m_RenderViewPortSize, NResolution.ScreenResolution);
			m_View.Context.BindingsEnabled = ServerSettings.EnableTiledZoom;
			m_View.RecalcLayout();
			m_BindingManager.Update(Document, m_View.Context);
		}

		internal NCartesianChart GetActiveCartesianChart()
		{
			return Controller.GetActiveCartesianChart();
		}

		internal int GetActiveChartIndex()
		{
			return Controller.GetActiveChartIndex();
		}

		/// <summary>
		/// The active cartesian chart, or else the first cartesian chart of the document.
		/// </summary>
		internal NCartesianChart GetCurrentChart()
		{
			NCartesianChart chart = GetActiveCartesianChart();
			if (chart != null)
				return chart;

			NChartCollection charts = Document.Charts;
			for (int i = 0; i < charts.Count; i++)
			{
				if (charts[i] is NCartesianChart)
					return (NCartesianChart)charts[i];
			}
			return null;
		}

		internal SampledTile GetSampledTile(int chartIndex)
		{
			SampledTile[] bindings = m_BindingManager.Bindings;
			for (int i = 0; i < bindings.Length; i++)
			{
				if (bindings[i].m_ChartIndex == chartIndex)
					return bindings[i];
			}
			return null;
		}

		internal SampledTile GetSampledTile(NCartesianChart chart)
		{
			return GetSampledTile(Document.Charts.IndexOf(chart));
		}

		internal void AddClientCommand(NClientCommand command)
		{
			AddPostRenderClientCommand(command);
		}

		internal INImage RenderToImage(INImageFormat format, NSize size, NResolution resolution, bool bindingsEnabled)
		{
			using (NChartRasterView view = new NChartRasterView(Document, size, resolution))
			{
				view.Context.BindingsEnabled = bindingsEnabled;
				return view.RenderImage(format);
			}
		}

		internal string EncodeImage(INImage image, INImageFormat format)
		{
			return GetImageDataUrl(image, format);
		}

		/// <summary>
		/// The service URL of an image embedded in an assembly.
		/// </summary>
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
			return typeof(NThinChartControlHttpHandler);
		}

		internal override NController GetController()
		{
			return Controller;
		}

		/// <summary>
		/// Writes the image of the view (tiled when the render sampled plot areas) and the panel data.
		/// </summary>
		internal override void WriteClientCommands(NClientCommandList list)
		{
			RecalcLayout();

			ContentPanelDataList panelData = new ContentPanelDataList();
			ChartCommandWriterBase writer;
			if (m_BindingManager.Bindings.Length > 0)
				writer = new ChartRasterCommandWriter(this);
			else
				writer = new AxisScrollbarCommandWriter(this);

			writer.AppendCommands(panelData, list);
			writer.AddContentPanelData(panelData);
			ContentPanelData = panelData;
		}

		internal override string GetClientScriptSource(bool declareHostVariable)
		{
			return (declareHostVariable ? "var " : string.Empty) + "host = new NThinChartControl($(\"" + GetStateSelector() + "\")[0], \"" +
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
			Document = (NDocument)manager.PersistentDocument.Sections[0].Object;
		}

		public override INImage GetImage(INImageFormat format, NSize size, NResolution resolution)
		{
			return RenderToImage(format, size, resolution, false);
		}

		/// <summary>
		/// The stand-in renderer records no image map areas, so the map is empty.
		/// </summary>
		public override string GetImageMap()
		{
			return string.Empty;
		}

		#endregion

		#region Fields

		[NonSerialized]
		internal NChartRasterView m_View;
		internal SampledTileBindings m_BindingManager;

		private static RequestFactory s_RequestFactory = CreateRequestFactory();

		#endregion

		#region Implementation

		private static RequestFactory CreateRequestFactory()
		{
			RequestFactory factory = new RequestFactory();
			factory.RegisterRequest(PanelDragRequest.m_Name, typeof(PanelDragRequest));
			factory.RegisterRequest(BeginIndicatorDragRequest.m_Name, typeof(BeginIndicatorDragRequest));
			factory.RegisterRequest(BeginUndoRecordRequest.m_Name, typeof(BeginUndoRecordRequest));
			factory.RegisterRequest(DataPanRequest.m_Name, typeof(DataPanRequest));
			factory.RegisterRequest(DataZoomRequest.m_Name, typeof(DataZoomRequest));
			factory.RegisterRequest(EndUndoRecordRequest.m_Name, typeof(EndUndoRecordRequest));
			factory.RegisterRequest(IndicatorDragRequest.m_Name, typeof(IndicatorDragRequest));
			factory.RegisterRequest(SelectActivePanelRequest.m_Name, typeof(SelectActivePanelRequest));
			factory.RegisterRequest(RestoreDocumentSnapshotRequest.m_Name, typeof(RestoreDocumentSnapshotRequest));
			factory.RegisterRequest(TrackballRequest.m_Name, typeof(TrackballRequest));
			factory.RegisterRequest(PlotTileType.m_Name, typeof(PlotTileType));
			factory.RegisterRequest(HorizontalAxisTileType.m_Name, typeof(HorizontalAxisTileType));
			factory.RegisterRequest(VerticalAxisTileType.m_Name, typeof(VerticalAxisTileType));
			factory.RegisterRequest(ToggleChart3DRequest.m_Name, typeof(ToggleChart3DRequest));
			factory.RegisterRequest(ToggleChartLightingRequest.m_Name, typeof(ToggleChartLightingRequest));
			return factory;
		}

		#endregion
	}

	#endregion

	#region NThinChartControlHttpHandler

	/// <summary>
	/// The HTTP handler of the chart control: serves its requests with a chart control that loads the
	/// state the request names.
	/// </summary>
	public class NThinChartControlHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			try
			{
				using (NThinChartControl host = new NThinChartControl())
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

	#region SampledTileBindings

	/// <summary>
	/// The sampled (tiled) plot areas of the last layout, one per chart that the render tiled.
	/// </summary>
	internal class SampledTileBindings
	{
		internal SampledTileBindings()
		{
			Bindings = new SampledTile[0];
		}

		internal SampledTile[] Bindings;

		internal void Update(NDocument document, NChartRenderingContext context)
		{
			List<SampledTile> bindings = new List<SampledTile>();
			foreach (lIlIl1Il11 area in context.SampledAreas)
			{
				bindings.Add(new SampledTile(document, area));
			}
			Bindings = bindings.ToArray();
		}
	}

	#endregion

	#region NStateEntry

	/// <summary>
	/// A named entry of the control state.
	/// </summary>
	internal class NStateEntry
	{
		internal NStateEntry(ObjectEntry entry)
		{
			m_Entry = entry;
		}

		internal object GetObject(NAspNetThinWebControl control)
		{
			return m_Entry.GetObject(control);
		}

		/// <summary>
		/// Whether the entry is written back when the state is saved.
		/// </summary>
		internal bool Changed
		{
			get { return m_Entry.isDirty; }
			set { m_Entry.isDirty = value; }
		}

		private ObjectEntry m_Entry;
	}

	internal class NStateEntryCollection
	{
		internal NStateEntryCollection(NAspNetThinWebControl control)
		{
			m_Control = control;
		}

		internal NStateEntry Find(string name)
		{
			ObjectEntry entry = m_Control.StateBag.FindEntry(name);
			return entry == null ? null : new NStateEntry(entry);
		}

		private NAspNetThinWebControl m_Control;
	}

	#endregion

	#region NIndicatorControllerWriter

	/// <summary>
	/// Sends the panel data (with the active panel) so that the client can go on dragging.
	/// </summary>
	internal class NIndicatorControllerWriter : NResponse
	{
		internal override void Process(NRequestContext context)
		{
			NThinChartControl control = (NThinChartControl)context.m_Control;
			control.RecalcLayout();

			ContentPanelDataList panelData = new ContentPanelDataList();
			new AxisScrollbarCommandWriter(control).AddContentPanelData(panelData);
			panelData.SetActivePanel(control.Controller.GetActivePanel());
			control.ContentPanelData = panelData;

			NClientCommandList commandList = new NClientCommandList();
			panelData.AppendCommands(commandList);
			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimePlainText, commandList.Pack()));
		}
	}

	#endregion

	#region NResourceUtilities

	internal class NResourceUtilities : ImageResources
	{
	}

	#endregion
}
