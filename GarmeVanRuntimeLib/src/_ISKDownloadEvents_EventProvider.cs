/*
 * Links three parameterless COM events (progress, status changed and viewer opened) to .NET
 * handlers. Every add builds a sink helper, advises it on a connection point found lazily by Init,
 * and stores the helper with its cookie in a list shared by all three events. Every remove finds
 * the first helper carrying that handler, unadvises it, and tears the connection down once the
 * list is empty. All of this is serialized by locking the provider instance.
 */
namespace GarmeVanRuntimeLib {
    internal sealed partial class _ISKDownloadEvents_EventProvider : _ISKDownloadEvents_Event, System.IDisposable {
        /// <summary>
        /// Finds the connection point for the interface id given by these 16 bytes and creates an
        /// empty list. The list is assigned after the lookup, so if FindConnectionPoint throws,
        /// both fields stay null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint RetVal_ConnectionPoint = null;
            System.Guid tmp_iid;
            tmp_iid = new System.Guid(new byte[] {
            0x36, 
            0xF8, 
            0x48, 
            0x15, 
            0x28, 
            0xC3, 
            0xD4, 
            0x4A, 
            0x9A, 
            0xB1, 
            0xDA, 
            0xAC, 
            0xB5, 
            0x59, 
            0xBB, 
            0xDC });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out RetVal_ConnectionPoint);
            m_ConnectionPoint = RetVal_ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call creates a new registration, even for a delegate that is already subscribed.
        /// That delegate is then invoked once per registration.
        /// </summary>
        public void add_OnProgress(_ISKDownloadEvents_OnProgressEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means no subscription is active, either at the start or
                // after the last removal.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISKDownloadEvents_SinkHelper pSinkHelper = new _ISKDownloadEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that identifies this helper to the source. The
                // delegate is assigned just after, and the helper ignores callbacks while its
                // field is still null.
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the list from the start and removes only the first helper whose progress delegate
        /// equals value. Helpers for the other events have null here and never match. If nothing
        /// matches, or the list is null, the call does nothing.
        /// </summary>
        public void remove_OnProgress(_ISKDownloadEvents_OnProgressEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _ISKDownloadEvents_SinkHelper sinkHelper = ((_ISKDownloadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnProgressDelegate != null) 
                                        && sinkHelper.m_OnProgressDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count still holds the size from before RemoveAt, so 1 means the
                                // helper just removed was the last one. Example: with three
                                // helpers, two removals keep the connection, and the third
                                // releases the connection point and nulls both fields.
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
        /// Works like add_OnProgress but fills the status field, so only remove_OnStatusChanged can
        /// find this helper again.
        /// </summary>
        public void add_OnStatusChanged(_ISKDownloadEvents_OnStatusChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISKDownloadEvents_SinkHelper pSinkHelper = new _ISKDownloadEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnStatusChangedDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers made by add_OnStatusChanged, because those are the only ones with a
        /// status delegate.
        /// </summary>
        public void remove_OnStatusChanged(_ISKDownloadEvents_OnStatusChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _ISKDownloadEvents_SinkHelper sinkHelper = ((_ISKDownloadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnStatusChangedDelegate != null) 
                                        && sinkHelper.m_OnStatusChangedDelegate.Equals(value))) {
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
        /// Same sequence for the viewer event: lazy Init, Advise, cookie, delegate, list.
        /// </summary>
        public void add_OnViewerOpened(_ISKDownloadEvents_OnViewerOpenedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISKDownloadEvents_SinkHelper pSinkHelper = new _ISKDownloadEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out cookie);
                pSinkHelper.m_dwCookie = cookie;
                pSinkHelper.m_OnViewerOpenedDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose viewer delegate equals value, and removes only the first such
        /// helper.
        /// </summary>
        public void remove_OnViewerOpened(_ISKDownloadEvents_OnViewerOpenedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _ISKDownloadEvents_SinkHelper sinkHelper = ((_ISKDownloadEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnViewerOpenedDelegate != null) 
                                        && sinkHelper.m_OnViewerOpenedDelegate.Equals(value))) {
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
        /// Keeps the container cast to IConnectionPointContainer. No COM connection is made until a
        /// handler is added.
        /// </summary>
        public _ISKDownloadEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes Object.Finalize on this instance through reflection, then suppresses the later
        /// finalizer run by the garbage collector.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all three events and kept in subscription order. It is null whenever no
        /// connection is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
