/*
 * Puts one chart control inside a Windows Forms control and turns the wrapper into a pass-through:
 * every property and method reads or calls the child directly and caches nothing of its own. The
 * constructor creates the child, fills the wrapper with it and only then advises the multicaster,
 * so both fields are set before any other member can run. Notifications come back through the
 * internal RaiseOn methods, each of which fires one public event. Every forwarding member is
 * virtual, so a subclass can intercept a single call or property without touching the rest.
 */
namespace AxSTOCKCHARTXLib {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using STOCKCHARTXLib;
	
	/// <summary>
	/// The wrapper control for the StockChartX chart. Without COM hosting it wraps the managed chart
	/// control (STOCKCHARTXLib.StockChartX), docked to fill it, forwards the members the program
	/// calls, and advises an AxStockChartXEventMulticaster to it so the chart's callbacks come back
	/// as the managed events below, with this wrapper as the sender.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	public class AxStockChartX : Control {
		
		/// <summary>
		/// The single chart instance, assigned in the constructor and never reassigned in this
		/// class, which is why no forwarding member checks it for null.
		/// </summary>
		private STOCKCHARTXLib.StockChartX ocx;
		
		/// <summary>
		/// Holds the multicaster for the wrapper's whole lifetime; it is built with this wrapper as
		/// its constructor argument.
		/// </summary>
		private AxStockChartXEventMulticaster eventMulticaster;
		
		public AxStockChartX() {
			this.ocx = new STOCKCHARTXLib.StockChartX();
			// Fill docking makes the child follow the wrapper's size, so resizing the wrapper
			// resizes the chart with no layout code here.
			this.ocx.Dock = DockStyle.Fill;
			// As a child in Controls the chart is shown, laid out and disposed together with the
			// wrapper.
			this.Controls.Add(this.ocx);
			this.eventMulticaster = new AxStockChartXEventMulticaster(this);
			// Advise comes last, after the child is docked and parented, and hands it the
			// multicaster that was just built.
			this.ocx.Advise(this.eventMulticaster);
		}
		
		/// <summary>
		/// The chart control takes the mouse, so the wrapper's context menu is handed on to it.
		/// </summary>
		protected override void OnContextMenuStripChanged(EventArgs e) {
			// The base call runs first and raises ContextMenuStripChanged; the strip is then
			// copied to the child, and setting the wrapper's strip to null clears the child's as
			// well.
			base.OnContextMenuStripChanged(e);
			this.ocx.ContextMenuStrip = this.ContextMenuStrip;
		}
		
		/// <summary>
		/// The wrapped chart control itself.
		/// </summary>
		public STOCKCHARTXLib.StockChartX GetOcx() {
			// Returns the live child itself, so anything set through it bypasses the virtual
			// members here and an override in a subclass will not see that change.
			return this.ocx;
		}
		
		#region Properties
		/// <summary>
		/// Each property reads or writes the child on every access and stores nothing, so a get
		/// always reflects whatever the chart holds at that moment.
		/// </summary>
		public virtual PriceStyle PriceStyle { get { return ocx.PriceStyle; } set { ocx.PriceStyle = value; } }
		public virtual bool ShowHideDaySeparator { get { return ocx.ShowHideDaySeparator; } set { ocx.ShowHideDaySeparator = value; } }
		public virtual bool PivotLines { get { return ocx.PivotLines; } set { ocx.PivotLines = value; } }
		public virtual Color CandleUpOutlineColor { get { return ocx.CandleUpOutlineColor; } set { ocx.CandleUpOutlineColor = value; } }
		public virtual Color CandleDownOutlineColor { get { return ocx.CandleDownOutlineColor; } set { ocx.CandleDownOutlineColor = value; } }
		/// <summary>
		/// RecordCount and DrawingCount have no setter here; their values are whatever the child
		/// reports at the moment of the read.
		/// </summary>
		public virtual int RecordCount { get { return ocx.RecordCount; } }
		public virtual int DrawingCount { get { return ocx.DrawingCount; } }
		#endregion
		
