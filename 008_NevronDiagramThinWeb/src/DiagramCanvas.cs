/*
 * Maps a drawing document between three spaces: scene units (document bounds), world units (scene
 * scaled by SceneScaleToWorld), and window pixels (further scaled by ResolutionScale, the layout
 * scale and zoom). SetParams must run first, because it derives the scales, the pixel document
 * size and the viewport size that every other member divides by or reads. SetViewportOrigin,
 * reached directly or through SetWindowLocation, then builds the world, device and scene matrices
 * that CreatePaintContext copies into the paint context. The bitmap and image-map producers each
 * set the window location, paint the document through Paint onto a surface, and dispose the
 * surface in a finally block.
 */
namespace Nevron.Diagram.ThinWeb
{
	
	//@cond NOCONVERTER
	internal class DiagramCanvas
	{
		private CanvasLayout m_Layout;
		private float m_ZoomFactor;
		private Nevron.GraphicsCore.NSizeF m_WindowSize;
		private Nevron.GraphicsCore.NPointF m_ViewportOrigin;
		private Nevron.GraphicsCore.NSizeF m_ViewportSize;
		private Nevron.GraphicsCore.NSizeF m_DocumentSize;
		private System.Drawing.Color m_BackColor;
		/// <summary>
		/// Pixels per one world measurement unit at the resolution given to the constructor.
		/// </summary>
		internal float ResolutionScale;
		internal float m_ScaleX;
		internal float m_ScaleY;
		/// <summary>
		/// Window pixels per scene unit, set by SetParams as layout scale times ResolutionScale
		/// times SceneScaleToWorld.
		/// </summary>
		internal float WindowScaleX;
		internal float WindowScaleY;
		[Nevron.Reflection.NReferenceField]
		public NDrawingDocument m_Document;
		/// <summary>
		/// These four matrices are rebuilt only by SetViewportOrigin, and they hold defaults until
		/// it has run.
		/// </summary>
		internal Nevron.GraphicsCore.NMatrix2DF SceneToWorldMatrix;
		internal Nevron.GraphicsCore.NMatrix2DF SceneToDeviceMatrix;
		internal Nevron.GraphicsCore.NMatrix2DF WorldMatrix;
		internal Nevron.GraphicsCore.NMatrix2DF DeviceMatrix;

