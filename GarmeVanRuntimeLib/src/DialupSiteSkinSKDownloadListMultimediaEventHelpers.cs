/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces, and also
 * provides a sink that forwards six volume and mute notifications. Each event provider holds the
 * object passed to its constructor, cast to IConnectionPointContainer. When the first handler is
 * added, the provider looks up the connection point for one fixed interface ID and creates an
 * empty sink list. Each add call creates a new sink, registers it with Advise, stores the returned
 * cookie and the handler in it, and appends it to the list; the COM source then calls the sink,
 * which invokes the stored delegate when one is set. Each remove call Unadvises the first sink
 * holding an equal delegate, and when that was the only sink it releases the connection point and
 * drops the list so that a later add starts over.
 */
namespace GarmeVanRuntimeLib {

    using System.Runtime.InteropServices;

        //
        // Internal COM event helper class for the interface
        //

        internal sealed partial class _IDialupEvents_EventProvider : _IDialupEvents_Event, System.IDisposable
        {
            // Member variables for event/callback management
            private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
            /// <summary>
            /// One sink per successful add, in the order they were added; created by Init and set
            /// back to null when the last sink is removed, so null here means no subscription is
            /// active.
            /// </summary>
            private System.Collections.ArrayList m_aEventSinkHelpers;
            /// <summary>
            /// Connection point for the event interface; null until the first add and again after
            /// the last remove, and the add methods use this null to decide whether Init must run.
            /// </summary>
            private System.Runtime.InteropServices.ComTypes.IConnectionPoint
                m_ConnectionPoint;

