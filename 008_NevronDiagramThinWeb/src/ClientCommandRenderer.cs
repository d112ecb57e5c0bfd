/*
 * Builds the client commands that lay out the diagram's visible window in the browser.
 * AppendCommands first works out which scrollbars are needed and where the viewport sits inside
 * the control's content area. It then lets the subclass add its own drawing commands for that
 * viewport through RenderCommands. Last, it appends the SetWindow command, any scrollbar creation
 * commands and SetHostLocation. The computed viewport bounds are also written back into the
 * control's View.WindowBounds, so the server-side view and the client stay in step.
 */
namespace Nevron.Diagram.ThinWeb
{
	
	//@cond NOCONVERTER
	internal abstract class ClientCommandRenderer
	{
		protected NThinDiagramControl m_Control;
		/// <summary>
		/// Subclass hook called from AppendCommands after the scrollbars and viewport are computed;
		/// documentSize is the rounded, zoomed document size in pixels.
		/// </summary>
		internal abstract void RenderCommands (Nevron.ThinWeb.NClientCommandList commandList, Nevron.GraphicsCore.NRectangle viewportBounds, Nevron.GraphicsCore.NSize documentSize);
		public ClientCommandRenderer (NThinDiagramControl control)
		{
			this.m_Control = control;
		}
		internal void AppendCommands (Nevron.ThinWeb.NClientCommandList commandList)
		{
			bool hasHScrollbar = false;
			bool hasVScrollbar = false;
			Nevron.GraphicsCore.NRectangle viewportBounds;
			Nevron.GraphicsCore.NSize size;
			Nevron.GraphicsCore.NSize clientSize = this.m_Control.ContentSize;
			// The assembly name is used to build the asset URL of the scrollbar image sent with
			// each scrollbar command.
			string name = typeof(Nevron.ThinWeb.NThinWebControlLoadAssemblyType).Assembly.GetName().Name;
			int scrollbarSize = 18;
			Nevron.ThinWeb.NCssSettings css = this.m_Control.ServerSettings.Css;
			// The 18-pixel scrollbar thickness is passed in so that the space taken by scrollbars
			// is removed before the viewport is centred.
			this.CalculateWindowParams(scrollbarSize, out hasHScrollbar, out hasVScrollbar, out size, out viewportBounds);
			this.RenderCommands(commandList, viewportBounds, size);
			// The window location is read after RenderCommands, so it reflects the canvas state as
			// the subclass left it; it becomes the scrollbar values and the host location.
			Nevron.GraphicsCore.NPointF location = this.m_Control.GetDiagramCanvas().Window.Location;
			int x = (int)Nevron.NMath.Round(location.X);
			int y = (int)Nevron.NMath.Round(location.Y);
			commandList.Add(new Nevron.ThinWeb.NClientCommand("SetWindow", viewportBounds));
			this.m_Control.View.WindowBounds = viewportBounds.ToNRectangleF();
			if (hasHScrollbar)
			{
				// The horizontal bar runs along the bottom edge, and is shortened by one scrollbar
				// width when a vertical bar exists so the two do not overlap in the corner.
				Nevron.GraphicsCore.NRectangle horzScrollbarBounds = new Nevron.GraphicsCore.NRectangle(0, clientSize.Height - scrollbarSize, clientSize.Width - (hasVScrollbar ? scrollbarSize : 0), scrollbarSize);
				// Arguments after the bounds and colours are min 0, max document width, small
				// change, large change equal to the viewport width, and the current value x.
				commandList.Add(new Nevron.ThinWeb.NClientCommand("CreateHScrollbar", new object[]
				{
					horzScrollbarBounds,
					css.ScrollbarBorderColor,
					css.ScrollbarFillColor,
					0,
					size.Width,
					CalculateSmallChange(viewportBounds.Width),
					viewportBounds.Width,
					x,
					this.m_Control.ServiceUrl,
					this.m_Control.GetAssetUrl(name, "Nevron.ThinWeb.Resources.Icons.Scrollbar.Scrollbar.png")
				}));
			}
			if (hasVScrollbar)
			{
				// The vertical bar runs down the right edge, and is shortened at the bottom when a
				// horizontal bar is also present.
				Nevron.GraphicsCore.NRectangle vertScrollbarBounds = new Nevron.GraphicsCore.NRectangle(clientSize.Width - scrollbarSize, 0, scrollbarSize, clientSize.Height - (hasHScrollbar ? scrollbarSize : 0));
				commandList.Add(new Nevron.ThinWeb.NClientCommand("CreateVScrollbar", new object[]
				{
					vertScrollbarBounds,
					css.ScrollbarBorderColor,
					css.ScrollbarFillColor,
					0,
					size.Height,
					CalculateSmallChange(viewportBounds.Height),
					viewportBounds.Height,
					y,
					this.m_Control.ServiceUrl,
					this.m_Control.GetAssetUrl(name, "Nevron.ThinWeb.Resources.Icons.Scrollbar.Scrollbar.png")
				}));
			}
			commandList.Add(new Nevron.ThinWeb.NClientCommand("SetHostLocation", new Nevron.GraphicsCore.NPoint(x, y)));
		}
		/// <summary>
		/// The single scrollbarHeight value is used as the thickness for both bars.
		/// </summary>
		protected void CalculateWindowParams (int scrollbarHeight, out bool hasHScrollbar, out bool hasVScrollbar, out Nevron.GraphicsCore.NSize documentSize, out Nevron.GraphicsCore.NRectangle viewportBounds)
		{
			documentSize = this.m_Control.GetDiagramCanvas().DocumentSize.Round();
			Nevron.GraphicsCore.NSize clientSize = this.m_Control.ContentSize;
			hasHScrollbar = false;
			hasVScrollbar = false;
			Nevron.GraphicsCore.NSize nSize = clientSize;
			// Two passes are needed because adding one scrollbar shrinks the space and can force
			// the other. Example: client 500x400, document 490x420, bar 18. Pass 1: no H, then V
			// is needed and the width becomes 482. Pass 2: 490>482 so H is needed and the height
			// becomes 382, and V stays. nSize is not reset between passes.
			for (int i = 0; i < 2; i++)
			{
				hasHScrollbar = (documentSize.Width > nSize.Width);
				if (hasHScrollbar)
				{
					nSize.Height = clientSize.Height - scrollbarHeight;
				}
				hasVScrollbar = (documentSize.Height > nSize.Height);
				if (hasVScrollbar)
				{
					nSize.Width = clientSize.Width - scrollbarHeight;
				}
			}
			clientSize = nSize;
			int left = 0;
			int right = clientSize.Width;
			int top = 0;
			int bottom = clientSize.Height;
			// A document smaller than the available area is centred. With integer division, an odd
			// difference leaves the viewport one pixel wider than the document: 482 client and 479
			// document give offset 1 and width 480.
			if (documentSize.Width < clientSize.Width)
			{
				int offsetX = (clientSize.Width - documentSize.Width) / 2;
				left = offsetX;
				right = clientSize.Width - offsetX;
			}
			if (documentSize.Height < clientSize.Height)
			{
				int offsetY = (clientSize.Height - documentSize.Height) / 2;
				top = offsetY;
				bottom = clientSize.Height - offsetY;
			}
			viewportBounds = new Nevron.GraphicsCore.NRectangle(left, top, right - left, bottom - top);
		}
		/// <summary>
		/// Returns one tenth of the length, never below 1: 482 gives 48, and 7 gives 0, which is
		/// raised to 1.
		/// </summary>
		protected static int CalculateSmallChange (int length)
		{
			int smallChange = length / 10;
			if (smallChange < 1)
			{
				smallChange = 1;
			}
			return smallChange;
		}
	}
	//@endcond
}
