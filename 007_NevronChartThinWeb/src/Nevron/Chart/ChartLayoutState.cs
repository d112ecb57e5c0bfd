/*
 * Fits a cartesian chart exactly onto the physical plot bounds of an area, then puts its layout
 * back. The constructor saves location, size, dock mode, bounds mode, padding, margins, fit mode
 * and lIlIIIIl11 flags, then overwrites them with pixel values. For example, a plot at X=120
 * inside a content area starting at X=20 gets a location of 100 pixels. Call Restore afterwards,
 * or the chart keeps the forced layout.
 */
using Nevron.GraphicsCore;

namespace Nevron.Chart
{
	/// <summary>
	/// Helper type used to internally re-size the chart to match its data area
	/// </summary>
	internal class ChartLayoutState
	{ 
		#region Construction

		/// <summary>
		/// Constructor
		/// </summary>
		public ChartLayoutState(NDocument document, lIlIl1Il11 area)
		{
			// The cast throws if the chart at this index is not an NCartesianChart.
			m_Chart = (NCartesianChart)document.Charts[area.lIIll1llIl];

			// Every value must be saved here, before the assignments below overwrite it, so that
			// Restore can write it back.
			m_Location = m_Chart.Location;
			m_Size = m_Chart.Size;
			m_DockMode = m_Chart.DockMode;
			m_BoundsMode = m_Chart.BoundsMode;
			m_Padding = m_Chart.Padding;
			m_Margins = m_Chart.Margins;
			m_Fit2DAxisContentMode = m_Chart.Fit2DAxisContentMode;
			m_TilingFlags = m_Chart.lIlIIIIl11;

			// get the plot area bounds
			NRectangleF innerPlotBounds = area.GetPlotInfo().m_PhysicalBounds;

			// get the document client area
			NRectangleF docClientArea = document.RootPanel.m_ContentArea;

			// set the location
			m_Chart.Location = new NPointL(
				new NLength(innerPlotBounds.X - docClientArea.X, NGraphicsUnit.Pixel),
				new NLength(innerPlotBounds.Y - docClientArea.Y, NGraphicsUnit.Pixel));

			// set the size
			m_Chart.Size = new NSizeL(
					new NLength(innerPlotBounds.Width, NGraphicsUnit.Pixel),
					new NLength(innerPlotBounds.Height, NGraphicsUnit.Pixel));

			// Docking, stretching, padding and margins are reset so that nothing moves the chart
			// away from the pixel bounds set above.
			m_Chart.DockMode = PanelDockMode.None;
			m_Chart.BoundsMode = BoundsMode.Stretch;
			m_Chart.Padding = new NMarginsL(0);
			m_Chart.Margins = new NMarginsL(0);
			m_Chart.Fit2DAxisContent = false;
			m_Chart.lIlIIIIl11 = lIlI1l1II1.l1111I1l1l | lIlI1l1II1.lIl111Il1l;

			// XOR flips one bit of the flags set on the line above, once for each of the area's
			// results whose tiled rendering is off.
			if (!area.lIII111I1l().m_UseTiledRendering)
				m_Chart.lIlIIIIl11 ^= lIlI1l1II1.Horizontal;
			if (!area.lIII111I11().m_UseTiledRendering)
				m_Chart.lIlIIIIl11 ^= lIlI1l1II1.lIl11llIll;
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Restore chart state
		/// </summary>
		internal void Restore()
		{
			// restore the old values
			m_Chart.Location = m_Location;
			m_Chart.Size = m_Size;
			m_Chart.DockMode = m_DockMode;
			m_Chart.BoundsMode = m_BoundsMode;
			m_Chart.Padding = m_Padding;
			m_Chart.Margins = m_Margins;
			m_Chart.Fit2DAxisContentMode = m_Fit2DAxisContentMode;
			m_Chart.lIlIIIIl11 = m_TilingFlags;
		}

		#endregion
		
		#region Fields

		private BoundsMode m_BoundsMode;
		private lIlI1l1II1 m_TilingFlags;
		private NPointL m_Location;
		private NSizeL m_Size;
		private PanelDockMode m_DockMode;
		private NMarginsL m_Padding;
		private NMarginsL m_Margins;
		
		private Fit2DAxisContentMode m_Fit2DAxisContentMode;
		
		private NCartesianChart m_Chart;

		#endregion
	}
}