            /// <summary>
            /// Must run before any Advise: it resolves the connection point and creates the sink
            /// list together, so both fields are non-null again after a teardown. Callers invoke it
            /// only while holding the provider lock.
            /// </summary>
            private void Init()
            {
                // The connectionpointcontainer will tell us about a specific connectionpoint.
                System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
                // Interface ID of the outgoing interface to subscribe to; the Guid(byte[])
                // constructor requires exactly 16 bytes.
                System.Guid iid = new System.Guid(new byte[] { 5, 0, 0x1c, 0x3e, 0xea, 0x38, 0xb2, 0x4f, 0x86,
                    0xb5, 190, 0x91, 0xad, 0x91, 0x66, 0xa8 });

                // Asks the container for the connection point matching that interface ID; pCP
                // starts as null and receives the result through the out parameter.
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
                m_ConnectionPoint = pCP;
                // A fresh list, so sinks from an earlier connection that was already torn down are
                // never reused.
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Subscribes one handler by giving it its own sink and its own Advise cookie, so
            /// adding the same handler twice creates two sinks and the COM source calls both.
            /// </summary>
            public void add_OnConnect(_IDialupEvents_OnConnectEventHandler handler)
            {
                // The lock serializes add and remove calls on this provider, so the lazy Init, the
                // list and the connection point change together.
                lock (this)
                {
                    // True on first use and after the last handler was removed, which is why a
                    // reconnect needs no extra code.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // The new sink has all delegates null and a cookie of 0 until the next lines
                    // fill them in.
                    _IDialupEvents_SinkHelper aEventSinkHelper = new _IDialupEvents_SinkHelper();
                    int dwCookie;
                    // Advise registers the sink with the COM source and returns the cookie needed
                    // later by Unadvise; if it throws, the sink is never added to the list.
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    // Set after Advise, so an event that arrives before this line finds a null
                    // delegate in the sink and is dropped. A null handler still subscribes a sink
                    // that forwards nothing.
                    aEventSinkHelper.m_OnConnectDelegate = handler;
                    // Keeping the sink in the list is what lets remove find its cookie again
                    // later.
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Removes at most one subscription: the first sink in add order whose delegate equals
            /// the handler. A null handler or a handler that was never added matches nothing and
            /// changes nothing.
            /// </summary>
            public void remove_OnConnect(_IDialupEvents_OnConnectEventHandler
                handler)
            {
                lock (this)
                {
                    // Null means nothing is subscribed, either because no add has happened yet or
                    // because the last sink has been removed.
                    if (m_aEventSinkHelpers == null)
                        return;

                    // The count is read before any removal, so cnt == 1 below means the list
                    // becomes empty after RemoveAt. For example, with three sinks cnt is 3 and the
                    // connection stays open; with one sink, removing it closes the connection.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IDialupEvents_SinkHelper aEventSinkHelper = (_IDialupEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        // Sinks created for other events of the same interface hold a null
                        // delegate for this event, so the null check skips them.
                        if (((aEventSinkHelper.m_OnConnectDelegate != null) &&
                            aEventSinkHelper.m_OnConnectDelegate.Equals(handler)))
                        {
                            // The sink leaves the list before Unadvise, and the cookie is read
                            // from the sink itself.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the cookie from Advise stops the COM source from
                            // calling this sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Only when the removed sink was the last one is the shared connection
                            // point released; otherwise the other sinks still use it.
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields puts the provider back into its initial
                                // state, so the next add runs Init again.
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving right after RemoveAt means the index shift caused by the
                            // removal never affects the loop, and duplicate subscriptions need one
                            // remove call each.
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as add_OnConnect, but the handler is stored in the sink's OnDisconnect
            /// slot, so this sink forwards only disconnect events.
            /// </summary>
            public void add_OnDisconnect(_IDialupEvents_OnDisconnectEventHandler handler)
            {
                lock (this)
                {
                    // Shares the connection point and sink list with the other three events of
                    // this provider, so whichever event is added first does the lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _IDialupEvents_SinkHelper aEventSinkHelper = new _IDialupEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnDisconnectDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Matches only sinks whose OnDisconnect delegate equals the handler; sinks for
            /// connect, error or progress handlers are left in place.
            /// </summary>
            public void remove_OnDisconnect(_IDialupEvents_OnDisconnectEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IDialupEvents_SinkHelper aEventSinkHelper = (_IDialupEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnDisconnectDelegate != null) &&
                            aEventSinkHelper.m_OnDisconnectDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // The count includes sinks for all four events, so teardown happens
                            // only when the whole provider has no subscriptions left.
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes an error handler through a new sink and Advise cookie; the sink's other
            /// delegates stay null.
            /// </summary>
            public void add_OnError(_IDialupEvents_OnErrorEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _IDialupEvents_SinkHelper aEventSinkHelper = new _IDialupEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnErrorDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Finds the first sink whose OnError delegate equals the handler, unadvises it, and
            /// closes the connection if no sinks remain.
            /// </summary>
            public void remove_OnError(_IDialupEvents_OnErrorEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IDialupEvents_SinkHelper aEventSinkHelper = (_IDialupEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnErrorDelegate != null) &&
                            aEventSinkHelper.m_OnErrorDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a progress handler in the same way; repeated adds create one sink per
            /// call.
            /// </summary>
            public void add_OnProgress(_IDialupEvents_OnProgressEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _IDialupEvents_SinkHelper aEventSinkHelper = new _IDialupEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnProgressDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Removes one progress subscription; returns at once if nothing is subscribed.
            /// </summary>
            public void remove_OnProgress(_IDialupEvents_OnProgressEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _IDialupEvents_SinkHelper aEventSinkHelper = (_IDialupEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnProgressDelegate != null) &&
                            aEventSinkHelper.m_OnProgressDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            // Public constructor
            public _IDialupEvents_EventProvider(object container)
            {
                // Get the system connection point from the container object passed in
                m_ConnectionPointContainer =
                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
            }
            
            /// <summary>
            /// Invokes the Finalize method declared on object through reflection on this instance,
            /// then tells the garbage collector not to run this instance's finalizer. It does not
            /// touch the sink list or the connection point.
            /// </summary>
            public void Dispose() {
                typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
                System.GC.SuppressFinalize(this);
            }
        }

        //
        // Internal COM event helper class for the interface
        //

        internal sealed partial class _ISiteSkinEvents_EventProvider : _ISiteSkinEvents_Event, System.IDisposable
        {
            // Member variables for event/callback management
            private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
            /// <summary>
            /// Holds the sinks for skin change subscriptions; null whenever the provider has no
            /// active connection.
            /// </summary>
            private System.Collections.ArrayList m_aEventSinkHelpers;
            /// <summary>
            /// Resolved on the first add_OnSkinChange and released when the last skin change
            /// handler is removed.
            /// </summary>
            private System.Runtime.InteropServices.ComTypes.IConnectionPoint
                m_ConnectionPoint;

            /// <summary>
            /// Resolves the connection point for the skin event interface and starts an empty sink
            /// list; called only from add under the lock.
            /// </summary>
            private void Init()
            {
                // The connectionpointcontainer will tell us about a specific connectionpoint.
                System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
                // Interface ID of the skin event interface, given as the 16 bytes the Guid(byte[])
                // constructor expects.
                System.Guid iid = new System.Guid(new byte[] { 0x71, 0xb6, 0x65, 0x9d, 0xf5, 0x10, 0x49,
                    0x4b, 0xba, 0xa4, 0xbc, 0x67, 0xfb, 0xd0, 0x63, 0x8d });

                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
                m_ConnectionPoint = pCP;
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Each call creates, advises and records a separate sink carrying this handler, so the
            /// COM source invokes it once per added subscription.
            /// </summary>
            public void add_OnSkinChange(_ISiteSkinEvents_OnSkinChangeEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _ISiteSkinEvents_SinkHelper aEventSinkHelper = new _ISiteSkinEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnSkinChangeDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Removes the first matching subscription only; since skin change is the only event
            /// here, cnt == 1 means this was the last handler.
            /// </summary>
            public void remove_OnSkinChange(_ISiteSkinEvents_OnSkinChangeEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _ISiteSkinEvents_SinkHelper aEventSinkHelper = (_ISiteSkinEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnSkinChangeDelegate != null) &&
                            aEventSinkHelper.m_OnSkinChangeDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // With a single event type, this teardown runs once the last skin
                            // change handler is removed.
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            // Public constructor
            public _ISiteSkinEvents_EventProvider(object container)
            {
                // Get the system connection point from the container object passed in
                m_ConnectionPointContainer =
                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
            }
            
            /// <summary>
            /// Runs object's Finalize through reflection and then suppresses finalization for this
            /// instance.
            /// </summary>
            public void Dispose() {
                typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
                System.GC.SuppressFinalize(this);
            }
        }
        //
        // COM event helper class for the interface
        //

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
        public sealed class _ISiteSkinEvents_SinkHelper : _ISiteSkinEvents
        {
            /// <summary>
            /// Set by the provider right after Advise; the sink forwards skin change events only
            /// while it is non-null.
            /// </summary>
            public _ISiteSkinEvents_OnSkinChangeEventHandler m_OnSkinChangeDelegate;

            // Member variables
            public int m_dwCookie;

            /// <summary>
            /// Entry point called by the COM source; passes both skin name strings unchanged to the
            /// stored delegate, and does nothing when no delegate is set.
            /// </summary>
            public void OnSkinChange(string SkinName, string SubSkinName)
            {
                if ((this.m_OnSkinChangeDelegate != null))
                {
                    this.m_OnSkinChangeDelegate(SkinName, SubSkinName);
                    return;
                }
            }

            /// <summary>
            /// Internal, so outside the assembly sinks are made only by the provider; it starts
            /// with cookie 0 and no delegate until add fills them in.
            /// </summary>
            internal _ISiteSkinEvents_SinkHelper()
            {
                m_dwCookie = 0;
                m_OnSkinChangeDelegate = null;
            }
        }

        //
        // Internal COM event helper class for the interface
        //

        internal sealed partial class _ISKDownloadListEvents_EventProvider : _ISKDownloadListEvents_Event, System.IDisposable
        {
            // Member variables for event/callback management
            private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                m_ConnectionPointContainer;
            /// <summary>
            /// Holds download list sinks for all three events; its count decides when the shared
            /// connection is closed.
            /// </summary>
            private System.Collections.ArrayList m_aEventSinkHelpers;
            /// <summary>
            /// One connection point shared by the new, remove and suppressed download
            /// subscriptions.
            /// </summary>
            private System.Runtime.InteropServices.ComTypes.IConnectionPoint
                m_ConnectionPoint;

            /// <summary>
            /// Looks up the download list event connection point and creates the sink list; the add
            /// methods run it lazily under the lock.
            /// </summary>
            private void Init()
            {
                // The connectionpointcontainer will tell us about a specific connectionpoint.
                System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
                // Fixed 16-byte interface ID of the download list event interface passed to
                // FindConnectionPoint.
                System.Guid iid = new System.Guid(new byte[] { 0xe0, 0x45, 0x14, 0xc5, 0x7a, 0xaf, 0xbc,
                    0x4e, 0xb5, 20, 0, 0x1b, 0x89, 0x5b, 0xb2, 0x88 });

                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
                m_ConnectionPoint = pCP;
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Creates a sink that forwards only new-download events, advises it, and records its
            /// cookie for a later remove.
            /// </summary>
            public void add_OnNewDownload(_ISKDownloadListEvents_OnNewDownloadEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _ISKDownloadListEvents_SinkHelper aEventSinkHelper = new _ISKDownloadListEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnNewDownloadDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Unadvises the first sink whose new-download delegate equals the handler; sinks for
            /// the other two events don't match.
            /// </summary>
            public void remove_OnNewDownload(_ISKDownloadListEvents_OnNewDownloadEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _ISKDownloadListEvents_SinkHelper aEventSinkHelper = (_ISKDownloadListEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnNewDownloadDelegate != null) &&
                            aEventSinkHelper.m_OnNewDownloadDelegate.Equals(handler)))
                        {
                            // Teardown here depends on the total count across all three events,
                            // not just on new-download sinks.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Same subscription steps, with the handler stored in the remove-download slot.
            /// </summary>
            public void add_OnRemoveDownload(_ISKDownloadListEvents_OnRemoveDownloadEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _ISKDownloadListEvents_SinkHelper aEventSinkHelper = new _ISKDownloadListEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnRemoveDownloadDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Removes one remove-download subscription and closes the connection if it was the
            /// provider's last sink.
            /// </summary>
            public void remove_OnRemoveDownload(_ISKDownloadListEvents_OnRemoveDownloadEventHandler
                handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _ISKDownloadListEvents_SinkHelper aEventSinkHelper = (_ISKDownloadListEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnRemoveDownloadDelegate != null) &&
                            aEventSinkHelper.m_OnRemoveDownloadDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a handler for suppressed downloads through its own sink and cookie.
            /// </summary>
            public void add_OnDownloadSuppressed(
                _ISKDownloadListEvents_OnDownloadSuppressedEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _ISKDownloadListEvents_SinkHelper aEventSinkHelper = new _ISKDownloadListEvents_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                    aEventSinkHelper.m_dwCookie = dwCookie;
                    aEventSinkHelper.m_OnDownloadSuppressedDelegate = handler;
                    this.m_aEventSinkHelpers.Add(aEventSinkHelper);
                }
            }
            /// <summary>
            /// Removes the first sink holding an equal suppressed-download handler; returns at once
            /// when nothing is subscribed.
            /// </summary>
            public void remove_OnDownloadSuppressed(
                _ISKDownloadListEvents_OnDownloadSuppressedEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        _ISKDownloadListEvents_SinkHelper aEventSinkHelper = (_ISKDownloadListEvents_SinkHelper)
                            m_aEventSinkHelpers[index];
                        if (((aEventSinkHelper.m_OnDownloadSuppressedDelegate != null) &&
                            aEventSinkHelper.m_OnDownloadSuppressedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // This is the last one in the list; close the connection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            // Public constructor
            public _ISKDownloadListEvents_EventProvider(object container)
            {
                // Get the system connection point from the container object passed in
                m_ConnectionPointContainer =
                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
            }
            
            /// <summary>
            /// Invokes object's Finalize by reflection, then calls GC.SuppressFinalize; it leaves
            /// subscriptions as they are.
            /// </summary>
            public void Dispose() {
                typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
                System.GC.SuppressFinalize(this);
            }
        }
        //
        // COM event helper class for the interface
        //

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
        public sealed class _ISKDownloadListEvents_SinkHelper : _ISKDownloadListEvents
        {
            /// <summary>
            /// Each sink created by the provider has exactly one of these three delegates set, the
            /// one for the event it was added for.
            /// </summary>
            public _ISKDownloadListEvents_OnNewDownloadEventHandler m_OnNewDownloadDelegate;
            public _ISKDownloadListEvents_OnRemoveDownloadEventHandler m_OnRemoveDownloadDelegate;
            public _ISKDownloadListEvents_OnDownloadSuppressedEventHandler m_OnDownloadSuppressedDelegate;

            // Member variables
            public int m_dwCookie;

            /// <summary>
            /// Called by the COM source for every advised sink; only sinks whose new-download
            /// delegate is set pass the object on.
            /// </summary>
            public void OnNewDownload(object SKDownload)
            {
                if ((this.m_OnNewDownloadDelegate != null))
                {
                    this.m_OnNewDownloadDelegate(SKDownload);
                    return;
                }
            }
            /// <summary>
            /// Forwards the object unchanged when a remove-download delegate is present, otherwise
            /// ignores the call.
            /// </summary>
            public void OnRemoveDownload(object SKDownload)
            {
                if ((this.m_OnRemoveDownloadDelegate != null))
                {
                    this.m_OnRemoveDownloadDelegate(SKDownload);
                    return;
                }
            }
            /// <summary>
            /// Passes the URL string on as received; sinks for the other two events ignore it.
            /// </summary>
            public void OnDownloadSuppressed(string URL)
            {
                if ((this.m_OnDownloadSuppressedDelegate != null))
                {
                    this.m_OnDownloadSuppressedDelegate(URL);
                    return;
                }
            }

            /// <summary>
            /// Starts with all three delegates null, so before the provider assigns one the sink
            /// drops every event.
            /// </summary>
            internal _ISKDownloadListEvents_SinkHelper()
            {
                m_dwCookie = 0;
                m_OnNewDownloadDelegate = null;
                m_OnRemoveDownloadDelegate = null;
                m_OnDownloadSuppressedDelegate = null;
            }
        }

        //
        // COM event helper class for the interface
        //

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
        public sealed class _IMultimediaEvents_SinkHelper : _IMultimediaEvents
        {
            /// <summary>
            /// Six delegate slots, one for each multimedia notification; a sink forwards only the
            /// notifications whose slot has been assigned.
            /// </summary>
            public _IMultimediaEvents_OnVolumeChangedEventHandler m_OnVolumeChangedDelegate;
            public _IMultimediaEvents_OnMuteChangedEventHandler m_OnMuteChangedDelegate;
            public _IMultimediaEvents_OnRecVolumeChangedEventHandler m_OnRecVolumeChangedDelegate;
            public _IMultimediaEvents_OnRecMuteChangedEventHandler m_OnRecMuteChangedDelegate;
            public _IMultimediaEvents_OnMicVolumeChangedEventHandler m_OnMicVolumeChangedDelegate;
            public _IMultimediaEvents_OnMicMuteChangedEventHandler m_OnMicMuteChangedDelegate;

            // Member variables
            public int m_dwCookie;

            /// <summary>
            /// Forwards the new volume value unchanged to the stored delegate, if any.
            /// </summary>
            public void OnVolumeChanged(float fNewVol)
            {
                if ((this.m_OnVolumeChangedDelegate != null))
                {
                    this.m_OnVolumeChangedDelegate(fNewVol);
                    return;
                }
            }
            /// <summary>
            /// Forwards the new mute state unchanged when a mute handler is set.
            /// </summary>
            public void OnMuteChanged(bool fNewMute)
            {
                if ((this.m_OnMuteChangedDelegate != null))
                {
                    this.m_OnMuteChangedDelegate(fNewMute);
                    return;
                }
            }
            /// <summary>
            /// Same forwarding for the volume value of the second volume notification.
            /// </summary>
            public void OnRecVolumeChanged(float fNewVol)
            {
                if ((this.m_OnRecVolumeChangedDelegate != null))
                {
                    this.m_OnRecVolumeChangedDelegate(fNewVol);
                    return;
                }
            }
            /// <summary>
            /// Forwards the mute state of the second notification pair when its delegate is set.
            /// </summary>
            public void OnRecMuteChanged(bool fNewMute)
            {
                if ((this.m_OnRecMuteChangedDelegate != null))
                {
                    this.m_OnRecMuteChangedDelegate(fNewMute);
                    return;
                }
            }
            /// <summary>
            /// Forwards the volume value of the third notification pair; it does nothing when no
            /// delegate is stored.
            /// </summary>
            public void OnMicVolumeChanged(float fNewVol)
            {
                if ((this.m_OnMicVolumeChangedDelegate != null))
                {
                    this.m_OnMicVolumeChangedDelegate(fNewVol);
                    return;
                }
            }
            /// <summary>
            /// Forwards the third pair's mute state when its delegate is set.
            /// </summary>
            public void OnMicMuteChanged(bool fNewMute)
            {
                if ((this.m_OnMicMuteChangedDelegate != null))
                {
                    this.m_OnMicMuteChangedDelegate(fNewMute);
                    return;
                }
            }

            /// <summary>
            /// All six delegates start null and the cookie starts at 0, so this sink forwards
            /// nothing until a delegate is assigned.
            /// </summary>
            internal _IMultimediaEvents_SinkHelper()
            {
                m_dwCookie = 0;
                m_OnVolumeChangedDelegate = null;
                m_OnMuteChangedDelegate = null;
                m_OnRecVolumeChangedDelegate = null;
                m_OnRecMuteChangedDelegate = null;
                m_OnMicVolumeChangedDelegate = null;
                m_OnMicMuteChangedDelegate = null;
            }
        }
}
