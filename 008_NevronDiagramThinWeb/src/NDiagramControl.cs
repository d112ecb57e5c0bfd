/*
 * Exports the thin-web diagram control's document as PDF, raster, SVG, SWF or XAML images. An
 * abstract provider holds the control and declares ProvideImage. Each subclass casts the incoming
 * format to its own type, asks the control for a canvas, paints the document onto a render surface
 * for that format and wraps the result in an image object. The PDF provider also splits the
 * drawing into pages, and it may paint a scaled duplicate of the document instead of the original.
 * A small holder class keeps the service command name strings.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Diagnostics;

using Nevron.NewGraphics.Pdf;
using Nevron.Diagram;
using Nevron.GraphicsCore;
using Nevron.Reflection;
using Nevron.Serialization;
using Nevron.ThinWeb;

namespace Nevron.Diagram.ThinWeb
{
	#region ServiceCommandNames

	/// <summary>
	/// Holds the command name strings as static fields; the instance constructor does nothing, so
	/// the names are read through the type.
	/// </summary>
	internal class ServiceCommandNames
	{
		#region Constructors

		public ServiceCommandNames()
		{
		}

		#endregion

		#region Public Properties

		internal static string ClearCustomDataCommand = "ClearCustomData";
		internal static string StartSceneCommand      = "StartScene";
		internal static string EndSceneCommand        = "EndScene";

		internal static string UnfreezeScrollbarsCommand = "UnfreezeScrollbars";

		internal static string AssignTileImageDataCommand     = "AssignTileImageData";

		internal static string CreatePanToolCommand           = "CreatePanTool";
		internal static string CreateRectZoomToolCommand      = "CreateRectZoomTool";
		internal static string CreateImageCommand             = "CreateImage";
		internal static string SetWindowCommand               = "SetWindow";
		internal static string CreateHScrollbarCommand        = "CreateHScrollbar";
		internal static string CreateVScrollbarCommand        = "CreateVScrollbar";
		internal static string SetHostLocationCommand         = "SetHostLocation";
		internal static string CreateTiledImageCommand        = "CreateTiledImage";
		#endregion
	}

	#endregion

	#region NDiagramImageFormatProvider

	/// <summary>
	/// Base of the per-format exporters; every subclass reads the control kept in m_Control for its
	/// document and its canvas.
	/// </summary>
	internal abstract class NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramImageFormatProvider(NThinDiagramControl control)
		{
			m_Control = control;
		}

		#endregion

		#region Interface

		/// <summary>
		/// Implementations cast imageFormat to their own format type, so a format of another kind
		/// throws an InvalidCastException.
		/// </summary>
		internal abstract INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat);

		#endregion
		
		#region Fields
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected NThinDiagramControl m_Control;
		
		#endregion
	}

	#endregion

	#region NDiagramPdfImageFormatProvider

	internal class NDiagramPdfImageFormatProvider : NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramPdfImageFormatProvider(NThinDiagramControl control)
			: base(control)
		{
		}

		#endregion

		#region NDiagramImageFormatProvider implementation

		internal override INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat)
		{
			NCanvas canvas = m_Control.CreateCanvas(dimensions, resolution);
			NDrawingDocument document = m_Control.Document;
			NPdfImageFormat pdfImageFormat = (NPdfImageFormat)imageFormat;

			// Prepare the PDF renderer
			PdfDocumentBuilder pdfRenderer = new PdfDocumentBuilder();
			pdfRenderer.Init(pdfImageFormat);

			// Iterate until all pages are renderer - do the paging here
			bool moreData = true;
			int pageNumber = 0;
			// Each pass paints one page, and the body runs at least once. The loop stops after the
			// page whose index equals rowCount * colCount - 1, so a 2 x 3 grid gives six pages.
			while(moreData)
			{
				// Add a new page
				using(NPdfRenderSurface pageSurface = pdfRenderer.AddPage())
				{
					// We are getting PDF page size in points
					NRectangleF canvasBounds = new NRectangleF(0, 0, pdfImageFormat.PageSize.Width, pdfImageFormat.PageSize.Height);
					NRectangleF windowBounds = canvasBounds;
					// The rectangle left after subtracting the page margins becomes the printable
					// window, while canvasBounds stays the full page.
					windowBounds = pdfImageFormat.PageMargins.GetInnerRect(ref windowBounds);

					// Create a new canvas for the page
					canvas = CreateCanvas(canvasBounds, windowBounds);
					// Graphics settings are taken from the control's document, not from
					// ExportedDocument.
					canvas.GraphicsSettings = document.GraphicsSettings;

					// Get the paging parameters
					int rowCount;
					int colCount;
					// Paging is recomputed on each new page canvas; it sets the canvas scale, and
					// the viewport read below depends on that scale.
					ComputePagingCore(canvas, pdfImageFormat, out rowCount, out colCount);

					// Compute the row and column of the current page
					int row = (int)Math.Floor((double)(pageNumber / colCount));
					int col = pageNumber % colCount;

					// Compute the viewport origin
					NRectangleF viewport = canvas.Viewport;
					NPointF p = document.Location;
					// Each page shows the next viewport-sized slice of the drawing, offset from
					// the document's Location by whole viewport widths and heights.
					canvas.ViewportOrigin = new NPointF(p.X + col * viewport.Width, p.Y + row * viewport.Height);

					// Paint 
					canvas.Paint(pageSurface.Device, PaintReason.PrinterOutput);

					moreData = (pageNumber < rowCount * colCount - 1);
					pageNumber++;
				}
			}

			return new NPdfImage(pdfRenderer.GetPdfDocument(), NSize.Empty);
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Builds a 96 DPI page canvas over ExportedDocument. Both rectangles arrive in points and
		/// are converted to pixels, so a 612 x 792 point page becomes 816 x 1056 pixels. The
		/// margins are the distances from each canvas edge to the matching window edge.
		/// </summary>
		protected virtual NCanvas CreateCanvas(NRectangleF canvasBounds, NRectangleF windowBounds)
		{
			// Do the conversion to points
			NMeasurementUnit sourceUnits = NGraphicsUnit.Point;
			NMeasurementUnit targetUnits = NGraphicsUnit.Pixel;
			NMeasurementUnitConverter unitsConverter = new NMeasurementUnitConverter(96, 96);
			canvasBounds = unitsConverter.ConvertRect(sourceUnits, targetUnits, canvasBounds);
			windowBounds = unitsConverter.ConvertRect(sourceUnits, targetUnits, windowBounds);

			// Create the canvas
			return new NCanvas(ExportedDocument)
			{
				Resolution = 96,
				Size = new NSize((int)canvasBounds.Width, (int)canvasBounds.Height),
				WindowMargins = new NMargins(
									windowBounds.X - canvasBounds.X,
									canvasBounds.Right - windowBounds.Right,
									windowBounds.Y - canvasBounds.Y,
									canvasBounds.Bottom - windowBounds.Bottom),
			};
		}
		/// <summary>
		/// Sets the canvas scale for the chosen paged layout and reports how many page rows and
		/// columns cover ExportedDocument. Each case calls DoLayout after setting the scale, so the
		/// viewport read afterwards reflects that scale.
		/// </summary>
		protected virtual void ComputePagingCore(NCanvas canvas, NPdfImageFormat imageFormat, out int rowCount, out int colCount)
		{
			NRectangleF viewport;
			switch (imageFormat.Layout)
			{
				case PagedLayout.ActualSize:
					canvas.ScaleX = imageFormat.ZoomPercent / 100;
					canvas.ScaleY = imageFormat.ZoomPercent / 100;
					canvas.DoLayout(CanvasLayout.Normal);
					viewport = canvas.Viewport;
					// Counts round up so that a partial slice still gets a page: a 1000 wide
					// document over a 400 wide viewport needs 3 columns.
					colCount = (int)Math.Ceiling(ExportedDocument.Width / viewport.Width);
					rowCount = (int)Math.Ceiling(ExportedDocument.Height / viewport.Height);
					return;
				case PagedLayout.FitToPages:
					colCount = imageFormat.PageColumns;
					rowCount = imageFormat.PageRows;
					viewport = canvas.Viewport;
					// The page grid is fixed, and one uniform scale comes from the tighter axis.
					// With a 500 x 700 viewport, a 2 x 1 grid and a 2000 x 1000 document, sx is
					// 0.5 and sy is 0.7, so 0.5 is used and the drawing fits both ways.
					float sx = viewport.Width * colCount / ExportedDocument.Width;
					float sy = viewport.Height * rowCount / ExportedDocument.Height;
					float sxy = Math.Min(sx, sy);
					canvas.ScaleX = sxy;
					canvas.ScaleY = sxy;
					canvas.DoLayout(CanvasLayout.Normal);
					viewport = canvas.Viewport;
					break;
				case PagedLayout.FitToPageWidth:
					colCount = imageFormat.PageColumns;
					viewport = canvas.Viewport;
					// Width fixes the scale for both axes, and the row count then follows from the
					// scaled viewport height, rounded up.
					sx = viewport.Width * colCount / ExportedDocument.Width;
					canvas.ScaleX = sx;
					canvas.ScaleY = sx;
					canvas.DoLayout(CanvasLayout.Normal);
					viewport = canvas.Viewport;
					rowCount = (int)Math.Ceiling(ExportedDocument.Height / viewport.Height);
					return;
				case PagedLayout.FitToPageHeight:
					rowCount = imageFormat.PageRows;
					viewport = canvas.Viewport;
					// Height fixes the scale for both axes, and the column count is rounded up
					// from the scaled viewport width.
					sy = viewport.Height * rowCount / ExportedDocument.Height;
					canvas.ScaleX = sy;
					canvas.ScaleY = sy;
					canvas.DoLayout(CanvasLayout.Normal);
					viewport = canvas.Viewport;
					colCount = (int)Math.Ceiling(ExportedDocument.Width / viewport.Width);
					return;
				default:
					// Any PagedLayout value without a case above ends the export with an
					// exception.
					throw new Exception("New Print Layout?");
			}
		}
		/// <summary>
		/// Returns the control's document unchanged unless its world unit is pixels. Otherwise it
		/// builds a deep copy once, by saving the document to a binary stream and loading it back.
		/// The copy keeps the source GUID and switches to a point-based custom scale, and later
		/// calls reuse exportedDocumentCopy.
		/// </summary>
		protected virtual NDrawingDocument ExportedDocument
		{
			get
			{
				NDrawingDocument source = m_Control.Document;
				if(!source.WorldMeasurementUnit.Equals(NGraphicsUnit.Pixel))
					return source;

				if(exportedDocumentCopy != null)
					return exportedDocumentCopy;

				// Duplicate the document so that we won't alter the original one
				try
				{
					NPersistencyManager manager = new NPersistencyManager();
					manager.PersistentDocument.Sections.Clear();
					manager.PersistentDocument.Sections.Add(new NPersistentSection("DOC", source));

					MemoryStream stream = new MemoryStream();
					manager.SaveToStream(stream, PersistencyFormat.Binary, null);
					// Rewinding lets the load read the bytes just written from their start.
					stream.Seek(0, SeekOrigin.Begin);
					manager.LoadFromStream(stream, PersistencyFormat.Binary, null);

					exportedDocumentCopy = manager.PersistentDocument.Sections[0].Object as NDrawingDocument;
					// Preserve the GUID
					exportedDocumentCopy.GUID = source.GUID;
				}
				catch(Exception ex)
				{
					// When the copy cannot be made, the source document is exported as is; the
					// cache stays null, so the next call tries again.
					Trace.WriteLine("Failed to create a drawing duplicate for printing. Exception was: " + ex.Message);
					return source;
				}

				// Adjust the scale of the document to make it consistent with the current screen resolution
				if (exportedDocumentCopy != null)
				{
					// Preserve the GUID
					exportedDocumentCopy.GUID = source.GUID;
				}
				try
				{
					// Compute the scale factor
					float screenResolution = source.Resolution;
					// This is one pixel expressed in points at the document's resolution, 0.75 at
					// 96. A source custom scale of 2 then gives the copy a custom scale of 1.5.
					float sourceUnitToPoint = new NMeasurementUnitConverter(screenResolution, screenResolution)
						.ConvertX(NGraphicsUnit.Pixel, NGraphicsUnit.Point, 1);
					float customScale = 1;
					if (source.DrawingScaleMode == DrawingScaleMode.CustomScale)
						customScale = source.CustomScale;

					// Apply
					exportedDocumentCopy.DrawingScaleMode = DrawingScaleMode.CustomScale;
					exportedDocumentCopy.CustomScale = customScale * sourceUnitToPoint;
					exportedDocumentCopy.CustomWorldMeasurementUnit = NGraphicsUnit.Point;
				}
				catch (Exception ex)
				{
					Trace.WriteLine("Failed to change the drawing scale of the new document. Exception was: " + ex.Message);
					// Clearing the cache makes a later call build a fresh copy instead of
					// returning this one.
					exportedDocumentCopy = null;
					return source;
				}

				return exportedDocumentCopy;
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// Cache for the duplicate built by ExportedDocument; it is null until the first successful
		/// copy of a pixel-unit document.
		/// </summary>
		internal NDrawingDocument exportedDocumentCopy;
		#endregion
	}

	#endregion

	#region NDiagramRasterImageFormatProvider

	internal class NDiagramRasterImageFormatProvider : NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramRasterImageFormatProvider(NThinDiagramControl view)
			: base(view)
		{
		}
		#endregion

		#region NDiagramImageFormatProvider implementation

		/// <summary>
		/// The bitmap takes its pixel format from the raster format, and UpdateBitmap paints it in
		/// place before it is wrapped.
		/// </summary>
		internal override INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat)
		{
			// Create a new bitmap
			INRasterImageFormat rasterImageFormat = (INRasterImageFormat)imageFormat;
			Bitmap bitmap = new Bitmap(dimensions.Width, dimensions.Height, rasterImageFormat.PixelFormat);
			new NRasterImage(bitmap);

			// Update the new bitmap
			UpdateBitmap(bitmap, resolution);

			return new NRasterImage(bitmap);
		}

		#endregion

		#region Implementation
		private void UpdateBitmap(Bitmap bitmap, NResolution resolution)
		{
			// The canvas is sized to the bitmap, so the whole bitmap is painted.
			NCanvas canvas = m_Control.CreateCanvas(new NSize(bitmap.Size), resolution);
			NDrawingDocument document = m_Control.Document;
			
			using (NBitmapGdiRenderSurface bitmapSurface = new NBitmapGdiRenderSurface(bitmap, resolution))
			{
				try
				{
					canvas.GraphicsSettings = document.GraphicsSettings;
					canvas.Paint(bitmapSurface.Device, PaintReason.Unknown);
				}
				finally
				{
					// This runs even if Paint throws, and before the using block disposes the
					// surface.
					bitmapSurface.DetachFromBitmap();
				}
			}	
		}
		#endregion
	}

	#endregion

	#region NDiagramSvgImageFormatProvider

	internal class NDiagramSvgImageFormatProvider : NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramSvgImageFormatProvider(NThinDiagramControl control)
			: base(control)
		{
		}

		#endregion

		#region NDiagramImageFormatProvider implementation

		/// <summary>
		/// Paints onto an SVG surface and wraps that surface's document with the requested
		/// dimensions.
		/// </summary>
		internal override INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat)
		{
			NCanvas canvas = m_Control.CreateCanvas(dimensions, resolution);
			NDrawingDocument document = m_Control.Document;
			NSvgImageFormat svgImageFormat = (NSvgImageFormat)imageFormat;

			using (SvgRenderSurface svgSurface = new SvgRenderSurface(dimensions, resolution, svgImageFormat))
			{
				canvas.Size = dimensions;
				canvas.GraphicsSettings = document.GraphicsSettings;
				canvas.Paint(svgSurface.Device, PaintReason.Unknown);

				return new NSvgImage(svgSurface.SvgDocument, dimensions);
			}
		}

		#endregion
	}

	#endregion
	
	#region NDiagramSwfImageFormatProvider

	internal class NDiagramSwfImageFormatProvider : NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramSwfImageFormatProvider(NThinDiagramControl control)
			: base(control)
		{
		}

		#endregion

		#region NDiagramImageFormatProvider implementation

		internal override INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat)
		{
			NCanvas canvas = m_Control.CreateCanvas(dimensions, resolution);
			NDrawingDocument document = m_Control.Document;

			using (NSwfRenderSurface swfSurface = new NSwfRenderSurface(dimensions, resolution, false))
			{
				canvas.Size = dimensions;
				canvas.GraphicsSettings = document.GraphicsSettings;
				swfSurface.ImageFormat = (NSwfImageFormat)imageFormat;
				canvas.Paint(swfSurface.Device, PaintReason.Unknown);
				// The SWF is closed before FlashDocument is wrapped, and the image is built inside
				// the using block, before the surface is disposed.
				swfSurface.CloseSwf();

				return new NSwfImage(swfSurface.FlashDocument) { KeepStreamOpened = true };
			}
		}

		#endregion
	}

	#endregion

	#region NDiagramXamlImageFormatProvider

	internal class NDiagramXamlImageFormatProvider : NDiagramImageFormatProvider
	{
		#region Constructors

		public NDiagramXamlImageFormatProvider(NThinDiagramControl control)
			: base(control)
		{
		}

		#endregion

		#region NDiagramImageFormatProvider implementation

		internal override INImage ProvideImage(NSize dimensions, NResolution resolution, INImageFormat imageFormat)
		{
			NCanvas canvas = m_Control.CreateCanvas(dimensions, resolution);
			NDrawingDocument document = m_Control.Document;

			using (NXamlRenderSurface xamlSurface = new NXamlRenderSurface(dimensions, resolution, false))
			{
				canvas.Size = dimensions;
				canvas.GraphicsSettings = document.GraphicsSettings;
				xamlSurface.ImageFormat = (NXamlImageFormat)imageFormat;
				canvas.Paint(xamlSurface.Device, PaintReason.Unknown);
				// The XAML is closed before XamlDocument is read from the surface, which happens
				// inside the using block.
				xamlSurface.CloseXaml();

				return new NXamlImage(xamlSurface.XamlDocument);
			}
		}

		#endregion
	}

	#endregion
}