		#region Methods
		/// <summary>
		/// The Julian date conversions are not mirror images: ToJulianDate returns a double but
		/// FromJulianDate returns a string, so a round trip back to DateTime needs that string
		/// parsed.
		/// </summary>
		public virtual double ToJulianDate(DateTime date) { return ocx.ToJulianDate(date); }
		public virtual string FromJulianDate(double jdate) { return ocx.FromJulianDate(jdate); }
		public virtual double GetJDate(int record) { return ocx.GetJDate(record); }
		public virtual int AddChartPanel() { return ocx.AddChartPanel(); }
		public virtual void AddSeries(string name, SeriesType type, int panel) { ocx.AddSeries(name, type, panel); }
		/// <summary>
		/// AppendValue places a value by Julian date, while EditValue and GetValue address one by
		/// record number; GetJDate maps a record number back to its Julian date.
		/// </summary>
		public virtual void AppendValue(string name, double jdate, double value) { ocx.AppendValue(name, jdate, value); }
		public virtual void EditValue(string name, int record, double value) { ocx.EditValue(name, record, value); }
		public virtual double GetValue(string name, int record) { return ocx.GetValue(name, record); }
		public virtual void ClearValues() { ocx.ClearValues(); }
		public virtual bool RemoveSeries(string name) { return ocx.RemoveSeries(name); }
		/// <summary>
		/// Series visibility is a get_/set_ method pair rather than a property because it is keyed
		/// by series name; both calls go to the child unchanged.
		/// </summary>
		public virtual void set_SeriesVisible(string name, bool visible) { ocx.set_SeriesVisible(name, visible); }
		public virtual bool get_SeriesVisible(string name) { return ocx.get_SeriesVisible(name); }
		/// <summary>
		/// EnumSeries and EnumIndicators return nothing, so the caller gets no list from the call
		/// itself; GetIndicators below does return an array.
		/// </summary>
		public virtual void EnumSeries() { ocx.EnumSeries(); }
		public virtual void EnumIndicators() { ocx.EnumIndicators(); }
		/// <summary>
		/// The bool is the child's result, returned unchanged; a false result raises no exception
		/// here, so callers have to check it to detect a failure.
		/// </summary>
		public virtual bool AddIndicatorSeries(string indicator, string key, string source, int periods) { return ocx.AddIndicatorSeries(indicator, key, source, periods); }
		public virtual string[] GetIndicators() { return ocx.GetIndicators(); }
		public virtual void ShowIndicatorDialog(string key) { ocx.ShowIndicatorDialog(key); }
		/// <summary>
		/// The string overload below builds the enum name as "ls" plus the tool name and parses it
		/// ignoring case, so "trendline" becomes StudyType.lsTrendLine; a name with no matching
		/// member makes Enum.Parse throw ArgumentException before the chart is called.
		/// </summary>
		public virtual void DrawLineStudy(StudyType type, string name) { ocx.DrawLineStudy(type, name); }
		
		/// <summary>
		/// The same by the tool's name, e.g. "TrendLine" for StudyType.lsTrendLine.
		/// </summary>
		public virtual void DrawLineStudy(string study, string name) { ocx.DrawLineStudy((StudyType)Enum.Parse(typeof(StudyType), "ls" + study, true), name); }
		/// <summary>
		/// A drawing is fixed by two points, each a record number paired with a value.
		/// </summary>
		public virtual void AddDrawing(StudyType type, string name, int record1, double value1, int record2, double value2) { ocx.AddDrawing(type, name, record1, value1, record2, value2); }
		/// <summary>
		/// Template and image paths go to the child as given; nothing here checks the path or
		/// catches an I/O failure, so any error comes straight from the chart.
		/// </summary>
		public virtual void SaveObjectTemplate(string file) { ocx.SaveObjectTemplate(file); }
		public virtual void LoadObjectTemplate(string file) { ocx.LoadObjectTemplate(file); }
		public virtual void SaveGeneralTemplate(string file) { ocx.SaveGeneralTemplate(file); }
		public virtual void LoadGeneralTemplate(string file) { ocx.LoadGeneralTemplate(file); }
		public virtual void ShowTimeInterval(string text) { ocx.ShowTimeInterval(text); }
		public virtual void SaveImage(string file) { ocx.SaveImage(file); }
		
