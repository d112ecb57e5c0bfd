using System;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// This class represents a <see cref="NThinChartControl"/> built-in tool for changing the
	/// rotation angle of a 3D chart control on a <see cref="NThinChartControl"/>.
	/// </summary>
	[Serializable]
	public class NTrackballTool : NChartTool
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public NTrackballTool()
		{
			// Allow 3D rotation for charts.
			m_AllowChartInteractivity = true;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// A callback to an object that implements the essential logic for what happens when the observer
		/// is rotated around the chart instance, more information can be found in <see cref="INTrackballCallback"/>.
		/// </summary>
		public INTrackballCallback TrackballCallback
		{
			get
			{
				return trackballCallback;
			}
			set
			{
				trackballCallback = value;
			}
		}

		/// <summary>
		/// A callback to an object that implements the essential logic for what happens when the user completes
		/// the chart dragging. If this property is set, the developer must complete the drag by calling
		/// the NChart.CompleteDragging( object ) method. The object argument can be used to provide
		/// any additional information.
		/// </summary>
		public INEndTrackballDragCallback EndDragCallback
		{
			get
			{
				return endTrackballCallback;
			}
			set
			{
				endTrackballCallback = value;
			}
		}
		#endregion

		#region Internal Members
		/// <summary>
		/// Both callbacks are optional and stay null unless assigned through the public properties.
		/// </summary>
		internal INTrackballCallback trackballCallback;
		internal INEndTrackballDragCallback endTrackballCallback;

		internal override void AppendCommands(NClientCommandList commandList)
		{
			// Asks the browser to create the client trackball; rotation results come back to the
			// server.
			commandList.Add(new NClientCommand(ClientCommandNames.CreateTrackballTool));
		}
		#endregion
	}
}
