/*
 * Connects keyboard layout change handlers to a COM connection point. Each added handler gets its
 * own sink helper registered through Advise, and the helpers and their cookies are kept in a list.
 * Removing the last one releases the connection point, so a later add looks it up again through
 * Init. Add and remove both lock on the provider instance.
 */
namespace GarmeVanRuntimeLib {
    internal sealed partial class _ILocaleManagerEvents2_EventProvider : _ILocaleManagerEvents2_Event, System.IDisposable {
        /// <summary>
        /// Looks up the connection point for the event interface whose id is built from these
        /// bytes. It runs lazily on the first add, or on the first add after everything was
        /// removed.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint RetVal_ConnectionPoint = null;
            System.Guid tmp_iid;
            tmp_iid = new System.Guid(new byte[] {
            0x59, 
            0x1C, 
            0xD0, 
            0xB2, 
            0x15, 
            0xF9, 
            0x03, 
            0x48, 
            0xB0, 
            0x0C, 
            0x55, 
            0x29, 
            0x19, 
            0xF0, 
            0x39, 
            0x3C });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out RetVal_ConnectionPoint);
            m_ConnectionPoint = RetVal_ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnKeyboardLayoutChange(_ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ILocaleManagerEvents2_SinkHelper pSinkHelper = new _ILocaleManagerEvents2_SinkHelper();
                int cookie = 0;
                // The cookie returned here is what remove_OnKeyboardLayoutChange later passes to
                // Unadvise for this helper.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnKeyboardLayoutChangeDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most the first helper whose delegate equals value. Unknown handlers, and
        /// calls made before any add, are ignored.
        /// </summary>
        public void remove_OnKeyboardLayoutChange(_ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _ILocaleManagerEvents2_SinkHelper sinkHelper = ((_ILocaleManagerEvents2_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnKeyboardLayoutChangeDelegate != null) 
                                        && sinkHelper.m_OnKeyboardLayoutChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so 1 here means the list just
                                // became empty. The connection point is then released and
                                // forgotten.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public _ILocaleManagerEvents2_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs this object's finalization now through reflection and then suppresses the
        /// collector's own finalizer call.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first add and again after the last remove. Each entry holds one delegate
        /// and its cookie.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