		/// <summary>
		/// Recomputes the chart's indicators and repaints it (hides Control.Update on purpose).
		/// </summary>
		public new virtual void Update() { ocx.Update(); }
		#endregion
		
		#region Events
		/// <summary>
		/// Events typed System.EventHandler are raised with a plain System.EventArgs argument; the
		/// rest use the chart library's own handler and argument types.
		/// </summary>
		public event _DStockChartXEvents_SelectSeriesEventHandler SelectSeries;
		public event _DStockChartXEvents_DeleteSeriesEventHandler DeleteSeries;
		/// <summary>
		/// MouseMoveEvent, PaintEvent, ClickEvent, DoubleClickEvent and MouseEnterEvent carry the
		/// suffix because Control already declares MouseMove, Paint, Click, DoubleClick and
		/// MouseEnter; these are raised only by the RaiseOn methods below, never by the wrapper's
		/// own input.
		/// </summary>
		public event _DStockChartXEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DStockChartXEvents_PaintEventHandler PaintEvent;
		public event System.EventHandler Scroll;
		public event _DStockChartXEvents_ItemRightClickEventHandler ItemRightClick;
		public event _DStockChartXEvents_ItemLeftClickEventHandler ItemLeftClick;
		public event _DStockChartXEvents_ItemDoubleClickEventHandler ItemDoubleClick;
		public event _DStockChartXEvents_ItemMouseMoveEventHandler ItemMouseMove;
		/// <summary>
		/// OnError only notifies subscribers; with none attached, RaiseOnOnError does nothing and
		/// the chart error goes unreported.
		/// </summary>
		public event _DStockChartXEvents_OnErrorEventHandler OnError;
		public event System.EventHandler MouseEnterEvent;
		public event System.EventHandler MouseExit;
		public event System.EventHandler ShowInfoPanel;
		public event System.EventHandler Zoom;
		public event System.EventHandler OnLButtonDown;
		public event System.EventHandler OnLButtonUp;
		public event System.EventHandler ShowDialog;
		public event System.EventHandler HideDialog;
		public event _DStockChartXEvents_EnumIndicatorEventHandler EnumIndicator;
		public event _DStockChartXEvents_EnumPriceStyleEventHandler EnumPriceStyle;
		public event System.EventHandler ClickEvent;
		public event System.EventHandler OnRButtonDown;
		public event System.EventHandler OnRButtonUp;
		public event _DStockChartXEvents_OnCharEventHandler OnChar;
		public event _DStockChartXEvents_OnKeyUpEventHandler OnKeyUp;
		public event _DStockChartXEvents_EnumSeriesEventHandler EnumSeriesEvent;
		public event System.EventHandler DialogCancel;
		public event _DStockChartXEvents_SeriesMovedEventHandler SeriesMoved;
		public event System.EventHandler DoubleClickEvent;
		public event _DStockChartXEvents_UserDrawingCompleteEventHandler UserDrawingComplete;
		public event _DStockChartXEvents_CustomIndicatorNeedDataEventHandler CustomIndicatorNeedData;
		public event _DStockChartXEvents_TrendLinePenetrationEventHandler TrendLinePenetration;
		public event _DStockChartXEvents_IchimokuAppliedEventHandler IchimokuApplied;
		public event System.EventHandler OnBuyClick;
		public event System.EventHandler OnSellClick;
		public event System.EventHandler OnChartDrag;
		#endregion
		
		#region Raised by the multicaster
		/// <summary>
		/// Every RaiseOn method follows one pattern: with no subscribers it returns, otherwise it
		/// calls each handler synchronously on the calling thread with sender and e passed through
		/// untouched. Being internal, these can be called only from inside this assembly, and an
		/// exception thrown by a handler goes back to whoever called the Raise method.
		/// </summary>
		internal void RaiseOnSelectSeries(object sender, _DStockChartXEvents_SelectSeriesEvent e) {
			if ((this.SelectSeries != null)) {
				this.SelectSeries(sender, e);
			}
		}
		
