/*
 * Receives the chart control's event calls through the _DStockChartXEvents interface and hands
 * each one to a matching public delegate field. Every interface method has the same shape. If its
 * delegate field is non-null, the delegate is invoked with the arguments unchanged and in the same
 * order; otherwise the call returns without doing anything. The internal constructor starts every
 * delegate field as null and m_dwCookie as 0, so no event reaches managed code until code outside
 * the class assigns a field. Setting, combining and clearing the fields is left to that outside
 * code, which the public fields allow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace STOCKCHARTXLib
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers see this
    /// object only through the interfaces it implements. FHidden marks the type as hidden in the
    /// type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DStockChartXEvents_SinkHelper : _DStockChartXEvents
    {
        /// <summary>
        /// There is one field per interface method, and a null field means that event is ignored.
        /// Because these are delegates, several handlers can be combined into one field, and all of
        /// them run on each call in the order they were added.
        /// </summary>
        public _DStockChartXEvents_SelectSeriesEventHandler m_SelectSeriesDelegate;
        public _DStockChartXEvents_DeleteSeriesEventHandler m_DeleteSeriesDelegate;
        public _DStockChartXEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DStockChartXEvents_PaintEventHandler m_PaintDelegate;
        public _DStockChartXEvents_ScrollEventHandler m_ScrollDelegate;
        public _DStockChartXEvents_ItemRightClickEventHandler m_ItemRightClickDelegate;
        public _DStockChartXEvents_ItemLeftClickEventHandler m_ItemLeftClickDelegate;
        public _DStockChartXEvents_ItemDoubleClickEventHandler m_ItemDoubleClickDelegate;
        public _DStockChartXEvents_ItemMouseMoveEventHandler m_ItemMouseMoveDelegate;
        public _DStockChartXEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _DStockChartXEvents_MouseEnterEventHandler m_MouseEnterDelegate;
        public _DStockChartXEvents_MouseExitEventHandler m_MouseExitDelegate;
        public _DStockChartXEvents_ShowInfoPanelEventHandler m_ShowInfoPanelDelegate;
        public _DStockChartXEvents_ZoomEventHandler m_ZoomDelegate;
        public _DStockChartXEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        public _DStockChartXEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        public _DStockChartXEvents_ShowDialogEventHandler m_ShowDialogDelegate;
        public _DStockChartXEvents_HideDialogEventHandler m_HideDialogDelegate;
        public _DStockChartXEvents_EnumIndicatorEventHandler m_EnumIndicatorDelegate;
        public _DStockChartXEvents_EnumPriceStyleEventHandler m_EnumPriceStyleDelegate;
        public _DStockChartXEvents_ClickEventHandler m_ClickDelegate;
        public _DStockChartXEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        public _DStockChartXEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        public _DStockChartXEvents_OnCharEventHandler m_OnCharDelegate;
        public _DStockChartXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public _DStockChartXEvents_EnumSeriesEventHandler m_EnumSeriesDelegate;
        public _DStockChartXEvents_DialogCancelEventHandler m_DialogCancelDelegate;
        public _DStockChartXEvents_SeriesMovedEventHandler m_SeriesMovedDelegate;
        public _DStockChartXEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public _DStockChartXEvents_UserDrawingCompleteEventHandler m_UserDrawingCompleteDelegate;
        public _DStockChartXEvents_CustomIndicatorNeedDataEventHandler m_CustomIndicatorNeedDataDelegate;
        public _DStockChartXEvents_TrendLinePenetrationEventHandler m_TrendLinePenetrationDelegate;
        public _DStockChartXEvents_IchimokuAppliedEventHandler m_IchimokuAppliedDelegate;
        public _DStockChartXEvents_OnBuyClickEventHandler m_OnBuyClickDelegate;
        public _DStockChartXEvents_OnSellClickEventHandler m_OnSellClickDelegate;
        public _DStockChartXEvents_OnChartDragEventHandler m_OnChartDragDelegate;

        /// <summary>
        /// A public integer that the constructor sets to 0. No code in this class reads or changes
        /// it after that.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the string unchanged to every handler in m_SelectSeriesDelegate. The return
        /// inside the if only ends the method early; with a null field the method falls through and
        /// returns anyway, so both paths end with no value. If one combined handler throws, the
        /// handlers after it do not run, and the exception leaves this method toward its caller.
        /// </summary>
        public void SelectSeries(string a) {
            if(m_SelectSeriesDelegate != null) {
                m_SelectSeriesDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Follows the SelectSeries pattern with a single string argument. When no handler is
        /// attached, the call is dropped without any error.
        /// </summary>
        public void DeleteSeries(string a) {
            if(m_DeleteSeriesDelegate != null) {
                m_DeleteSeriesDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Passes the three integers through in the order received. The class neither checks nor
        /// converts them, so any range rules belong to the handler.
        /// </summary>
        public void MouseMove(int a,int b,int c) {
            if(m_MouseMoveDelegate != null) {
                m_MouseMoveDelegate(a,b,c);
                return;
            }
        }
        /// <summary>
        /// The single int is handed over as is, and nothing is done around the handler call.
        /// </summary>
        public void Paint(int a) {
            if(m_PaintDelegate != null) {
                m_PaintDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Parameterless events like this one carry no data, so a handler learns only that the call
        /// happened.
        /// </summary>
        public void Scroll() {
            if(m_ScrollDelegate != null) {
                m_ScrollDelegate();
                return;
            }
        }
        /// <summary>
        /// The four item events (right click, left click, double click and mouse move) share one
        /// signature: an ObjectType, a string and two ints. Each is routed only to its own field,
        /// so attaching a handler to one does not handle the others.
        /// </summary>
        public void ItemRightClick(ObjectType a,string b,int c,int d) {
            if(m_ItemRightClickDelegate != null) {
                m_ItemRightClickDelegate(a,b,c,d);
                return;
            }
        }
        public void ItemLeftClick(ObjectType a,string b,int c,int d) {
            if(m_ItemLeftClickDelegate != null) {
                m_ItemLeftClickDelegate(a,b,c,d);
                return;
            }
        }
        public void ItemDoubleClick(ObjectType a,string b,int c,int d) {
            if(m_ItemDoubleClickDelegate != null) {
                m_ItemDoubleClickDelegate(a,b,c,d);
                return;
            }
        }
        public void ItemMouseMove(ObjectType a,string b,int c,int d) {
            if(m_ItemMouseMoveDelegate != null) {
                m_ItemMouseMoveDelegate(a,b,c,d);
                return;
            }
        }
        /// <summary>
        /// With no handler attached, the string passed here is discarded, because this class
        /// neither records nor rethrows it.
        /// </summary>
        public void OnError(string a) {
            if(m_OnErrorDelegate != null) {
                m_OnErrorDelegate(a);
                return;
            }
        }
        /// <summary>
        /// MouseEnter and MouseExit below use separate fields, so a handler attached to one is not
        /// called for the other.
        /// </summary>
        public void MouseEnter() {
            if(m_MouseEnterDelegate != null) {
                m_MouseEnterDelegate();
                return;
            }
        }
        public void MouseExit() {
            if(m_MouseExitDelegate != null) {
                m_MouseExitDelegate();
                return;
            }
        }
        public void ShowInfoPanel() {
            if(m_ShowInfoPanelDelegate != null) {
                m_ShowInfoPanelDelegate();
                return;
            }
        }
        public void Zoom() {
            if(m_ZoomDelegate != null) {
                m_ZoomDelegate();
                return;
            }
        }
        /// <summary>
        /// The left and right button down and up calls each have their own field, and none of them
        /// pass any arguments on.
        /// </summary>
        public void OnLButtonDown() {
            if(m_OnLButtonDownDelegate != null) {
                m_OnLButtonDownDelegate();
                return;
            }
        }
        public void OnLButtonUp() {
            if(m_OnLButtonUpDelegate != null) {
                m_OnLButtonUpDelegate();
                return;
            }
        }
        public void ShowDialog() {
            if(m_ShowDialogDelegate != null) {
                m_ShowDialogDelegate();
                return;
            }
        }
        public void HideDialog() {
            if(m_HideDialogDelegate != null) {
                m_HideDialogDelegate();
                return;
            }
        }
        /// <summary>
        /// EnumIndicator and EnumPriceStyle each take a string and an int, and every call is
        /// forwarded on its own. This class keeps nothing between calls, so any gathering across
        /// calls must happen in the handler.
        /// </summary>
        public void EnumIndicator(string a,int b) {
            if(m_EnumIndicatorDelegate != null) {
                m_EnumIndicatorDelegate(a,b);
                return;
            }
        }
        public void EnumPriceStyle(string a,int b) {
            if(m_EnumPriceStyleDelegate != null) {
                m_EnumPriceStyleDelegate(a,b);
                return;
            }
        }
        public void Click() {
            if(m_ClickDelegate != null) {
                m_ClickDelegate();
                return;
            }
        }
        public void OnRButtonDown() {
            if(m_OnRButtonDownDelegate != null) {
                m_OnRButtonDownDelegate();
                return;
            }
        }
        public void OnRButtonUp() {
            if(m_OnRButtonUpDelegate != null) {
                m_OnRButtonUpDelegate();
                return;
            }
        }
        /// <summary>
        /// The three short values go through as short, with no widening to int. OnKeyUp below has
        /// the same signature but its own field.
        /// </summary>
        public void OnChar(short a,short b,short c) {
            if(m_OnCharDelegate != null) {
                m_OnCharDelegate(a,b,c);
                return;
            }
        }
        public void OnKeyUp(short a,short b,short c) {
            if(m_OnKeyUpDelegate != null) {
                m_OnKeyUpDelegate(a,b,c);
                return;
            }
        }
        /// <summary>
        /// The SeriesType value is passed on unchanged, with no check that it is a defined member
        /// of the enum.
        /// </summary>
        public void EnumSeries(string a,int b,SeriesType c) {
            if(m_EnumSeriesDelegate != null) {
                m_EnumSeriesDelegate(a,b,c);
                return;
            }
        }
        public void DialogCancel() {
            if(m_DialogCancelDelegate != null) {
                m_DialogCancelDelegate();
                return;
            }
        }
        /// <summary>
        /// A string followed by two ints, forwarded positionally to m_SeriesMovedDelegate.
        /// </summary>
        public void SeriesMoved(string a,int b,int c) {
            if(m_SeriesMovedDelegate != null) {
                m_SeriesMovedDelegate(a,b,c);
                return;
            }
        }
        public void DoubleClick() {
            if(m_DoubleClickDelegate != null) {
                m_DoubleClickDelegate();
                return;
            }
        }
        /// <summary>
        /// Here the enum comes first and the string second, the reverse of the item events' order.
        /// The handler delegate must match this order exactly.
        /// </summary>
        public void UserDrawingComplete(StudyType a,string b) {
            if(m_UserDrawingCompleteDelegate != null) {
                m_UserDrawingCompleteDelegate(a,b);
                return;
            }
        }
        public void CustomIndicatorNeedData(string a) {
            if(m_CustomIndicatorNeedDataDelegate != null) {
                m_CustomIndicatorNeedDataDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Two strings and a short are passed in this order. Since a and b share a type, a swap
        /// between this method and the delegate type would still compile.
        /// </summary>
        public void TrendLinePenetration(string a,string b,short c) {
            if(m_TrendLinePenetrationDelegate != null) {
                m_TrendLinePenetrationDelegate(a,b,c);
                return;
            }
        }
        /// <summary>
        /// The widest signature in the class: a bool followed by four shorts, forwarded
        /// positionally. Because b through e are all short, the compiler cannot catch a mix-up of
        /// their order between this method and the delegate type.
        /// </summary>
        public void IchimokuApplied(bool a,short b,short c,short d,short e) {
            if(m_IchimokuAppliedDelegate != null) {
                m_IchimokuAppliedDelegate(a,b,c,d,e);
                return;
            }
        }
        /// <summary>
        /// OnBuyClick and OnSellClick use separate fields, so one handler cannot serve both without
        /// being attached to each.
        /// </summary>
        public void OnBuyClick() {
            if(m_OnBuyClickDelegate != null) {
                m_OnBuyClickDelegate();
                return;
            }
        }
        public void OnSellClick() {
            if(m_OnSellClickDelegate != null) {
                m_OnSellClickDelegate();
                return;
            }
        }
        /// <summary>
        /// The last interface method, handled the same way as the other parameterless events.
        /// </summary>
        public void OnChartDrag() {
            if(m_OnChartDragDelegate != null) {
                m_OnChartDragDelegate();
                return;
            }
        }

        /// <summary>
        /// Being internal, the constructor can only be called inside this assembly. It sets
        /// m_dwCookie and every delegate field explicitly to the values the runtime would give them
        /// anyway, so a new sink forwards nothing until fields are assigned.
        /// </summary>
        internal _DStockChartXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SelectSeriesDelegate = null;
            m_DeleteSeriesDelegate = null;
            m_MouseMoveDelegate = null;
            m_PaintDelegate = null;
            m_ScrollDelegate = null;
            m_ItemRightClickDelegate = null;
            m_ItemLeftClickDelegate = null;
            m_ItemDoubleClickDelegate = null;
            m_ItemMouseMoveDelegate = null;
            m_OnErrorDelegate = null;
            m_MouseEnterDelegate = null;
            m_MouseExitDelegate = null;
            m_ShowInfoPanelDelegate = null;
            m_ZoomDelegate = null;
            m_OnLButtonDownDelegate = null;
            m_OnLButtonUpDelegate = null;
            m_ShowDialogDelegate = null;
            m_HideDialogDelegate = null;
            m_EnumIndicatorDelegate = null;
            m_EnumPriceStyleDelegate = null;
            m_ClickDelegate = null;
            m_OnRButtonDownDelegate = null;
            m_OnRButtonUpDelegate = null;
            m_OnCharDelegate = null;
            m_OnKeyUpDelegate = null;
            m_EnumSeriesDelegate = null;
            m_DialogCancelDelegate = null;
            m_SeriesMovedDelegate = null;
            m_DoubleClickDelegate = null;
            m_UserDrawingCompleteDelegate = null;
            m_CustomIndicatorNeedDataDelegate = null;
            m_TrendLinePenetrationDelegate = null;
            m_IchimokuAppliedDelegate = null;
            m_OnBuyClickDelegate = null;
            m_OnSellClickDelegate = null;
            m_OnChartDragDelegate = null;
        }
    }
}
