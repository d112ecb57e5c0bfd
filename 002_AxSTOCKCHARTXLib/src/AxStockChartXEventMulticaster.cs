namespace AxSTOCKCHARTXLib {
	using System;
	using AxHost = System.Windows.Forms.AxHost;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using STOCKCHARTXLib;
	
	/// <summary>
	///Provides data for the SelectSeries event.
	///</summary>
	public class _DStockChartXEvents_SelectSeriesEvent {
		/// <summary>
		/// The name is stored as received, with no null or empty check.
		/// </summary>
		public string name;
		
		public _DStockChartXEvents_SelectSeriesEvent(string name) {
			this.name = name;
		}
	}
	
	/// <summary>
	///Provides data for the DeleteSeries event.
	///</summary>
	public class _DStockChartXEvents_DeleteSeriesEvent {
		public string name;
		
		public _DStockChartXEvents_DeleteSeriesEvent(string name) {
			this.name = name;
		}
	}
	
	/// <summary>
	///Provides data for the MouseMoveEvent event.
	///</summary>
	public class _DStockChartXEvents_MouseMoveEvent {
		/// <summary>
		/// The coordinates and record index are public fields set once by the constructor. Handlers
		/// can overwrite them, and nothing reads them back afterwards.
		/// </summary>
		public int x;
		public int y;
		public int record;
		
		public _DStockChartXEvents_MouseMoveEvent(int x, int y, int record) {
			this.x = x;
			this.y = y;
			this.record = record;
		}
	}
	
	/// <summary>
	///Provides data for the PaintEvent event.
	///</summary>
	public class _DStockChartXEvents_PaintEvent {
		/// <summary>
		/// The panel number is taken as given, with no check that the panel exists.
		/// </summary>
		public int panel;
		
		public _DStockChartXEvents_PaintEvent(int panel) {
			this.panel = panel;
		}
	}
	
	/// <summary>
	///Provides data for the ItemRightClick event.
	///</summary>
	public class _DStockChartXEvents_ItemRightClickEvent {
		/// <summary>
		/// The four item event classes share this exact field layout. They stay separate types so
		/// that each event keeps its own handler delegate.
		/// </summary>
		public STOCKCHARTXLib.ObjectType objectType;
		public string name;
		public int x;
		public int y;
		
		public _DStockChartXEvents_ItemRightClickEvent(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			this.objectType = objectType;
			this.name = name;
			this.x = x;
			this.y = y;
		}
	}
	
	/// <summary>
	///Provides data for the ItemLeftClick event.
	///</summary>
	public class _DStockChartXEvents_ItemLeftClickEvent {
		public STOCKCHARTXLib.ObjectType objectType;
		public string name;
		public int x;
		public int y;
		
		public _DStockChartXEvents_ItemLeftClickEvent(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			this.objectType = objectType;
			this.name = name;
			this.x = x;
			this.y = y;
		}
	}
	
	/// <summary>
	///Provides data for the ItemDoubleClick event.
	///</summary>
	public class _DStockChartXEvents_ItemDoubleClickEvent {
		public STOCKCHARTXLib.ObjectType objectType;
		public string name;
		public int x;
		public int y;
		
		public _DStockChartXEvents_ItemDoubleClickEvent(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			this.objectType = objectType;
			this.name = name;
			this.x = x;
			this.y = y;
		}
	}
	
	/// <summary>
	///Provides data for the ItemMouseMove event.
	///</summary>
	public class _DStockChartXEvents_ItemMouseMoveEvent {
		public STOCKCHARTXLib.ObjectType objectType;
		public string name;
		public int x;
		public int y;
		
		public _DStockChartXEvents_ItemMouseMoveEvent(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			this.objectType = objectType;
			this.name = name;
			this.x = x;
			this.y = y;
		}
	}
	
	/// <summary>
	///Provides data for the OnError event.
	///</summary>
	public class _DStockChartXEvents_OnErrorEvent {
		public string description;
		
		public _DStockChartXEvents_OnErrorEvent(string description) {
			this.description = description;
		}
	}
	
	/// <summary>
	///Provides data for the EnumIndicator event.
	///</summary>
	public class _DStockChartXEvents_EnumIndicatorEvent {
		/// <summary>
		/// The name and ID are reported together as one entry in an enumeration. A handler receives
		/// one event per entry.
		/// </summary>
		public string indicatorName;
		public int indicatorID;
		
		public _DStockChartXEvents_EnumIndicatorEvent(string indicatorName, int indicatorID) {
			this.indicatorName = indicatorName;
			this.indicatorID = indicatorID;
		}
	}
	
	/// <summary>
	///Provides data for the EnumPriceStyle event.
	///</summary>
	public class _DStockChartXEvents_EnumPriceStyleEvent {
		/// <summary>
		/// Like EnumIndicator, this reports one name and ID pair per event.
		/// </summary>
		public string priceStyleName;
		public int priceStyleID;
		
		public _DStockChartXEvents_EnumPriceStyleEvent(string priceStyleName, int priceStyleID) {
			this.priceStyleName = priceStyleName;
			this.priceStyleID = priceStyleID;
		}
	}
	
	/// <summary>
	///Provides data for the OnChar event.
	///</summary>
	public class _DStockChartXEvents_OnCharEvent {
		/// <summary>
		/// These values stay shorts, so a handler that needs a char or key code has to convert them
		/// itself.
		/// </summary>
		public short nChar;
		public short nRepCnt;
		public short nFlags;
		
		public _DStockChartXEvents_OnCharEvent(short nChar, short nRepCnt, short nFlags) {
			this.nChar = nChar;
			this.nRepCnt = nRepCnt;
			this.nFlags = nFlags;
		}
	}
	
	/// <summary>
	///Provides data for the OnKeyUp event.
	///</summary>
	public class _DStockChartXEvents_OnKeyUpEvent {
		public short nChar;
		public short nRepCnt;
		public short nFlags;
		
		public _DStockChartXEvents_OnKeyUpEvent(short nChar, short nRepCnt, short nFlags) {
			this.nChar = nChar;
			this.nRepCnt = nRepCnt;
			this.nFlags = nFlags;
		}
	}
	
	/// <summary>
	///Provides data for the EnumSeries event.
	///</summary>
	public class _DStockChartXEvents_EnumSeriesEvent {
		/// <summary>
		/// Pairs a series with its panel and type. One event is raised per series during
		/// enumeration.
		/// </summary>
		public string name;
		public int panel;
		public STOCKCHARTXLib.SeriesType typeOfSeries;
		
		public _DStockChartXEvents_EnumSeriesEvent(string name, int panel, STOCKCHARTXLib.SeriesType typeOfSeries) {
			this.name = name;
			this.panel = panel;
			this.typeOfSeries = typeOfSeries;
		}
	}
	
	/// <summary>
	///Provides data for the SeriesMoved event.
	///</summary>
	public class _DStockChartXEvents_SeriesMovedEvent {
		/// <summary>
		/// Records the source and destination panels of a single move.
		/// </summary>
		public string name;
		public int fromPanel;
		public int toPanel;
		
		public _DStockChartXEvents_SeriesMovedEvent(string name, int fromPanel, int toPanel) {
			this.name = name;
			this.fromPanel = fromPanel;
			this.toPanel = toPanel;
		}
	}
	
	/// <summary>
	///Provides data for the UserDrawingComplete event.
	///</summary>
	public class _DStockChartXEvents_UserDrawingCompleteEvent {
		/// <summary>
		/// Identifies the finished drawing by both its study type and its name.
		/// </summary>
		public STOCKCHARTXLib.StudyType studyType;
		public string name;
		
		public _DStockChartXEvents_UserDrawingCompleteEvent(STOCKCHARTXLib.StudyType studyType, string name) {
			this.studyType = studyType;
			this.name = name;
		}
	}
	
	/// <summary>
	///Provides data for the CustomIndicatorNeedData event.
	///</summary>
	public class _DStockChartXEvents_CustomIndicatorNeedDataEvent {
		public string indicatorName;
		
		public _DStockChartXEvents_CustomIndicatorNeedDataEvent(string indicatorName) {
			this.indicatorName = indicatorName;
		}
	}
	
	/// <summary>
	///Provides data for the TrendLinePenetration event.
	///</summary>
	public class _DStockChartXEvents_TrendLinePenetrationEvent {
		/// <summary>
		/// Names the trend line and the series it crossed, along with a short direction code.
		/// </summary>
		public string trendLineName;
		public string seriesName;
		public short direction;
		
		public _DStockChartXEvents_TrendLinePenetrationEvent(string trendLineName, string seriesName, short direction) {
			this.trendLineName = trendLineName;
			this.seriesName = seriesName;
			this.direction = direction;
		}
	}
	
	/// <summary>
	///Provides data for the IchimokuApplied event.
	///</summary>
	public class _DStockChartXEvents_IchimokuAppliedEvent {
		/// <summary>
		/// The flag and line values come through as the control delivers them, and none of them is
		/// validated here.
		/// </summary>
		public bool isIchimoku;
		public short conLine;
		public short baseLine;
		public short lagLine;
		public short dispLine;
		
		public _DStockChartXEvents_IchimokuAppliedEvent(bool isIchimoku, short conLine, short baseLine, short lagLine, short dispLine) {
			this.isIchimoku = isIchimoku;
			this.conLine = conLine;
			this.baseLine = baseLine;
			this.lagLine = lagLine;
			this.dispLine = dispLine;
		}
	}
	
	/// <summary>
	///This interface has been renamed and modified to make it ActiveX friendly from ._DStockChartXEvents
	///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxStockChartXEventMulticaster : STOCKCHARTXLib._DStockChartXEvents {
		/// <summary>
		/// The only state this sink keeps. Each callback builds a new data object and forwards it,
		/// so no call depends on an earlier one.
		/// </summary>
		private AxStockChartX parent;
		
		/// <summary>
		/// Holds a reference to the wrapper control so every callback can raise its managed event
		/// on it; every method dereferences it, so it must not be null once the control connects
		/// this sink.
		/// </summary>
		public AxStockChartXEventMulticaster(AxStockChartX parent) {
			this.parent = parent;
		}
		
		/// <summary>
		/// Each callback below follows one pattern: copy the arguments into a new data object and
		/// pass the wrapper as both target and sender. Handlers therefore see the wrapper control
		/// as the sender, not this sink.
		/// </summary>
		public virtual void SelectSeries(string name) {
			_DStockChartXEvents_SelectSeriesEvent e = new _DStockChartXEvents_SelectSeriesEvent(name);
			parent.RaiseOnSelectSeries(parent, e);
		}
		
		public virtual void DeleteSeries(string name) {
			_DStockChartXEvents_DeleteSeriesEvent e = new _DStockChartXEvents_DeleteSeriesEvent(name);
			parent.RaiseOnDeleteSeries(parent, e);
		}
		
		/// <summary>
		/// The record argument travels unchanged beside the mouse coordinates. No range check is
		/// made here, so whatever the control reports reaches the handler as is.
		/// </summary>
		public virtual void MouseMove(int x, int y, int record) {
			_DStockChartXEvents_MouseMoveEvent e = new _DStockChartXEvents_MouseMoveEvent(x, y, record);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		
		public virtual void Paint(int panel) {
			_DStockChartXEvents_PaintEvent e = new _DStockChartXEvents_PaintEvent(panel);
			parent.RaiseOnPaintEvent(parent, e);
		}
		
		/// <summary>
		/// Events that carry no arguments get a fresh EventArgs each time, so handlers can still
		/// use the standard two-argument pattern.
		/// </summary>
		public virtual void Scroll() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnScroll(parent, e);
		}
		
		public virtual void ItemRightClick(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			_DStockChartXEvents_ItemRightClickEvent e = new _DStockChartXEvents_ItemRightClickEvent(objectType, name, x, y);
			parent.RaiseOnItemRightClick(parent, e);
		}
		
		public virtual void ItemLeftClick(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			_DStockChartXEvents_ItemLeftClickEvent e = new _DStockChartXEvents_ItemLeftClickEvent(objectType, name, x, y);
			parent.RaiseOnItemLeftClick(parent, e);
		}
		
		public virtual void ItemDoubleClick(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			_DStockChartXEvents_ItemDoubleClickEvent e = new _DStockChartXEvents_ItemDoubleClickEvent(objectType, name, x, y);
			parent.RaiseOnItemDoubleClick(parent, e);
		}
		
		public virtual void ItemMouseMove(STOCKCHARTXLib.ObjectType objectType, string name, int x, int y) {
			_DStockChartXEvents_ItemMouseMoveEvent e = new _DStockChartXEvents_ItemMouseMoveEvent(objectType, name, x, y);
			parent.RaiseOnItemMouseMove(parent, e);
		}
		
		/// <summary>
		/// The description text is passed through untouched, and a null string from the control
		/// reaches handlers as null. The error is reported by raising an event, not by throwing
		/// into the control.
		/// </summary>
		public virtual void OnError(string description) {
			_DStockChartXEvents_OnErrorEvent e = new _DStockChartXEvents_OnErrorEvent(description);
			parent.RaiseOnOnError(parent, e);
		}
		
		public virtual void MouseEnter() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnMouseEnterEvent(parent, e);
		}
		
		public virtual void MouseExit() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnMouseExit(parent, e);
		}
		
		public virtual void ShowInfoPanel() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnShowInfoPanel(parent, e);
		}
		
		public virtual void Zoom() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoom(parent, e);
		}
		
		public virtual void OnLButtonDown() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnLButtonDown(parent, e);
		}
		
		public virtual void OnLButtonUp() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnLButtonUp(parent, e);
		}
		
		public virtual void ShowDialog() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnShowDialog(parent, e);
		}
		
		public virtual void HideDialog() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnHideDialog(parent, e);
		}
		
		public virtual void EnumIndicator(string indicatorName, int indicatorID) {
			_DStockChartXEvents_EnumIndicatorEvent e = new _DStockChartXEvents_EnumIndicatorEvent(indicatorName, indicatorID);
			parent.RaiseOnEnumIndicator(parent, e);
		}
		
		public virtual void EnumPriceStyle(string priceStyleName, int priceStyleID) {
			_DStockChartXEvents_EnumPriceStyleEvent e = new _DStockChartXEvents_EnumPriceStyleEvent(priceStyleName, priceStyleID);
			parent.RaiseOnEnumPriceStyle(parent, e);
		}
		
		public virtual void Click() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		
		public virtual void OnRButtonDown() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnRButtonDown(parent, e);
		}
		
		public virtual void OnRButtonUp() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnRButtonUp(parent, e);
		}
		
		/// <summary>
		/// The character, repeat count and flags stay 16-bit shorts as received. A value that does
		/// not fit in a short must be narrowed before it gets here.
		/// </summary>
		public virtual void OnChar(short nChar, short nRepCnt, short nFlags) {
			_DStockChartXEvents_OnCharEvent e = new _DStockChartXEvents_OnCharEvent(nChar, nRepCnt, nFlags);
			parent.RaiseOnOnChar(parent, e);
		}
		
		/// <summary>
		/// Carries the same three shorts as OnChar, in the same order, but is raised through its
		/// own event.
		/// </summary>
		public virtual void OnKeyUp(short nChar, short nRepCnt, short nFlags) {
			_DStockChartXEvents_OnKeyUpEvent e = new _DStockChartXEvents_OnKeyUpEvent(nChar, nRepCnt, nFlags);
			parent.RaiseOnOnKeyUp(parent, e);
		}
		
		public virtual void EnumSeries(string name, int panel, STOCKCHARTXLib.SeriesType typeOfSeries) {
			_DStockChartXEvents_EnumSeriesEvent e = new _DStockChartXEvents_EnumSeriesEvent(name, panel, typeOfSeries);
			parent.RaiseOnEnumSeriesEvent(parent, e);
		}
		
		public virtual void DialogCancel() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDialogCancel(parent, e);
		}
		
		/// <summary>
		/// Both panel numbers are forwarded as given. Nothing checks that they differ or that
		/// either panel exists.
		/// </summary>
		public virtual void SeriesMoved(string name, int fromPanel, int toPanel) {
			_DStockChartXEvents_SeriesMovedEvent e = new _DStockChartXEvents_SeriesMovedEvent(name, fromPanel, toPanel);
			parent.RaiseOnSeriesMoved(parent, e);
		}
		
		public virtual void DoubleClick() {
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDoubleClickEvent(parent, e);
		}
		
		public virtual void UserDrawingComplete(STOCKCHARTXLib.StudyType studyType, string name) {
			_DStockChartXEvents_UserDrawingCompleteEvent e = new _DStockChartXEvents_UserDrawingCompleteEvent(studyType, name);
			parent.RaiseOnUserDrawingComplete(parent, e);
		}
		
		/// <summary>
		/// Only the indicator name is passed on. Any data the indicator needs has to be supplied by
		/// the handler through the wrapper control.
		/// </summary>
		public virtual void CustomIndicatorNeedData(string indicatorName) {
			_DStockChartXEvents_CustomIndicatorNeedDataEvent e = new _DStockChartXEvents_CustomIndicatorNeedDataEvent(indicatorName);
			parent.RaiseOnCustomIndicatorNeedData(parent, e);
		}
		
		/// <summary>
		/// The direction value is forwarded as a raw short, and this code gives it no meaning.
		/// </summary>
		public virtual void TrendLinePenetration(string trendLineName, string seriesName, short direction) {
			_DStockChartXEvents_TrendLinePenetrationEvent e = new _DStockChartXEvents_TrendLinePenetrationEvent(trendLineName, seriesName, direction);
			parent.RaiseOnTrendLinePenetration(parent, e);
		}
		
		/// <summary>
		/// The flag and the four line values are copied in the same order as the constructor
		/// parameters. Reordering either list would silently swap the lines.
		/// </summary>
		public virtual void IchimokuApplied(bool isIchimoku, short conLine, short baseLine, short lagLine, short dispLine) {
			_DStockChartXEvents_IchimokuAppliedEvent e = new _DStockChartXEvents_IchimokuAppliedEvent(isIchimoku, conLine, baseLine, lagLine, dispLine);
			parent.RaiseOnIchimokuApplied(parent, e);
		}

        /// <summary>
        /// Button clicks and chart drags carry no details, so an empty EventArgs is enough.
        /// </summary>
        public virtual void OnBuyClick() {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnBuyClick(parent, e);
        }

        public virtual void OnSellClick() {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSellClick(parent, e);
        }

        public virtual void OnChartDrag() {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnChartDrag(parent, e);
        }
    }
	
	/// <summary>
	///Represents the method that will handle the SelectSeries event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_SelectSeriesEventHandler(object sender, _DStockChartXEvents_SelectSeriesEvent e);
	/// <summary>
	///Represents the method that will handle the DeleteSeries event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_DeleteSeriesEventHandler(object sender, _DStockChartXEvents_DeleteSeriesEvent e);
	/// <summary>
	///Represents the method that will handle the MouseMoveEvent event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_MouseMoveEventHandler(object sender, _DStockChartXEvents_MouseMoveEvent e);
	/// <summary>
	///Represents the method that will handle the ItemRightClick event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_ItemRightClickEventHandler(object sender, _DStockChartXEvents_ItemRightClickEvent e);
	/// <summary>
	///Represents the method that will handle the ItemLeftClick event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_ItemLeftClickEventHandler(object sender, _DStockChartXEvents_ItemLeftClickEvent e);
	/// <summary>
	///Represents the method that will handle the ItemDoubleClick event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_ItemDoubleClickEventHandler(object sender, _DStockChartXEvents_ItemDoubleClickEvent e);
	/// <summary>
	///Represents the method that will handle the ItemMouseMove event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_ItemMouseMoveEventHandler(object sender, _DStockChartXEvents_ItemMouseMoveEvent e);
	/// <summary>
	///Represents the method that will handle the OnError event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_OnErrorEventHandler(object sender, _DStockChartXEvents_OnErrorEvent e);
	/// <summary>
	///Represents the method that will handle the EnumIndicator event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_EnumIndicatorEventHandler(object sender, _DStockChartXEvents_EnumIndicatorEvent e);
	/// <summary>
	///Represents the method that will handle the EnumPriceStyle event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_EnumPriceStyleEventHandler(object sender, _DStockChartXEvents_EnumPriceStyleEvent e);
	/// <summary>
	///Represents the method that will handle the OnChar event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_OnCharEventHandler(object sender, _DStockChartXEvents_OnCharEvent e);
	/// <summary>
	///Represents the method that will handle the OnKeyUp event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_OnKeyUpEventHandler(object sender, _DStockChartXEvents_OnKeyUpEvent e);
	/// <summary>
	///Represents the method that will handle the EnumSeries event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_EnumSeriesEventHandler(object sender, _DStockChartXEvents_EnumSeriesEvent e);
	/// <summary>
	///Represents the method that will handle the SeriesMoved event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_SeriesMovedEventHandler(object sender, _DStockChartXEvents_SeriesMovedEvent e);
	/// <summary>
	///Represents the method that will handle the Paint event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_PaintEventHandler(object sender, _DStockChartXEvents_PaintEvent e);
	/// <summary>
	///Represents the method that will handle the UserDrawingComplete event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_UserDrawingCompleteEventHandler(object sender, _DStockChartXEvents_UserDrawingCompleteEvent e);
	/// <summary>
	///Represents the method that will handle the CustomIndicatorNeedData event of an AxStockChartX.
	///</summary>
	public delegate void _DStockChartXEvents_CustomIndicatorNeedDataEventHandler(object sender, _DStockChartXEvents_CustomIndicatorNeedDataEvent e);
	/// <summary>
	///Represents the method that will handle the TrendLinePenetration event of an AxStockChartX.
	///</summary>
	
	public delegate void _DStockChartXEvents_TrendLinePenetrationEventHandler(object sender, _DStockChartXEvents_TrendLinePenetrationEvent e);

    /// <summary>
    /// Handler for IchimokuApplied. Its second parameter matches the data object that the
    /// multicaster builds.
    /// </summary>
    public delegate void _DStockChartXEvents_IchimokuAppliedEventHandler(object sender, _DStockChartXEvents_IchimokuAppliedEvent e);

}