		internal void RaiseOnDeleteSeries(object sender, _DStockChartXEvents_DeleteSeriesEvent e) {
			if ((this.DeleteSeries != null)) {
				this.DeleteSeries(sender, e);
			}
		}
		
		internal void RaiseOnMouseMoveEvent(object sender, _DStockChartXEvents_MouseMoveEvent e) {
			if ((this.MouseMoveEvent != null)) {
				this.MouseMoveEvent(sender, e);
			}
		}
		
		internal void RaiseOnPaintEvent(object sender, _DStockChartXEvents_PaintEvent e) {
			if ((this.PaintEvent != null)) {
				this.PaintEvent(sender, e);
			}
		}
		
		internal void RaiseOnScroll(object sender, System.EventArgs e) {
			if ((this.Scroll != null)) {
				this.Scroll(sender, e);
			}
		}
		
		internal void RaiseOnItemRightClick(object sender, _DStockChartXEvents_ItemRightClickEvent e) {
			if ((this.ItemRightClick != null)) {
				this.ItemRightClick(sender, e);
			}
		}
		
		internal void RaiseOnItemLeftClick(object sender, _DStockChartXEvents_ItemLeftClickEvent e) {
			if ((this.ItemLeftClick != null)) {
				this.ItemLeftClick(sender, e);
			}
		}
		
		internal void RaiseOnItemDoubleClick(object sender, _DStockChartXEvents_ItemDoubleClickEvent e) {
			if ((this.ItemDoubleClick != null)) {
				this.ItemDoubleClick(sender, e);
			}
		}
		
		internal void RaiseOnItemMouseMove(object sender, _DStockChartXEvents_ItemMouseMoveEvent e) {
			if ((this.ItemMouseMove != null)) {
				this.ItemMouseMove(sender, e);
			}
		}
		
		/// <summary>
		/// The doubled On appears wherever the event name itself already starts with On, as with
		/// OnError, OnLButtonDown or OnChar.
		/// </summary>
		internal void RaiseOnOnError(object sender, _DStockChartXEvents_OnErrorEvent e) {
			if ((this.OnError != null)) {
				this.OnError(sender, e);
			}
		}
		
		internal void RaiseOnMouseEnterEvent(object sender, System.EventArgs e) {
			if ((this.MouseEnterEvent != null)) {
				this.MouseEnterEvent(sender, e);
			}
		}
		
		internal void RaiseOnMouseExit(object sender, System.EventArgs e) {
			if ((this.MouseExit != null)) {
				this.MouseExit(sender, e);
			}
		}
		
		internal void RaiseOnShowInfoPanel(object sender, System.EventArgs e) {
			if ((this.ShowInfoPanel != null)) {
				this.ShowInfoPanel(sender, e);
			}
		}
		
		internal void RaiseOnZoom(object sender, System.EventArgs e) {
			if ((this.Zoom != null)) {
				this.Zoom(sender, e);
			}
		}
		
		internal void RaiseOnOnLButtonDown(object sender, System.EventArgs e) {
			if ((this.OnLButtonDown != null)) {
				this.OnLButtonDown(sender, e);
			}
		}
		
		internal void RaiseOnOnLButtonUp(object sender, System.EventArgs e) {
			if ((this.OnLButtonUp != null)) {
				this.OnLButtonUp(sender, e);
			}
		}
		
		internal void RaiseOnShowDialog(object sender, System.EventArgs e) {
			if ((this.ShowDialog != null)) {
				this.ShowDialog(sender, e);
			}
		}
		
		internal void RaiseOnHideDialog(object sender, System.EventArgs e) {
			if ((this.HideDialog != null)) {
				this.HideDialog(sender, e);
			}
		}
		
		/// <summary>
		/// Like the others, this forwards each call as it arrives; nothing here gathers the
		/// enumerated items.
		/// </summary>
		internal void RaiseOnEnumIndicator(object sender, _DStockChartXEvents_EnumIndicatorEvent e) {
			if ((this.EnumIndicator != null)) {
				this.EnumIndicator(sender, e);
			}
		}
		
