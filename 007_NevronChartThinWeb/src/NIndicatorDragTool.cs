using System;
using Nevron.ThinWeb;

namespace Nevron.Chart.ThinWeb
{
	/// <summary>
	/// This class represents a <see cref="NThinChartControl"/> built-in tool for changing the
	/// value of the NIndicator objects that are located over the Gauge controls inside the NThinChartControl.
	/// </summary>
	[Serializable]
	public class NIndicatorDragTool : NChartTool
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public NIndicatorDragTool()
		{
			// Allow chart interactivity because the indicator drag tool can be used along with the
			// trackball tool.
			m_AllowChartInteractivity = true;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// A callback to an object that implements the essential logic for what happens when the indicator is
		/// dragged, for example change the value of the indicator. If this property is not set, the tool will just change the value of the indicator.
		/// </summary>
		public INIndicatorDragCallback IndicatorDragCallback
		{
			get
			{
				return indicatorDragCallback;
			}
			set
			{
				indicatorDragCallback = value;
			}
		}

		/// <summary>
		/// A callback to an object that implements the essential logic for what happens when the user completes
		/// an indicator drag. If this property is set, the client code must complete the indicator drag by calling
		/// the NIndicator.CompleteDragging( bool accept ) method. The boolean argument determines whether
		/// the change in the indicator value will be accepted (visualized on the client) or if it will be
		/// returned to its original position without actually changing the value of the indicator.
		/// </summary>
		public INEndIndicatorDragCallback EndDragCallback
		{
			get
			{
				return endDragCallback;
			}
			set
			{
				endDragCallback = value;
			}
		}
		#endregion

		#region Internal Members
		/// <summary>
		/// Null unless set by the caller; the property summary says the tool then changes the
		/// indicator value itself.
		/// </summary>
		internal INIndicatorDragCallback indicatorDragCallback;
		internal INEndIndicatorDragCallback endDragCallback;
		/// <summary>
		/// Identifies the current drag session; it is only declared here and is set elsewhere.
		/// </summary>
		internal Guid dragId;

		/// <summary>
		/// Holds the last indicator value seen inside the allowed range, valid only while
		/// m_LastInRangeValueValid is true.
		/// </summary>
		internal double m_LastInRangeValue;
		internal bool m_LastInRangeValueValid;

		/// <summary>
		/// Always true, so this tool is always enabled on the client side.
		/// </summary>
		internal virtual bool IsClientEnabled()
		{
			return true;
		}
		internal override void AppendCommands(NClientCommandList commandList)
		{
			// Only tells the browser to create the drag tool; all drag logic stays on the server.
			commandList.Add(new NClientCommand(ClientCommandNames.CreateIndicatorDragTool));
		}
		#endregion
	}
}
