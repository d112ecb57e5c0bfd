/*
 * Declares the managed side of the chart control's COM events: a dispatch interface whose methods
 * the control calls, a subscription interface of add_/remove_ methods, and one delegate type per
 * event. A subscriber hands a delegate of the matching type to add_X. Each delegate has the same
 * parameter list as interface method X, so it can take exactly the arguments the control sends.
 * The three parts must stay in step: every event name appears once in each, with identical
 * parameter types and order.
 */
namespace STOCKCHARTXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The chart's outgoing event interface: the control calls one method per event on every sink
    /// advised to it. The Guid is the interface ID the event provider looks up
    /// (FindConnectionPoint), written out from its byte array.
    /// </summary>
    [Guid("7A7F2D69-4F61-4200-ADDE-E6B16EF7F0D8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DStockChartXEvents
    {
        /// <summary>
        /// Both take one series name string and return nothing; like every member here, a handler
        /// cannot send a result back to the control.
        /// </summary>
        void SelectSeries(string name);
        void DeleteSeries(string name);
        /// <summary>
        /// Three 32-bit integers: two coordinates and a record number, in that order.
        /// </summary>
        void MouseMove(int x, int y, int record);
        /// <summary>
        /// A single integer panel argument.
        /// </summary>
        void Paint(int panel);
        void Scroll();
        /// <summary>
        /// These four item events share one signature: the object kind as ObjectType, its name,
        /// then two integer coordinates. Their delegates therefore have identical shapes but
        /// distinct types.
        /// </summary>
        void ItemRightClick(ObjectType objectType, string name, int x, int y);
        void ItemLeftClick(ObjectType objectType, string name, int x, int y);
        void ItemDoubleClick(ObjectType objectType, string name, int x, int y);
        void ItemMouseMove(ObjectType objectType, string name, int x, int y);
        /// <summary>
        /// Carries the error only as a description string, with no code.
        /// </summary>
        void OnError(string description);
        /// <summary>
        /// This run of notifications takes no arguments, so a handler learns only that the event
        /// occurred.
        /// </summary>
        void MouseEnter();
        void MouseExit();
        void ShowInfoPanel();
        void Zoom();
        void OnLButtonDown();
        void OnLButtonUp();
        void ShowDialog();
        void HideDialog();
        /// <summary>
        /// Each call carries one name and one integer ID.
        /// </summary>
        void EnumIndicator(string indicatorName, int indicatorID);
        void EnumPriceStyle(string priceStyleName, int priceStyleID);
        void Click();
        void OnRButtonDown();
        void OnRButtonUp();
        /// <summary>
        /// The short parameters are 16-bit values on both sides, so they must stay short rather
        /// than int to keep the signature matching.
        /// </summary>
        void OnChar(short nChar, short nRepCnt, short nFlags);
        void OnKeyUp(short nChar, short nRepCnt, short nFlags);
        /// <summary>
        /// Passes the series name, its panel number and its kind as a SeriesType value.
        /// </summary>
        void EnumSeries(string name, int panel, SeriesType typeOfSeries);
        void DialogCancel();
        /// <summary>
        /// Gives the series name with the panel numbers it moved from and to.
        /// </summary>
        void SeriesMoved(string name, int fromPanel, int toPanel);
        void DoubleClick();
        /// <summary>
        /// Reports the kind of drawing as a StudyType together with the name of the object drawn.
        /// </summary>
        void UserDrawingComplete(StudyType studyType, string name);
        void CustomIndicatorNeedData(string indicatorName);
        /// <summary>
        /// The direction arrives as a 16-bit short.
        /// </summary>
        void TrendLinePenetration(string trendLineName, string seriesName, short direction);
        /// <summary>
        /// One bool followed by four 16-bit values.
        /// </summary>
        void IchimokuApplied(bool isIchimoku, short conLine, short baseLine, short lagLine, short dispLine);
        /// <summary>
        /// These three take no arguments, like the notifications above.
        /// </summary>
        void OnBuyClick();
        void OnSellClick();
        void OnChartDrag();
    }

    /// <summary>
    /// Subscription side of the event interface. The add_/remove_ pairs are plain methods, not
    /// events, because the event provider implements them as public methods.
    /// </summary>
    [ComVisible(false)]
    public interface _DStockChartXEvents_Event
    {
        /// <summary>
        /// Each pair takes the delegate type named after its event. The pairs follow the order of
        /// the methods in _DStockChartXEvents.
        /// </summary>
        void add_SelectSeries(_DStockChartXEvents_SelectSeriesEventHandler handler);
        void remove_SelectSeries(_DStockChartXEvents_SelectSeriesEventHandler handler);
        void add_DeleteSeries(_DStockChartXEvents_DeleteSeriesEventHandler handler);
        void remove_DeleteSeries(_DStockChartXEvents_DeleteSeriesEventHandler handler);
        void add_MouseMove(_DStockChartXEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DStockChartXEvents_MouseMoveEventHandler handler);
        void add_Paint(_DStockChartXEvents_PaintEventHandler handler);
        void remove_Paint(_DStockChartXEvents_PaintEventHandler handler);
        void add_Scroll(_DStockChartXEvents_ScrollEventHandler handler);
        void remove_Scroll(_DStockChartXEvents_ScrollEventHandler handler);
        /// <summary>
        /// The four item-event pairs take separate delegate types even though those types share one
        /// parameter list, so a handler for one cannot be passed to another without wrapping.
        /// </summary>
        void add_ItemRightClick(_DStockChartXEvents_ItemRightClickEventHandler handler);
        void remove_ItemRightClick(_DStockChartXEvents_ItemRightClickEventHandler handler);
        void add_ItemLeftClick(_DStockChartXEvents_ItemLeftClickEventHandler handler);
        void remove_ItemLeftClick(_DStockChartXEvents_ItemLeftClickEventHandler handler);
        void add_ItemDoubleClick(_DStockChartXEvents_ItemDoubleClickEventHandler handler);
        void remove_ItemDoubleClick(_DStockChartXEvents_ItemDoubleClickEventHandler handler);
        void add_ItemMouseMove(_DStockChartXEvents_ItemMouseMoveEventHandler handler);
        void remove_ItemMouseMove(_DStockChartXEvents_ItemMouseMoveEventHandler handler);
        void add_OnError(_DStockChartXEvents_OnErrorEventHandler handler);
        void remove_OnError(_DStockChartXEvents_OnErrorEventHandler handler);
        void add_MouseEnter(_DStockChartXEvents_MouseEnterEventHandler handler);
        void remove_MouseEnter(_DStockChartXEvents_MouseEnterEventHandler handler);
        void add_MouseExit(_DStockChartXEvents_MouseExitEventHandler handler);
        void remove_MouseExit(_DStockChartXEvents_MouseExitEventHandler handler);
        void add_ShowInfoPanel(_DStockChartXEvents_ShowInfoPanelEventHandler handler);
        void remove_ShowInfoPanel(_DStockChartXEvents_ShowInfoPanelEventHandler handler);
        void add_Zoom(_DStockChartXEvents_ZoomEventHandler handler);
        void remove_Zoom(_DStockChartXEvents_ZoomEventHandler handler);
        void add_OnLButtonDown(_DStockChartXEvents_OnLButtonDownEventHandler handler);
        void remove_OnLButtonDown(_DStockChartXEvents_OnLButtonDownEventHandler handler);
        void add_OnLButtonUp(_DStockChartXEvents_OnLButtonUpEventHandler handler);
        void remove_OnLButtonUp(_DStockChartXEvents_OnLButtonUpEventHandler handler);
        void add_ShowDialog(_DStockChartXEvents_ShowDialogEventHandler handler);
        void remove_ShowDialog(_DStockChartXEvents_ShowDialogEventHandler handler);
        void add_HideDialog(_DStockChartXEvents_HideDialogEventHandler handler);
        void remove_HideDialog(_DStockChartXEvents_HideDialogEventHandler handler);
        /// <summary>
        /// The enumeration events subscribe the same way as the notifications; only the delegate's
        /// parameters differ.
        /// </summary>
        void add_EnumIndicator(_DStockChartXEvents_EnumIndicatorEventHandler handler);
        void remove_EnumIndicator(_DStockChartXEvents_EnumIndicatorEventHandler handler);
        void add_EnumPriceStyle(_DStockChartXEvents_EnumPriceStyleEventHandler handler);
        void remove_EnumPriceStyle(_DStockChartXEvents_EnumPriceStyleEventHandler handler);
        void add_Click(_DStockChartXEvents_ClickEventHandler handler);
        void remove_Click(_DStockChartXEvents_ClickEventHandler handler);
        void add_OnRButtonDown(_DStockChartXEvents_OnRButtonDownEventHandler handler);
        void remove_OnRButtonDown(_DStockChartXEvents_OnRButtonDownEventHandler handler);
        void add_OnRButtonUp(_DStockChartXEvents_OnRButtonUpEventHandler handler);
        void remove_OnRButtonUp(_DStockChartXEvents_OnRButtonUpEventHandler handler);
        /// <summary>
        /// The key events' handlers take the three short arguments.
        /// </summary>
        void add_OnChar(_DStockChartXEvents_OnCharEventHandler handler);
        void remove_OnChar(_DStockChartXEvents_OnCharEventHandler handler);
        void add_OnKeyUp(_DStockChartXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(_DStockChartXEvents_OnKeyUpEventHandler handler);
        void add_EnumSeries(_DStockChartXEvents_EnumSeriesEventHandler handler);
        void remove_EnumSeries(_DStockChartXEvents_EnumSeriesEventHandler handler);
        void add_DialogCancel(_DStockChartXEvents_DialogCancelEventHandler handler);
        void remove_DialogCancel(_DStockChartXEvents_DialogCancelEventHandler handler);
        void add_SeriesMoved(_DStockChartXEvents_SeriesMovedEventHandler handler);
        void remove_SeriesMoved(_DStockChartXEvents_SeriesMovedEventHandler handler);
        void add_DoubleClick(_DStockChartXEvents_DoubleClickEventHandler handler);
        void remove_DoubleClick(_DStockChartXEvents_DoubleClickEventHandler handler);
        /// <summary>
        /// The drawing, indicator-data, trend-line and Ichimoku events follow the same pattern,
        /// each with its own typed delegate.
        /// </summary>
        void add_UserDrawingComplete(_DStockChartXEvents_UserDrawingCompleteEventHandler handler);
        void remove_UserDrawingComplete(_DStockChartXEvents_UserDrawingCompleteEventHandler handler);
        void add_CustomIndicatorNeedData(_DStockChartXEvents_CustomIndicatorNeedDataEventHandler handler);
        void remove_CustomIndicatorNeedData(_DStockChartXEvents_CustomIndicatorNeedDataEventHandler handler);
        void add_TrendLinePenetration(_DStockChartXEvents_TrendLinePenetrationEventHandler handler);
        void remove_TrendLinePenetration(_DStockChartXEvents_TrendLinePenetrationEventHandler handler);
        void add_IchimokuApplied(_DStockChartXEvents_IchimokuAppliedEventHandler handler);
        void remove_IchimokuApplied(_DStockChartXEvents_IchimokuAppliedEventHandler handler);
        /// <summary>
        /// The last three pairs cover the no-argument events declared last in _DStockChartXEvents.
        /// </summary>
        void add_OnBuyClick(_DStockChartXEvents_OnBuyClickEventHandler handler);
        void remove_OnBuyClick(_DStockChartXEvents_OnBuyClickEventHandler handler);
        void add_OnSellClick(_DStockChartXEvents_OnSellClickEventHandler handler);
        void remove_OnSellClick(_DStockChartXEvents_OnSellClickEventHandler handler);
        void add_OnChartDrag(_DStockChartXEvents_OnChartDragEventHandler handler);
        void remove_OnChartDrag(_DStockChartXEvents_OnChartDragEventHandler handler);
    }

    // One handler type per event; each takes the event's arguments as the control sends them.
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_SelectSeriesEventHandler(string name);
    /// <summary>
    /// Each delegate below has the same parameter list as the _DStockChartXEvents method of the
    /// same event name. ComVisible(false) keeps these types out of COM, so only managed subscribers
    /// use them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_DeleteSeriesEventHandler(string name);
    /// <summary>
    /// Takes the same three ints as MouseMove, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_MouseMoveEventHandler(int x, int y, int record);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_PaintEventHandler(int panel);
    /// <summary>
    /// A parameterless delegate, matching the argument-free Scroll notification.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ScrollEventHandler();
    /// <summary>
    /// This and the next three delegates share the ObjectType, name and coordinate parameters of
    /// the item events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ItemRightClickEventHandler(ObjectType objectType, string name, int x, int y);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ItemLeftClickEventHandler(ObjectType objectType, string name, int x, int y);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ItemDoubleClickEventHandler(ObjectType objectType, string name, int x, int y);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ItemMouseMoveEventHandler(ObjectType objectType, string name, int x, int y);
    /// <summary>
    /// Carries the single description string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnErrorEventHandler(string description);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_MouseEnterEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_MouseExitEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ShowInfoPanelEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ZoomEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnLButtonDownEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnLButtonUpEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ShowDialogEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_HideDialogEventHandler();
    /// <summary>
    /// Takes a name and an ID, as EnumIndicator does; the next delegate does the same for price
    /// styles.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_EnumIndicatorEventHandler(string indicatorName, int indicatorID);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_EnumPriceStyleEventHandler(string priceStyleName, int priceStyleID);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnRButtonDownEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnRButtonUpEventHandler();
    /// <summary>
    /// This one and the OnKeyUp delegate keep the three short parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnCharEventHandler(short nChar, short nRepCnt, short nFlags);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnKeyUpEventHandler(short nChar, short nRepCnt, short nFlags);
    /// <summary>
    /// Carries the SeriesType kind alongside the name and panel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_EnumSeriesEventHandler(string name, int panel, SeriesType typeOfSeries);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_DialogCancelEventHandler();
    /// <summary>
    /// Takes the series name and the from- and to-panel numbers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_SeriesMovedEventHandler(string name, int fromPanel, int toPanel);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_DoubleClickEventHandler();
    /// <summary>
    /// Receives the StudyType value and the drawing's name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_UserDrawingCompleteEventHandler(StudyType studyType, string name);
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_CustomIndicatorNeedDataEventHandler(string indicatorName);
    /// <summary>
    /// The direction stays a short, as in TrendLinePenetration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_TrendLinePenetrationEventHandler(string trendLineName, string seriesName, short direction);
    /// <summary>
    /// Matches IchimokuApplied's bool followed by four shorts.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_IchimokuAppliedEventHandler(bool isIchimoku, short conLine, short baseLine, short lagLine, short dispLine);
    /// <summary>
    /// These last three delegates take no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnBuyClickEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnSellClickEventHandler();
    [ComVisible(false)]
    public delegate void _DStockChartXEvents_OnChartDragEventHandler();
}