		internal void RaiseOnEnumPriceStyle(object sender, _DStockChartXEvents_EnumPriceStyleEvent e) {
			if ((this.EnumPriceStyle != null)) {
				this.EnumPriceStyle(sender, e);
			}
		}
		
		internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
			if ((this.ClickEvent != null)) {
				this.ClickEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnRButtonDown(object sender, System.EventArgs e) {
			if ((this.OnRButtonDown != null)) {
				this.OnRButtonDown(sender, e);
			}
		}
		
		internal void RaiseOnOnRButtonUp(object sender, System.EventArgs e) {
			if ((this.OnRButtonUp != null)) {
				this.OnRButtonUp(sender, e);
			}
		}
		
		internal void RaiseOnOnChar(object sender, _DStockChartXEvents_OnCharEvent e) {
			if ((this.OnChar != null)) {
				this.OnChar(sender, e);
			}
		}
		
		internal void RaiseOnOnKeyUp(object sender, _DStockChartXEvents_OnKeyUpEvent e) {
			if ((this.OnKeyUp != null)) {
				this.OnKeyUp(sender, e);
			}
		}
		
		internal void RaiseOnEnumSeriesEvent(object sender, _DStockChartXEvents_EnumSeriesEvent e) {
			if ((this.EnumSeriesEvent != null)) {
				this.EnumSeriesEvent(sender, e);
			}
		}
		
		internal void RaiseOnDialogCancel(object sender, System.EventArgs e) {
			if ((this.DialogCancel != null)) {
				this.DialogCancel(sender, e);
			}
		}
		
		internal void RaiseOnSeriesMoved(object sender, _DStockChartXEvents_SeriesMovedEvent e) {
			if ((this.SeriesMoved != null)) {
				this.SeriesMoved(sender, e);
			}
		}
		
		internal void RaiseOnDoubleClickEvent(object sender, System.EventArgs e) {
			if ((this.DoubleClickEvent != null)) {
				this.DoubleClickEvent(sender, e);
			}
		}
		
		internal void RaiseOnUserDrawingComplete(object sender, _DStockChartXEvents_UserDrawingCompleteEvent e) {
			if ((this.UserDrawingComplete != null)) {
				this.UserDrawingComplete(sender, e);
			}
		}
		
		/// <summary>
		/// With no handler attached this returns without touching e, so e reaches its caller
		/// exactly as it was passed in.
		/// </summary>
		internal void RaiseOnCustomIndicatorNeedData(object sender, _DStockChartXEvents_CustomIndicatorNeedDataEvent e) {
			if ((this.CustomIndicatorNeedData != null)) {
				this.CustomIndicatorNeedData(sender, e);
			}
		}
		
		internal void RaiseOnTrendLinePenetration(object sender, _DStockChartXEvents_TrendLinePenetrationEvent e) {
			if ((this.TrendLinePenetration != null)) {
				this.TrendLinePenetration(sender, e);
			}
		}
		
		internal void RaiseOnIchimokuApplied(object sender, _DStockChartXEvents_IchimokuAppliedEvent e) {
			if ((this.IchimokuApplied != null)) {
				this.IchimokuApplied(sender, e);
			}
		}
		
		internal void RaiseOnOnBuyClick(object sender, System.EventArgs e) {
			if ((this.OnBuyClick != null)) {
				this.OnBuyClick(sender, e);
			}
		}
		
		internal void RaiseOnOnSellClick(object sender, System.EventArgs e) {
			if ((this.OnSellClick != null)) {
				this.OnSellClick(sender, e);
			}
		}
		
		/// <summary>
		/// Last of the pass-throughs; a new chart event needs both a declaration above and a
		/// matching RaiseOn method here.
		/// </summary>
		internal void RaiseOnOnChartDrag(object sender, System.EventArgs e) {
			if ((this.OnChartDrag != null)) {
				this.OnChartDrag(sender, e);
			}
		}
		
		#endregion
	}
}
