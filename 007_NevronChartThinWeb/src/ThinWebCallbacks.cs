using Nevron.GraphicsCore;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// Called when the user activates a new panel.
	/// </summary>
	public interface INActivatePanelCallback
	{
		void OnActivatePanel(NThinChartControl control, NContentPanel newActivePanel, NContentPanel oldActivePanel);
	}

	/// <summary>
	/// Called when the user pans the data of a chart.
	/// </summary>
	public interface INDataPanCallback
	{
		void OnDataPan(NThinChartControl control, NCartesianChart chart, NAxis horzAxis, NAxis vertAxis);
	}

	/// <summary>
	/// Called when the user drags a data point.
	/// </summary>
	public interface INDataPointDragCallback
	{
		/// <summary>
		/// Despite the name, this has the same signature as INTrackballCallback.
		/// </summary>
		void OnTrackball(NThinChartControl control, NChart chart, float oldRotation, float oldElevation);
	}

	/// <summary>
	/// Called when the user zooms the data of a chart.
	/// </summary>
	public interface INDataZoomCallback
	{
		void OnDataZoom(NThinChartControl control, NCartesianChart chart, NAxis horzAxis, NAxis vertAxis);
	}

	/// <summary>
	/// Called when the user completes an indicator drag.
	/// </summary>
	public interface INEndIndicatorDragCallback
	{
		void OnEndDrag(NThinChartControl control, NIndicator indicator);
	}

	/// <summary>
	/// Called when the user completes a panel drag.
	/// </summary>
	public interface INEndPanelDragCallback
	{
		void OnEndDrag(NThinChartControl control, NPanel panel);
	}

	/// <summary>
	/// Called when the user completes a chart rotation.
	/// </summary>
	public interface INEndTrackballDragCallback
	{
		void OnEndDrag(NThinChartControl control, NChart chart);
	}

	/// <summary>
	/// Called when the value of a dragged indicator changes.
	/// </summary>
	public interface INIndicatorDragCallback
	{
		void OnIndicatorValueChanged(NThinChartControl control, NGaugePanel gauge, NIndicator indicator, double oldValue, double newValue);
	}

	/// <summary>
	/// Called when the location of a dragged panel changes.
	/// </summary>
	public interface INPanelDragCallback
	{
		void OnPanelLocationChanged(NThinChartControl control, NContentPanel panel, NPointL oldValue, NPointL newValue);
	}

	/// <summary>
	/// Called when the user scrolls an axis.
	/// </summary>
	public interface INScrollbarCallback
	{
		void OnScroll(NThinChartControl control, NCartesianChart chart, NAxis axis);
	}

	/// <summary>
	/// Called when the observer is rotated around the chart.
	/// </summary>
	public interface INTrackballCallback
	{
		/// <summary>
		/// The old rotation and elevation are passed so the callback can compare them with the
		/// chart's current angles.
		/// </summary>
		void OnTrackball(NThinChartControl control, NChart chart, float oldRotation, float oldElevation);
	}
}
