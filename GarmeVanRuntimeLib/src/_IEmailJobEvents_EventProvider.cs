/*
 * Connects .NET handlers for progress, status text and send completion to a COM connection point.
 * Each added handler is wrapped in its own sink helper, registered through Advise, and kept in one
 * shared list together with the cookie that Advise returned. Init looks up the connection point
 * lazily on the first add. When the last helper is removed, the connection point is released and
 * both fields return to null, so a later add starts over. Every add and remove holds a monitor
 * lock on the provider instance, so these calls never interleave.
 */
namespace GarmeVanRuntimeLib {
    internal sealed partial class _IEmailJobEvents_EventProvider : _IEmailJobEvents_Event, System.IDisposable {
        /// <summary>
        /// Asks the container for the connection point of the event interface whose id is built
        /// from the 16 bytes below, then starts an empty helper list. It runs only while
        /// m_ConnectionPoint is null, which is before any subscription or after the last removal,
        /// so replacing the list never drops live helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint RetVal_ConnectionPoint = null;
            System.Guid tmp_iid;
            tmp_iid = new System.Guid(new byte[] {
            0x2A, 
            0xEA, 
            0xA0, 
            0xB1, 
            0xEF, 
            0x03, 
            0x74, 
            0x4A, 
            0x94, 
            0xD7, 
            0xB2, 
            0x8B, 
            0x98, 
            0x8D, 
            0xE9, 
            0x94 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out RetVal_ConnectionPoint);
            m_ConnectionPoint = RetVal_ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a new helper and makes a separate Advise. Adding the same delegate
        /// twice gives two registrations, and the delegate then runs twice per event.
        /// </summary>
        public void add_OnProgressChange(_IEmailJobEvents_OnProgressChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means nothing is subscribed yet, or everything was
                // removed, so Init connects afresh.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEmailJobEvents_SinkHelper pSinkHelper = new _IEmailJobEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later. The delegate is stored after this call, and until then the helper's
                // null check ignores any callback.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnProgressChangeDelegate = value;
                // The helper is recorded only after Advise succeeded. If Advise throws, nothing is
                // added and the finally block still releases the lock.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one registration of value. Helpers made for the other two events hold null in
        /// this field and are skipped. Only the first match is removed, so a delegate added twice
        /// needs two removes. A handler that was never added, or a null list, leaves everything
        /// unchanged.
        /// </summary>
        public void remove_OnProgressChange(_IEmailJobEvents_OnProgressChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IEmailJobEvents_SinkHelper sinkHelper = ((_IEmailJobEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target object and method, so a new
                            // delegate built from the same method and object matches the one
                            // stored at add time.
                            if (((sinkHelper.m_OnProgressChangeDelegate != null) 
                                        && sinkHelper.m_OnProgressChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so count <= 1 means the list is
                                // now empty. Example: with two helpers, the first removal keeps
                                // the connection. The second sees count 1, releases the connection
                                // point and nulls both fields, and the next add runs Init again.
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
        
        public void add_OnStatusTextChange(_IEmailJobEvents_OnStatusTextChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEmailJobEvents_SinkHelper pSinkHelper = new _IEmailJobEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnStatusTextChangeDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnStatusTextChange(_IEmailJobEvents_OnStatusTextChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IEmailJobEvents_SinkHelper sinkHelper = ((_IEmailJobEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnStatusTextChangeDelegate != null) 
                                        && sinkHelper.m_OnStatusTextChangeDelegate.Equals(value))) {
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
        
        public void add_OnSendComplete(_IEmailJobEvents_OnSendCompleteEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEmailJobEvents_SinkHelper pSinkHelper = new _IEmailJobEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnSendCompleteDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnSendComplete(_IEmailJobEvents_OnSendCompleteEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _IEmailJobEvents_SinkHelper sinkHelper = ((_IEmailJobEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnSendCompleteDelegate != null) 
                                        && sinkHelper.m_OnSendCompleteDelegate.Equals(value))) {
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
        /// Only stores the container cast to IConnectionPointContainer, and nothing is connected
        /// until the first add. The cast throws here if the object lacks that interface.
        /// </summary>
        public _IEmailJobEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs this instance's finalization now by invoking Object.Finalize through reflection,
        /// then tells the garbage collector not to run it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the helpers for all three events in subscription order. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Its null value also marks that Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
