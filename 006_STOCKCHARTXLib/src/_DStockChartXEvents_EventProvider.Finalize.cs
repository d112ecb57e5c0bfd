namespace STOCKCHARTXLib {
    
    
    internal sealed partial class _DStockChartXEvents_EventProvider {
        
        /// <summary>
        /// The other half of the provider: Dispose calls this to unadvise every sink still
        /// connected and release the connection point. Failures are ignored, since the control
        /// may already be gone. Afterwards the provider is back in its unsubscribed state.
        /// </summary>
        private void Finalize() {
            lock (this) {
                try {
                    if ((this.m_ConnectionPoint != null)) {
                        foreach (_DStockChartXEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