		public DiagramCanvas (NDrawingDocument document, Nevron.GraphicsCore.NResolution resolution)
		{
			m_Layout = CanvasLayout.Hosted;
			m_ZoomFactor = 1f;
			m_Document = document;
			m_BackColor = System.Drawing.Color.White;
			Nevron.GraphicsCore.NMeasurementUnitConverter nMeasurementUnitConverter = new Nevron.GraphicsCore.NMeasurementUnitConverter(resolution);
			this.ResolutionScale = nMeasurementUnitConverter.ConvertX(this.m_Document.WorldMeasurementUnit, Nevron.GraphicsCore.NGraphicsUnit.Pixel, 1f);
		}
		/// <summary>
		/// The document bounds converted to pixels at zoom 1, with position and size both scaled.
		/// </summary>
		internal Nevron.GraphicsCore.NRectangleF SceneBounds
		{
			get
			{
				Nevron.GraphicsCore.NRectangleF bounds = this.m_Document.Bounds;
				float resolutionScale = this.ResolutionScale;
				bounds.Scale(this.m_Document.SceneScaleToWorldX * resolutionScale, this.m_Document.SceneScaleToWorldY * resolutionScale);
				return bounds;
			}
		}
		internal Nevron.GraphicsCore.NRectangleF Viewport
		{
			get
			{
				return new Nevron.GraphicsCore.NRectangleF(this.m_ViewportOrigin, this.m_ViewportSize);
			}
		}
		/// <summary>
		/// The viewport converted to window pixels and measured from the document bounds corner; it
		/// is the inverse of SetWindowLocation.
		/// </summary>
		public Nevron.GraphicsCore.NRectangleF Window
		{
			get
			{
				return new Nevron.GraphicsCore.NRectangleF(new Nevron.GraphicsCore.NPointF((this.m_ViewportOrigin.X - this.m_Document.Bounds.X) * this.WindowScaleX, (this.m_ViewportOrigin.Y - this.m_Document.Bounds.Y) * this.WindowScaleY), new Nevron.GraphicsCore.NSizeF(this.m_ViewportSize.Width * this.WindowScaleX, this.m_ViewportSize.Height * this.WindowScaleY));
			}
		}
		internal Nevron.GraphicsCore.NSizeF DocumentSize
		{
			get
			{
				return this.m_DocumentSize;
			}
		}
		internal void SetParams (CanvasLayout layout, Nevron.GraphicsCore.NSize windowSize, float zoomFactor)
		{
			this.m_Layout = layout;
			this.m_WindowSize = windowSize.ToNSizeF();
			this.m_ZoomFactor = zoomFactor;
			Nevron.GraphicsCore.NRectangleF nRectangleF = this.SceneBounds;
			this.m_ScaleX = 1f;
			this.m_ScaleY = 1f;
			CanvasLayout canvasLayout = this.m_Layout;
			// FitAll computes both axis scales and keeps the smaller one, so the whole scene fits
			// and keeps its aspect. Example: window 800x600 and scene 1600x900 give 0.5 and 0.667,
			// so both become 0.5. Any layout not listed, such as the constructor's default Hosted,
			// keeps a scale of 1.
			if (canvasLayout != CanvasLayout.FitAll)
			{
				switch (canvasLayout)
				{
				case CanvasLayout.Stretch:
					this.m_ScaleX = this.m_WindowSize.Width / nRectangleF.Width;
					this.m_ScaleY = this.m_WindowSize.Height / nRectangleF.Height;
					break;
				case CanvasLayout.StretchHorz:
					this.m_ScaleX = this.m_WindowSize.Width / nRectangleF.Width;
					this.m_ScaleY = this.m_ScaleX;
					break;
				case CanvasLayout.StretchVert:
					this.m_ScaleY = this.m_WindowSize.Height / nRectangleF.Height;
					this.m_ScaleX = this.m_ScaleY;
					break;
				}
			}
			else
			{
				this.m_ScaleX = this.m_WindowSize.Width / nRectangleF.Width;
				this.m_ScaleY = this.m_WindowSize.Height / nRectangleF.Height;
				if (this.m_ScaleX > this.m_ScaleY)
				{
					this.m_ScaleX = this.m_ScaleY;
				}
				else
				{
					this.m_ScaleY = this.m_ScaleX;
				}
			}

			// Zoom multiplies whatever the layout chose.
			this.m_ScaleX *= this.m_ZoomFactor;
			this.m_ScaleY *= this.m_ZoomFactor;
			this.WindowScaleX = this.m_ScaleX * this.ResolutionScale * this.m_Document.SceneScaleToWorldX;
			this.WindowScaleY = this.m_ScaleY * this.ResolutionScale * this.m_Document.SceneScaleToWorldY;
			// DocumentSize is the full scene in window pixels, and ViewportSize is the window
			// measured in scene units. With zero scene bounds, the float divisions above yield
			// infinity instead of throwing.
			this.m_DocumentSize = new Nevron.GraphicsCore.NSizeF(nRectangleF.Width * this.m_ScaleX, nRectangleF.Height * this.m_ScaleY);
			this.m_ViewportSize = new Nevron.GraphicsCore.NSizeF(this.m_WindowSize.Width / this.WindowScaleX, this.m_WindowSize.Height / this.WindowScaleY);
		}
		internal void SetWindowLocation (Nevron.GraphicsCore.NPointF windowLocation)
		{
			// Converts a pixel offset into a scene origin. Example: WindowScaleX 2, bounds X 10
			// and window x 100 give origin X 60.
			Nevron.GraphicsCore.NPointF origin = new Nevron.GraphicsCore.NPointF(windowLocation.X / this.WindowScaleX + this.m_Document.Bounds.X, windowLocation.Y / this.WindowScaleY + this.m_Document.Bounds.Y);
			this.SetViewportOrigin(origin);
		}
		internal void SetViewportOrigin (Nevron.GraphicsCore.NPointF origin)
		{
			float scaleX = this.m_ScaleX;
			float scaleY = this.m_ScaleY;
			float resolutionScale = this.ResolutionScale;
			float sceneScaleX = this.m_Document.SceneScaleToWorldX;
			float sceneScaleY = this.m_Document.SceneScaleToWorldY;
			this.m_ViewportOrigin = origin;
			Nevron.GraphicsCore.NMatrix2DF identity = Nevron.GraphicsCore.NMatrix2DF.Identity;
			// The world matrix translates by the origin expressed in world units, then applies the
			// layout and zoom scale.
			identity.Translate(-this.m_ViewportOrigin.X * sceneScaleX, -this.m_ViewportOrigin.Y * sceneScaleY);
			identity.Scale(scaleX, scaleY);
			this.WorldMatrix = identity;
			Nevron.GraphicsCore.NMatrix2DF deviceMatrix = this.WorldMatrix;
			// The device matrix adds the resolution scale on top of the world matrix.
			deviceMatrix.Scale(resolutionScale, resolutionScale);
			this.DeviceMatrix = deviceMatrix;
			identity = Nevron.GraphicsCore.NMatrix2DF.Identity;
			identity.Scale(sceneScaleX, sceneScaleY);
			this.SceneToWorldMatrix = identity;
			// Scene-to-device is the pure scene-to-world scale composed with the device matrix.
			Nevron.GraphicsCore.NMatrix2DF sceneToDeviceMatrix = this.SceneToWorldMatrix;
			sceneToDeviceMatrix.Multiply(this.DeviceMatrix);
			this.SceneToDeviceMatrix = sceneToDeviceMatrix;
		}
		internal virtual Nevron.GraphicsCore.l1ll1lI1I Paint (Nevron.GraphicsCore.RenderDevice device, PaintReason reason)
		{
			if (device == null)
			{
				throw new System.ArgumentNullException("device");
			}
			// The device state is saved before clearing and restored after both passes, so the
			// caller's device settings come back after painting.
			int savedState = device.Save((Nevron.GraphicsCore.DeviceState)1021);
			device.Clear(this.m_BackColor);
			NPaintContext nPaintContext = this.CreatePaintContext(device);
			nPaintContext.PaintReason = reason;
			// The background pass and the foreground pass each run only when the document reports
			// that it can paint in that pass.
			nPaintContext.PaintPass = PaintPass.Background;
			if (this.m_Document.CanPaintBackground(nPaintContext))
			{
				this.m_Document.PaintBackground(nPaintContext);
			}
			nPaintContext.PaintPass = PaintPass.Foreground;
			if (this.m_Document.CanPaint(nPaintContext))
			{
				this.m_Document.Paint(nPaintContext);
			}
			device.Restore(savedState);
			return nPaintContext;
		}
		internal virtual NPaintContext CreatePaintContext (Nevron.GraphicsCore.RenderDevice device)
		{
			NPaintContext nPaintContext = new NPaintContext(device, null);
			nPaintContext.LengthConverter.SetControlSize(this.m_Document.Bounds.Size);
			nPaintContext.ShadowsZOrder = this.m_Document.ShadowsZOrder;
			nPaintContext.ClipPaintArea = false;
			nPaintContext.ScenePaintArea = this.m_Document.Bounds;
			// The paint areas are derived in sequence: scene bounds, then world units through
			// SceneToWorldMatrix, then device units through DeviceMatrix.
			nPaintContext.WorldPaintArea = this.SceneToWorldMatrix.TransformRect(nPaintContext.ScenePaintArea);
			nPaintContext.DevicePaintArea = this.DeviceMatrix.TransformRect(nPaintContext.WorldPaintArea);
			nPaintContext.GlobalVisibility.ShowPorts = false;
			Nevron.GraphicsCore.NRectangleF viewport = this.Viewport;
			// The viewport passed to painting is enlarged on every side by 100 times the window
			// scale.
			viewport.Inflate(100f * this.WindowScaleX, 100f * this.WindowScaleY);
			nPaintContext.ViewportArea = viewport;
			nPaintContext.ArrowheadShapeStencil = this.m_Document.ArrowheadShapeStencil;
			nPaintContext.PointShapeStencil = this.m_Document.PointShapeStencil;
			if (this.m_Document.GraphicsSettings != null)
			{
				// Graphics settings are applied only when the device is a GDI device, and other
				// devices ignore them.
				Nevron.GraphicsCore.N2DDeviceGDI nDeviceGDI = nPaintContext.Device as Nevron.GraphicsCore.N2DDeviceGDI;
				if (nDeviceGDI != null)
				{
					this.m_Document.GraphicsSettings.Apply(nDeviceGDI.Graphics);
				}
			}
			nPaintContext.SceneToWorld = this.SceneToWorldMatrix;
			nPaintContext.SceneToDevice = this.SceneToDeviceMatrix;
			// The device transform is the world matrix, not the device matrix.
			nPaintContext.Device.Transform = this.WorldMatrix.ToMatrix();
			nPaintContext.SetPageMeasurementUnit(this.m_Document.WorldMeasurementUnit);
			return nPaintContext;
		}
		internal Nevron.GraphicsCore.NPointF SceneToWindowPoint (Nevron.GraphicsCore.NPointF scenePoint)
		{
			// The result is measured from the document bounds corner, so it does not depend on the
			// current viewport origin.
			return new Nevron.GraphicsCore.NPointF((scenePoint.X - this.m_Document.Bounds.X) * this.WindowScaleX, (scenePoint.Y - this.m_Document.Bounds.Y) * this.WindowScaleY);
		}
		internal Nevron.GraphicsCore.NPointF WindowToScenePoint (Nevron.GraphicsCore.NPointF windowPoint)
		{
			// Adds the current viewport origin, so the window point is read relative to the
			// scrolled viewport.
			return new Nevron.GraphicsCore.NPointF(windowPoint.X / this.WindowScaleX + this.m_ViewportOrigin.X, windowPoint.Y / this.WindowScaleY + this.m_ViewportOrigin.Y);
		}
		internal Nevron.GraphicsCore.NPointF ClampToScene (Nevron.GraphicsCore.NPointF origin)
		{
			Nevron.GraphicsCore.NRectangleF sceneBounds = this.SceneBounds;
			// First pulls the origin back so the viewport ends at the scene edge, then floors it
			// at 0. Example: right 1000, viewport 300 and X 800 give 700. A 1200-wide viewport
			// gives -200, which the floor raises to 0.
			if (origin.X + this.m_ViewportSize.Width > sceneBounds.Right)
			{
				origin.X = sceneBounds.Right - this.m_ViewportSize.Width;
			}
			if (origin.X < 0f)
			{
				origin.X = 0f;
			}
			if (origin.Y + this.m_ViewportSize.Height > sceneBounds.Bottom)
			{
				origin.Y = sceneBounds.Bottom - this.m_ViewportSize.Height;
			}
			if (origin.Y < 0f)
			{
				origin.Y = 0f;
			}
			return origin;
		}
		internal System.Drawing.Bitmap GetBitmap ()
		{
			Nevron.GraphicsCore.NSize nSize = this.m_DocumentSize.Round();
			// The whole document is painted from the top-left, so the window location is reset to
			// 0,0 first. This changes the canvas matrices for later callers.
			this.SetWindowLocation(new Nevron.GraphicsCore.NPointF(0f, 0f));
			Nevron.GraphicsCore.NBitmapGdiRenderSurface nBitmapGdiRenderSurface = new Nevron.GraphicsCore.NBitmapGdiRenderSurface(nSize, Nevron.GraphicsCore.NResolution.ScreenResolution);
			System.Drawing.Bitmap result;
			try
			{
				this.Paint(nBitmapGdiRenderSurface.Device, PaintReason.Window);
				// The bitmap is detached before the finally block disposes the surface, and the
				// surface is disposed even if painting throws.
				result = nBitmapGdiRenderSurface.DetachFromBitmap();
			}
			finally
			{
				nBitmapGdiRenderSurface.Dispose();
			}
			return result;
		}
		internal string GetImageMap ()
		{
			Nevron.GraphicsCore.NSize nSize = this.m_DocumentSize.Round();
			this.SetWindowLocation(new Nevron.GraphicsCore.NPointF(0f, 0f));
			// This surface uses the document's own resolution, not screen resolution.
			Nevron.GraphicsCore.l1l1l1111 imageMapSurface = new Nevron.GraphicsCore.l1l1l1111(nSize, new Nevron.GraphicsCore.NResolution((float)this.m_Document.Resolution, (float)this.m_Document.Resolution));
			string result;
			try
			{
				this.Paint(imageMapSurface.Device, PaintReason.Window);
				Nevron.GraphicsCore.lI1IIlIl mapWriter = new Nevron.GraphicsCore.lI1IIlIl();
				// The map writer is bracketed by the begin and end calls around the surface's map
				// output, then packed into the returned string.
				mapWriter.WriteBeginMap();
				imageMapSurface.ImageMap.l1lIllII11(mapWriter);
				mapWriter.WriteEndMap();
				result = mapWriter.PackToStringStream();
			}
			finally
			{
				imageMapSurface.Dispose();
			}
			return result;
		}
		internal System.Drawing.Bitmap GetWindowBitmap (Nevron.GraphicsCore.NRectangle windowBounds)
		{
			Nevron.GraphicsCore.NSize size;
			// Returns null when no part of the requested window overlaps the document.
			if (!this.TryGetWindowSize(windowBounds, out size))
			{
				return null;
			}
			// The surface is sized from the full windowBounds, not from the clipped size.
			Nevron.GraphicsCore.NBitmapGdiRenderSurface nBitmapGdiRenderSurface = new Nevron.GraphicsCore.NBitmapGdiRenderSurface(windowBounds.Size, Nevron.GraphicsCore.NResolution.ScreenResolution);
			System.Drawing.Bitmap result;
			try
			{
				this.Paint(nBitmapGdiRenderSurface.Device, PaintReason.Window);
				result = nBitmapGdiRenderSurface.DetachFromBitmap();
			}
			finally
			{
				nBitmapGdiRenderSurface.Dispose();
			}
			return result;
		}
		internal string GetWindowImageMap (Nevron.GraphicsCore.NRectangle windowBounds)
		{
			Nevron.GraphicsCore.NSize size;
			if (!this.TryGetWindowSize(windowBounds, out size))
			{
				// Returns an empty string, not null, when the window is outside the document.
				return "";
			}
			Nevron.GraphicsCore.l1l1l1111 imageMapSurface = new Nevron.GraphicsCore.l1l1l1111(windowBounds.Size, new Nevron.GraphicsCore.NResolution((float)this.m_Document.Resolution, (float)this.m_Document.Resolution));
			string result;
			try
			{
				this.Paint(imageMapSurface.Device, PaintReason.Window);
				// The writer is given a rectangle at 0,0 with the window's size, which places map
				// coordinates relative to the window.
				Nevron.GraphicsCore.lII1llII mapWriter = new Nevron.GraphicsCore.lII1llII(new Nevron.GraphicsCore.NRectangleF(0f, 0f, (float)windowBounds.Width, (float)windowBounds.Height));
				mapWriter.WriteBeginMap();
				imageMapSurface.ImageMap.l1lIllII11(mapWriter);
				mapWriter.WriteEndMap();
				result = mapWriter.PackToStringStream();
			}
			finally
			{
				imageMapSurface.Dispose();
			}
			return result;
		}
		private bool TryGetWindowSize (Nevron.GraphicsCore.NRectangle windowBounds, out Nevron.GraphicsCore.NSize windowSize)
		{
			Nevron.GraphicsCore.NSize nSize = this.m_DocumentSize.Round();
			// As a side effect, this moves the canvas window to the requested location before
			// painting.
			this.SetWindowLocation(windowBounds.Location.ToNPointF());
			windowSize.Width = windowBounds.Width;
			windowSize.Height = windowBounds.Height;
			// Clips the window to the document's right and bottom edges. Example: document 1000
			// wide and window at x 900 with width 300 give width 100. A window at x 1000 gives 0,
			// so the method returns false.
			if (windowBounds.X + windowSize.Width > nSize.Width)
			{
				windowSize.Width = nSize.Width - windowBounds.X;
			}
			if (windowBounds.Y + windowSize.Height > nSize.Height)
			{
				windowSize.Height = nSize.Height - windowBounds.Y;
			}
			return windowSize.Width > 0 && windowSize.Height > 0;
		}
	}
	//@endcond
}
