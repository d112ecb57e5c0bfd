namespace STOCKCHARTXLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _DStockChartXEvents_EventProvider : _DStockChartXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Container handed in by the constructor. It is kept for the provider's whole lifetime so
        /// Init can find the connection point again after the last subscription released it. This
        /// class never releases the container itself.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per add call, in subscription order. It is null before the first
        /// add and again after the last remaining helper is removed. It and m_ConnectionPoint are
        /// always set and cleared together under the lock.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A single connection point shared by every event kind on this provider. Null means it has
        /// not been looked up yet or was released with the last subscription. Every add tests it
        /// and calls Init when it is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It is called only from
        /// the add methods, under the lock, and only while m_ConnectionPoint is null. At that point
        /// the list is also null, so no list that still holds helpers is ever replaced.
        /// </summary>
        private void Init() {
            // Find the reference of the connection point in the connection point container
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These 16 bytes form the interface ID passed to FindConnectionPoint. The lookup
            // succeeds only if the ID matches the component's event interface exactly, so the byte
            // order must be kept as it stands.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        105,
                        45,
                        127,
                        122,
                        97,
                        79,
                        0,
                        66,
                        173,
                        222,
                        230,
                        177,
                        110,
                        247,
                        240,
                        216});
            // A failed lookup surfaces as an exception here, before either field is assigned. The
            // provider then stays in its unsubscribed state and the calling add stores nothing. If
            // the constructor received null, this line throws NullReferenceException instead.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
            // Assigned before the list is created. Both assignments happen inside the caller's
            // lock, so no other add or remove can see one field set without the other.
            m_ConnectionPoint = pCP;
            // A fresh list is right here because Init runs only on first use or after a release,
            // and a release also dropped the old list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one SelectSeries handler. Each call creates its own sink and its own Advise
        /// connection, so adding the same delegate twice registers two sinks with two cookies, and
        /// both stay until removed one by one. A null handler is still advised and stored, and no
        /// remove call can ever match it later.
        /// </summary>
        public void add_SelectSeries(_DStockChartXEvents_SelectSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    // Runs on the first add of any event, and on the first add after the last
                    // subscription was removed. In both cases the list is null as well, and Init
                    // recreates it.
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                // This zero is never read, because Advise's out argument replaces it.
                System.Int32 cookie = 0;
                // Advise runs before the cookie and delegate are stored and before the list is
                // touched. If it throws, the list gains no entry for a connection the component
                // never made.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key Unadvise accepts. Losing it would leave this sink
                // registered with the component for as long as the connection point lives.
                helper.m_dwCookie = cookie;
                // Only the SelectSeries field is set on this helper, so remove_SelectSeries is the
                // only removal that can find it.
                helper.m_SelectSeriesDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper per call: the first one, in subscription order, whose
        /// SelectSeries delegate equals handler. Delegate equality compares target and method, so a
        /// new delegate built from the same method on the same object also matches. No match, a
        /// null handler, or an already released provider leaves everything unchanged.
        /// </summary>
        public void remove_SelectSeries(_DStockChartXEvents_SelectSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // The list is null before any add and after the last helper was removed. Removal
                // is then a no-op rather than an exception.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    // Scans from the oldest subscription forward, so with duplicates the earliest
                    // one is removed first.
                    System.Int32 i = 0;
                    // Guards the do-while, whose body would otherwise index an empty list. The
                    // list can be empty but not null when Init ran and the Advise that followed
                    // threw.
                    if ((0 < nTmp)) {
                        // nTmp is the count before any removal. It stays a valid loop bound
                        // because every path that removes an item leaves the loop at once.
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The null test skips helpers with no SelectSeries delegate, such as
                            // those made by the other add methods. It also keeps Equals from being
                            // called on null.
                            if (((helper.m_SelectSeriesDelegate != null) 
                                        && helper.m_SelectSeriesDelegate.Equals(handler))) {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone and a retry will not find it.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Stops the component calling this sink, using the cookie Advise
                                // returned for this helper.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // nTmp still counts the helper just removed. Example: with 3
                                // helpers and a match at index 1, RemoveAt leaves 2 and 3 > 1
                                // holds. The shared connection point then stays for the other 2,
                                // whatever events they serve.
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1, so the list is now empty.
                                // Releasing the runtime callable wrapper drops the reference this
                                // provider held through it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state.
                                // The next add of any event sees the null connection point and
                                // calls Init, which finds it again through the container.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when this helper did not match. A full pass without a
                            // match changes nothing.
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// DeleteSeries subscription, following add_SelectSeries: one sink and one Advise cookie
        /// per call, so repeated adds of one delegate are advised separately.
        /// </summary>
        public void add_DeleteSeries(_DStockChartXEvents_DeleteSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set, so remove_DeleteSeries is the only removal that can find
                // this helper.
                helper.m_DeleteSeriesDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose DeleteSeries delegate equals handler. Unmatched or null
        /// handlers leave the list and connection point untouched.
        /// </summary>
        public void remove_DeleteSeries(_DStockChartXEvents_DeleteSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_DeleteSeriesDelegate != null) 
                                        && helper.m_DeleteSeriesDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Only the last helper of any kind reaches this point. Both fields
                                // are cleared, so the next add re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// MouseMove subscription. Every call advises a separate sink, so each add needs its own
        /// matching remove.
        /// </summary>
        public void add_MouseMove(_DStockChartXEvents_MouseMoveEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MouseMove field is set, which limits removal of this helper to
                // remove_MouseMove.
                helper.m_MouseMoveDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Finds the oldest helper whose MouseMove delegate equals handler and unadvises it. At
        /// most one is removed per call.
        /// </summary>
        public void remove_MouseMove(_DStockChartXEvents_MouseMoveEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when this was the sole helper. With other helpers
                                // left, the break above keeps the shared connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// Paint subscription. The connection point is created lazily on the first add of any
        /// event.
        /// </summary>
        public void add_Paint(_DStockChartXEvents_PaintEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_Paint compares this field, so only it can remove this helper.
                helper.m_PaintDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one matching Paint helper, the earliest added. Nothing happens if the provider
        /// is already released.
        /// </summary>
        public void remove_Paint(_DStockChartXEvents_PaintEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_PaintDelegate != null) 
                                        && helper.m_PaintDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Release happens only once nTmp was 1, that is, when the list
                                // held nothing but this helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// Scroll subscription, with one Advise connection per call.
        /// </summary>
        public void add_Scroll(_DStockChartXEvents_ScrollEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the Scroll field is set, which ties removal to remove_Scroll.
                helper.m_ScrollDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper with an equal Scroll delegate. Any later duplicates stay
        /// advised.
        /// </summary>
        public void remove_Scroll(_DStockChartXEvents_ScrollEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ScrollDelegate != null) 
                                        && helper.m_ScrollDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Last helper removed: the connection point is released and both
                                // fields are cleared for the next Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ItemRightClick subscription. A sink is advised even when handler is null.
        /// </summary>
        public void add_ItemRightClick(_DStockChartXEvents_ItemRightClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_ItemRightClick reads this field to find the helper.
                helper.m_ItemRightClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper, the oldest with an equal ItemRightClick delegate.
        /// </summary>
        public void remove_ItemRightClick(_DStockChartXEvents_ItemRightClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ItemRightClickDelegate != null) 
                                        && helper.m_ItemRightClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only when no other helper of any event remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ItemLeftClick subscription, with one sink and cookie per call.
        /// </summary>
        public void add_ItemLeftClick(_DStockChartXEvents_ItemLeftClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ItemLeftClick field is set, so only remove_ItemLeftClick can match this
                // helper.
                helper.m_ItemLeftClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose ItemLeftClick delegate equals handler. Unmatched
        /// handlers change nothing.
        /// </summary>
        public void remove_ItemLeftClick(_DStockChartXEvents_ItemLeftClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ItemLeftClickDelegate != null) 
                                        && helper.m_ItemLeftClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // With nTmp equal to 1 the list is empty now, so the wrapper is
                                // released and the provider reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ItemDoubleClick subscription. Duplicates are advised as separate sinks.
        /// </summary>
        public void add_ItemDoubleClick(_DStockChartXEvents_ItemDoubleClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_ItemDoubleClick compares this field.
                helper.m_ItemDoubleClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one helper with an equal ItemDoubleClick delegate, scanning from the oldest.
        /// </summary>
        public void remove_ItemDoubleClick(_DStockChartXEvents_ItemDoubleClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ItemDoubleClickDelegate != null) 
                                        && helper.m_ItemDoubleClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only for the sole remaining helper. Both fields are
                                // cleared so a later add re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ItemMouseMove subscription, advised on the shared connection point.
        /// </summary>
        public void add_ItemMouseMove(_DStockChartXEvents_ItemMouseMoveEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ItemMouseMove field is set, which limits removal to
                // remove_ItemMouseMove.
                helper.m_ItemMouseMoveDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first matching ItemMouseMove helper. A null or unknown handler is ignored.
        /// </summary>
        public void remove_ItemMouseMove(_DStockChartXEvents_ItemMouseMoveEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ItemMouseMoveDelegate != null) 
                                        && helper.m_ItemMouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // The connection point is released only when this was the last
                                // helper for any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnError subscription. Each call adds its own Advise connection.
        /// </summary>
        public void add_OnError(_DStockChartXEvents_OnErrorEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnError can match this helper through this field.
                helper.m_OnErrorDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper with an equal OnError delegate, the earliest added.
        /// </summary>
        public void remove_OnError(_DStockChartXEvents_OnErrorEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnErrorDelegate != null) 
                                        && helper.m_OnErrorDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Only the last remaining helper reaches this release and reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// MouseEnter subscription, with one sink and cookie per call.
        /// </summary>
        public void add_MouseEnter(_DStockChartXEvents_MouseEnterEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MouseEnter field is set, so only remove_MouseEnter can find this
                // helper.
                helper.m_MouseEnterDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the oldest helper whose MouseEnter delegate equals handler. Others are
        /// untouched.
        /// </summary>
        public void remove_MouseEnter(_DStockChartXEvents_MouseEnterEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseEnterDelegate != null) 
                                        && helper.m_MouseEnterDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1. The connection point is released
                                // and the next add starts over with Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// MouseExit subscription. Adding a delegate twice advises two sinks.
        /// </summary>
        public void add_MouseExit(_DStockChartXEvents_MouseExitEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_MouseExit compares this field.
                helper.m_MouseExitDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper with an equal MouseExit delegate. A released provider makes
        /// this a no-op.
        /// </summary>
        public void remove_MouseExit(_DStockChartXEvents_MouseExitEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseExitDelegate != null) 
                                        && helper.m_MouseExitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only for the sole remaining helper of any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ShowInfoPanel subscription on the shared connection point.
        /// </summary>
        public void add_ShowInfoPanel(_DStockChartXEvents_ShowInfoPanelEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ShowInfoPanel field is set, which ties removal to remove_ShowInfoPanel.
                helper.m_ShowInfoPanelDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper whose ShowInfoPanel delegate equals handler.
        /// </summary>
        public void remove_ShowInfoPanel(_DStockChartXEvents_ShowInfoPanelEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ShowInfoPanelDelegate != null) 
                                        && helper.m_ShowInfoPanelDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the wrapper is released and both
                                // fields are cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// Zoom subscription. Each call creates one sink and one cookie.
        /// </summary>
        public void add_Zoom(_DStockChartXEvents_ZoomEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_Zoom can match this helper.
                helper.m_ZoomDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the earliest helper with an equal Zoom delegate. Unmatched handlers change
        /// nothing.
        /// </summary>
        public void remove_Zoom(_DStockChartXEvents_ZoomEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ZoomDelegate != null) 
                                        && helper.m_ZoomDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1, meaning no other subscription of
                                // any kind remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnLButtonDown subscription, advised separately on every call.
        /// </summary>
        public void add_OnLButtonDown(_DStockChartXEvents_OnLButtonDownEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnLButtonDown field is set, so only remove_OnLButtonDown finds this
                // helper.
                helper.m_OnLButtonDownDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper with an equal OnLButtonDown delegate.
        /// </summary>
        public void remove_OnLButtonDown(_DStockChartXEvents_OnLButtonDownEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnLButtonDownDelegate != null) 
                                        && helper.m_OnLButtonDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Release and reset happen only for the sole remaining helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnLButtonUp subscription, one Advise connection per call.
        /// </summary>
        public void add_OnLButtonUp(_DStockChartXEvents_OnLButtonUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnLButtonUp compares this field.
                helper.m_OnLButtonUpDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one matching OnLButtonUp helper, the oldest.
        /// </summary>
        public void remove_OnLButtonUp(_DStockChartXEvents_OnLButtonUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnLButtonUpDelegate != null) 
                                        && helper.m_OnLButtonUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only when the list held just this helper. A later add
                                // re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// ShowDialog subscription. A null handler is advised but can never be removed by delegate
        /// match.
        /// </summary>
        public void add_ShowDialog(_DStockChartXEvents_ShowDialogEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ShowDialog field is set, which limits removal to remove_ShowDialog.
                helper.m_ShowDialogDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose ShowDialog delegate equals handler.
        /// </summary>
        public void remove_ShowDialog(_DStockChartXEvents_ShowDialogEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ShowDialogDelegate != null) 
                                        && helper.m_ShowDialogDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when no other helper remains, so the shared wrapper
                                // can be released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// HideDialog subscription, with one sink and cookie per call.
        /// </summary>
        public void add_HideDialog(_DStockChartXEvents_HideDialogEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_HideDialog can match this helper.
                helper.m_HideDialogDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper with an equal HideDialog delegate. Unknown handlers are
        /// ignored.
        /// </summary>
        public void remove_HideDialog(_DStockChartXEvents_HideDialogEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_HideDialogDelegate != null) 
                                        && helper.m_HideDialogDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // The last helper was removed, so both fields are cleared for the
                                // next Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// EnumIndicator subscription on the shared connection point.
        /// </summary>
        public void add_EnumIndicator(_DStockChartXEvents_EnumIndicatorEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the EnumIndicator field is set, so only remove_EnumIndicator finds this
                // helper.
                helper.m_EnumIndicatorDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper with an equal EnumIndicator delegate.
        /// </summary>
        public void remove_EnumIndicator(_DStockChartXEvents_EnumIndicatorEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_EnumIndicatorDelegate != null) 
                                        && helper.m_EnumIndicatorDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only for the sole remaining helper of any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// EnumPriceStyle subscription. Duplicate adds produce duplicate sinks.
        /// </summary>
        public void add_EnumPriceStyle(_DStockChartXEvents_EnumPriceStyleEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_EnumPriceStyle compares this field.
                helper.m_EnumPriceStyleDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first matching EnumPriceStyle helper, scanning from the oldest.
        /// </summary>
        public void remove_EnumPriceStyle(_DStockChartXEvents_EnumPriceStyleEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_EnumPriceStyleDelegate != null) 
                                        && helper.m_EnumPriceStyleDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1. The wrapper is released and the
                                // provider reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// Click subscription, one Advise connection per call.
        /// </summary>
        public void add_Click(_DStockChartXEvents_ClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the Click field is set, which ties removal to remove_Click.
                helper.m_ClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose Click delegate equals handler. It does nothing once
        /// released.
        /// </summary>
        public void remove_Click(_DStockChartXEvents_ClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released and
                                // rediscovered on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnRButtonDown subscription, with one sink and cookie per call.
        /// </summary>
        public void add_OnRButtonDown(_DStockChartXEvents_OnRButtonDownEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnRButtonDown can match this helper.
                helper.m_OnRButtonDownDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper with an equal OnRButtonDown delegate.
        /// </summary>
        public void remove_OnRButtonDown(_DStockChartXEvents_OnRButtonDownEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnRButtonDownDelegate != null) 
                                        && helper.m_OnRButtonDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Only the sole remaining helper reaches this release.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnRButtonUp subscription on the shared connection point.
        /// </summary>
        public void add_OnRButtonUp(_DStockChartXEvents_OnRButtonUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnRButtonUp field is set, so only remove_OnRButtonUp finds this helper.
                helper.m_OnRButtonUpDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose OnRButtonUp delegate equals handler.
        /// </summary>
        public void remove_OnRButtonUp(_DStockChartXEvents_OnRButtonUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnRButtonUpDelegate != null) 
                                        && helper.m_OnRButtonUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1. Both fields are cleared together.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnChar subscription. Each call advises its own sink.
        /// </summary>
        public void add_OnChar(_DStockChartXEvents_OnCharEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnChar compares this field.
                helper.m_OnCharDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper with an equal OnChar delegate. Unmatched handlers change
        /// nothing.
        /// </summary>
        public void remove_OnChar(_DStockChartXEvents_OnCharEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnCharDelegate != null) 
                                        && helper.m_OnCharDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Release happens only once no other subscription of any event
                                // remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnKeyUp subscription, one cookie per call.
        /// </summary>
        public void add_OnKeyUp(_DStockChartXEvents_OnKeyUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnKeyUp field is set, which limits removal to remove_OnKeyUp.
                helper.m_OnKeyUpDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper whose OnKeyUp delegate equals handler.
        /// </summary>
        public void remove_OnKeyUp(_DStockChartXEvents_OnKeyUpEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnKeyUpDelegate != null) 
                                        && helper.m_OnKeyUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only for the last helper. The next add re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// EnumSeries subscription. Duplicates are advised separately.
        /// </summary>
        public void add_EnumSeries(_DStockChartXEvents_EnumSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_EnumSeries can match this helper.
                helper.m_EnumSeriesDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper with an equal EnumSeries delegate.
        /// </summary>
        public void remove_EnumSeries(_DStockChartXEvents_EnumSeriesEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_EnumSeriesDelegate != null) 
                                        && helper.m_EnumSeriesDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only when nTmp was 1, so the shared wrapper is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// DialogCancel subscription on the shared connection point.
        /// </summary>
        public void add_DialogCancel(_DStockChartXEvents_DialogCancelEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the DialogCancel field is set, so only remove_DialogCancel finds this
                // helper.
                helper.m_DialogCancelDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the earliest matching DialogCancel helper. A released provider makes this a
        /// no-op.
        /// </summary>
        public void remove_DialogCancel(_DStockChartXEvents_DialogCancelEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_DialogCancelDelegate != null) 
                                        && helper.m_DialogCancelDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Only the sole remaining helper reaches this release and reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// SeriesMoved subscription, with one sink and cookie per call.
        /// </summary>
        public void add_SeriesMoved(_DStockChartXEvents_SeriesMovedEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_SeriesMoved compares this field.
                helper.m_SeriesMovedDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper with an equal SeriesMoved delegate.
        /// </summary>
        public void remove_SeriesMoved(_DStockChartXEvents_SeriesMovedEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_SeriesMovedDelegate != null) 
                                        && helper.m_SeriesMovedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when no other helper remains. Both fields are
                                // cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// DoubleClick subscription. Each call advises a separate sink.
        /// </summary>
        public void add_DoubleClick(_DStockChartXEvents_DoubleClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the DoubleClick field is set, which ties removal to remove_DoubleClick.
                helper.m_DoubleClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose DoubleClick delegate equals handler.
        /// </summary>
        public void remove_DoubleClick(_DStockChartXEvents_DoubleClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_DoubleClickDelegate != null) 
                                        && helper.m_DoubleClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the wrapper is released and the next
                                // add re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// UserDrawingComplete subscription, one Advise connection per call.
        /// </summary>
        public void add_UserDrawingComplete(_DStockChartXEvents_UserDrawingCompleteEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_UserDrawingComplete can match this helper.
                helper.m_UserDrawingCompleteDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper with an equal UserDrawingComplete delegate.
        /// </summary>
        public void remove_UserDrawingComplete(_DStockChartXEvents_UserDrawingCompleteEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_UserDrawingCompleteDelegate != null) 
                                        && helper.m_UserDrawingCompleteDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only for the sole remaining helper of any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// CustomIndicatorNeedData subscription on the shared connection point.
        /// </summary>
        public void add_CustomIndicatorNeedData(_DStockChartXEvents_CustomIndicatorNeedDataEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the CustomIndicatorNeedData field is set, so only its remove method finds
                // this helper.
                helper.m_CustomIndicatorNeedDataDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one matching CustomIndicatorNeedData helper. Unknown handlers are
        /// ignored.
        /// </summary>
        public void remove_CustomIndicatorNeedData(_DStockChartXEvents_CustomIndicatorNeedDataEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_CustomIndicatorNeedDataDelegate != null) 
                                        && helper.m_CustomIndicatorNeedDataDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when nTmp was 1. The connection point is released
                                // and both fields cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// TrendLinePenetration subscription, with one sink and cookie per call.
        /// </summary>
        public void add_TrendLinePenetration(_DStockChartXEvents_TrendLinePenetrationEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_TrendLinePenetration compares this field.
                helper.m_TrendLinePenetrationDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose TrendLinePenetration delegate equals handler.
        /// </summary>
        public void remove_TrendLinePenetration(_DStockChartXEvents_TrendLinePenetrationEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_TrendLinePenetrationDelegate != null) 
                                        && helper.m_TrendLinePenetrationDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Release happens only when no other subscription remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// IchimokuApplied subscription. Duplicate adds advise duplicate sinks.
        /// </summary>
        public void add_IchimokuApplied(_DStockChartXEvents_IchimokuAppliedEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the IchimokuApplied field is set, which limits removal to
                // remove_IchimokuApplied.
                helper.m_IchimokuAppliedDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper with an equal IchimokuApplied delegate.
        /// </summary>
        public void remove_IchimokuApplied(_DStockChartXEvents_IchimokuAppliedEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_IchimokuAppliedDelegate != null) 
                                        && helper.m_IchimokuAppliedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only for the last helper. The next add re-runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnBuyClick subscription. Each call advises its own sink.
        /// </summary>
        public void add_OnBuyClick(_DStockChartXEvents_OnBuyClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnBuyClick can match this helper.
                helper.m_OnBuyClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one helper whose OnBuyClick delegate equals handler.
        /// </summary>
        public void remove_OnBuyClick(_DStockChartXEvents_OnBuyClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnBuyClickDelegate != null) 
                                        && helper.m_OnBuyClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Runs only when nTmp was 1, so the shared wrapper is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnSellClick subscription, one cookie per call.
        /// </summary>
        public void add_OnSellClick(_DStockChartXEvents_OnSellClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnSellClick field is set, so only remove_OnSellClick finds this helper.
                helper.m_OnSellClickDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first matching OnSellClick helper. It does nothing once released.
        /// </summary>
        public void remove_OnSellClick(_DStockChartXEvents_OnSellClickEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnSellClickDelegate != null) 
                                        && helper.m_OnSellClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Only the sole remaining helper reaches this release and reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        /// <summary>
        /// OnChartDrag subscription on the shared connection point.
        /// </summary>
        public void add_OnChartDrag(_DStockChartXEvents_OnChartDragEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                // check if null is passed
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Create a new instance of our event sink and fill it with event handler
                _DStockChartXEvents_SinkHelper helper = new _DStockChartXEvents_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only remove_OnChartDrag compares this field.
                helper.m_OnChartDragDelegate = handler;
                // Store the helper in a dynamic array to support multicasting
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper with an equal OnChartDrag delegate. Unmatched handlers change
        /// nothing.
        /// </summary>
        public void remove_OnChartDrag(_DStockChartXEvents_OnChartDragEventHandler handler) {
            // Lock to protect the ArrayList from being modified by multiple threads
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Use delegate equality to locate the sink we need to unadvise, then do it.
                    System.Int32 nTmp = this.m_aEventSinkHelpers.Count;
                    System.Int32 i = 0;
                    if ((0 < nTmp)) {
                        do {
                            _DStockChartXEvents_SinkHelper helper = ((_DStockChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnChartDragDelegate != null) 
                                        && helper.m_OnChartDragDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((nTmp > 1)) {
                                    break;
                                }
                                // Reached only when no other helper of any event remains. Both
                                // fields are cleared for the next Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < nTmp));
                    }
                }
            }
        }
        
        // Constructor which initialize the parent ConnectionPointContainer.
        public _DStockChartXEvents_EventProvider(object pCPC) {
            // For a COM object, this cast queries for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported. A null argument passes the cast and
            // only fails on the first add, inside Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pCPC));
        }
        
        /// <summary>
        /// Calls this class's Finalize on the caller's thread, then asks the GC not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            // Comes after Finalize, so if Finalize throws, the object is not yet marked as
            // finalized.
            System.GC.SuppressFinalize(this);
        }
    }
}
