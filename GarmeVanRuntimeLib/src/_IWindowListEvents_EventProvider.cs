/*
 * Maps five window list events from a COM connection point onto .NET handlers: insert, activate,
 * remove, refresh and min/max. Each add wraps the handler in a fresh sink helper, advises it, and
 * appends it with its cookie to one list shared by all five events. Each remove unadvises the
 * first helper holding an equal delegate for that event. Removing the last helper of any kind
 * releases the connection point, so the next add reconnects through Init. Every add and remove
 * holds the provider instance's monitor for its whole body.
 */
namespace GarmeVanRuntimeLib {
    internal sealed partial class _IWindowListEvents_EventProvider : _IWindowListEvents_Event, System.IDisposable {
        /// <summary>
        /// Looks up the connection point for the interface id made of the 16 bytes below and starts
        /// an empty helper list. It is called only while the connection point is null, so it never
        /// discards helpers that are still advised.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint RetVal_ConnectionPoint = null;
            System.Guid tmp_iid;
            tmp_iid = new System.Guid(new byte[] {
            0xAC, 
            0x23, 
            0x9E, 
            0xA5, 
            0xF1, 
            0xD4, 
            0xA6, 
            0x48, 
            0xA5, 
            0xF4, 
            0xFA, 
            0x98, 
            0x6E, 
            0xD2, 
            0x6D, 
            0xD6 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out RetVal_ConnectionPoint);
            m_ConnectionPoint = RetVal_ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call is a separate registration with its own helper and cookie. The same handler
        /// added twice is invoked twice per insert event and must be removed twice.
        /// </summary>
        public void add_OnInsert(_IWindowListEvents_OnInsertEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: nothing is looked up until the first handler of any of the five
                // events is added.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWindowListEvents_SinkHelper pSinkHelper = new _IWindowListEvents_SinkHelper();
                int cookie = 0;
                // The delegate is stored just after Advise returns, and the helper's null check
                // ignores callbacks until then. If Advise throws, the helper is never listed.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnInsertDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose insert delegate equals value, comparing target and
        /// method. Helpers for the other four events hold null in that field and are skipped. A
        /// null list or no match leaves everything as it was.
        /// </summary>
        public void remove_OnInsert(_IWindowListEvents_OnInsertEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IWindowListEvents_SinkHelper sinkHelper = ((_IWindowListEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnInsertDelegate != null) 
                                        && sinkHelper.m_OnInsertDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was taken before RemoveAt, so count <= 1 means the list is
                                // now empty. The connection point is released and both fields
                                // become null.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The loop must stop after one removal. RemoveAt shifts later
                                // entries down while count is not updated, so continuing could
                                // read past the end of the shortened list.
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
        
        /// <summary>
        /// Same sequence as add_OnInsert, but the activate field is set, so only remove_OnActivate
        /// can match this helper.
        /// </summary>
        public void add_OnActivate(_IWindowListEvents_OnActivateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWindowListEvents_SinkHelper pSinkHelper = new _IWindowListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnActivateDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: after adding insert handler A and then activate handler B, the list is [A's
        /// helper, B's helper]. remove_OnActivate(B) skips index 0 because its activate field is
        /// null, matches at index 1, removes it and unadvises its cookie. Because count was 2, the
        /// connection stays open.
        /// </summary>
        public void remove_OnActivate(_IWindowListEvents_OnActivateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IWindowListEvents_SinkHelper sinkHelper = ((_IWindowListEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnActivateDelegate != null) 
                                        && sinkHelper.m_OnActivateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Subscribes a remove handler with its own helper and cookie. The lazy Init also applies
        /// here.
        /// </summary>
        public void add_OnRemove(_IWindowListEvents_OnRemoveEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWindowListEvents_SinkHelper pSinkHelper = new _IWindowListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnRemoveDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose remove delegate equals value. The first match is unadvised,
        /// and the last remaining helper also releases the connection.
        /// </summary>
        public void remove_OnRemove(_IWindowListEvents_OnRemoveEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IWindowListEvents_SinkHelper sinkHelper = ((_IWindowListEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRemoveDelegate != null) 
                                        && sinkHelper.m_OnRemoveDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Subscribes a refresh handler. The helper enters the shared list only after Advise
        /// succeeds.
        /// </summary>
        public void add_OnRefresh(_IWindowListEvents_OnRefreshEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWindowListEvents_SinkHelper pSinkHelper = new _IWindowListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnRefreshDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only refresh delegates equal to value, and removes at most one helper per call.
        /// </summary>
        public void remove_OnRefresh(_IWindowListEvents_OnRefreshEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IWindowListEvents_SinkHelper sinkHelper = ((_IWindowListEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRefreshDelegate != null) 
                                        && sinkHelper.m_OnRefreshDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Subscribes a min/max handler in the same way as the other four events.
        /// </summary>
        public void add_OnMinMax(_IWindowListEvents_OnMinMaxEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWindowListEvents_SinkHelper pSinkHelper = new _IWindowListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnMinMaxDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only min/max delegates equal to value, and removes at most one helper per call.
        /// </summary>
        public void remove_OnMinMax(_IWindowListEvents_OnMinMaxEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IWindowListEvents_SinkHelper sinkHelper = ((_IWindowListEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnMinMaxDelegate != null) 
                                        && sinkHelper.m_OnMinMaxDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Stores the container cast to IConnectionPointContainer. The cast throws if the object
        /// does not implement it, and no connection is made yet.
        /// </summary>
        public _IWindowListEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Object.Finalize for this instance through reflection, then stops the garbage
        /// collector from finalizing it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Set only by the constructor, and used by Init each time a connection is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds helpers for all five events in subscription order. It is null before the first add
        /// and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Its null value tells the add methods that Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
