/*
 * Bridges COM connection-point events to .NET delegates for four event sources. For each source, a
 * sink helper class implements the outgoing COM interface and forwards each callback to its
 * matching delegate field, doing nothing when that field is null. The event providers in this file
 * turn add_ and remove_ calls into Advise and Unadvise on a single connection point. That
 * connection point is looked up lazily, on the first add_, from the container passed to the
 * provider's constructor. Every added handler gets its own helper and cookie, kept in a list
 * guarded by lock(this), and the connection point and list are dropped when the last helper is
 * removed.
 */
namespace GarmeVanRuntimeLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM-callable sink for the _IGarmeVanEvents source. ClassInterfaceType.None exposes only the
    /// implemented event interface to COM, and FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IGarmeVanEvents_SinkHelper : _IGarmeVanEvents {
        
        /// <summary>
        /// A helper made by a provider's add_ accessor has only the one delegate field for that
        /// event set, and the other five stay null, so COM callbacks for other events reach this
        /// helper and do nothing.
        /// </summary>
        public _IGarmeVanEvents_OnAddPluginEventHandler m_OnAddPluginDelegate;
        
        public _IGarmeVanEvents_OnRemovePluginEventHandler m_OnRemovePluginDelegate;
        
        public _IGarmeVanEvents_OnResetEventHandler m_OnResetDelegate;
        
        public _IGarmeVanEvents_OnQuitEventHandler m_OnQuitDelegate;
        
        public _IGarmeVanEvents_OnConfigLoadedEventHandler m_OnConfigLoadedDelegate;
        
        public _IGarmeVanEvents_OnQuit2EventHandler m_OnQuit2Delegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise, stored by the provider right after advising;
        /// remove_ passes it back to Unadvise, so it must stay unchanged while the helper is
        /// advised.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the providers, creates helpers. It
        /// starts with cookie 0 and no delegates, so a callback arriving before a delegate is
        /// assigned is ignored.
        /// </summary>
        internal _IGarmeVanEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAddPluginDelegate = null;
            m_OnRemovePluginDelegate = null;
            m_OnResetDelegate = null;
            m_OnQuitDelegate = null;
            m_OnConfigLoadedDelegate = null;
            m_OnQuit2Delegate = null;
        }
        
        /// <summary>
        /// Called by the COM source, it passes plugin to the handler unchanged. When the field is
        /// null, as in helpers created for other events, the call returns with no effect.
        /// </summary>
        public void OnAddPlugin(object plugin) {
            if ((m_OnAddPluginDelegate != null)) {
                m_OnAddPluginDelegate(plugin);
            }
        }
        
        /// <summary>
        /// Same null-checked forwarding as OnAddPlugin, for the removal callback.
        /// </summary>
        public void OnRemovePlugin(object plugin) {
            if ((m_OnRemovePluginDelegate != null)) {
                m_OnRemovePluginDelegate(plugin);
            }
        }
        
        /// <summary>
        /// Parameterless callback, so the handler receives no data from the source.
        /// </summary>
        public void OnReset() {
            if ((m_OnResetDelegate != null)) {
                m_OnResetDelegate();
            }
        }
        
        public void OnQuit() {
            if ((m_OnQuitDelegate != null)) {
                m_OnQuitDelegate();
            }
        }
        
        public void OnConfigLoaded() {
            if ((m_OnConfigLoadedDelegate != null)) {
                m_OnConfigLoadedDelegate();
            }
        }
        
        /// <summary>
        /// shutdownMode is forwarded exactly as received; the sink neither checks its range nor
        /// interprets its value.
        /// </summary>
        public void OnQuit2(int shutdownMode) {
            if ((m_OnQuit2Delegate != null)) {
                m_OnQuit2Delegate(shutdownMode);
            }
        }
        
    }

    /// <summary>
    /// Implements the add_/remove_ accessors for the _IGarmeVanEvents source on top of COM
    /// connection points. It holds at most one connection point at a time, got on the first add_
    /// and released when the last helper is removed.
    /// </summary>
    internal sealed partial class _IGarmeVanEvents_EventProvider : _IGarmeVanEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per add_ call not yet removed. It is null before the first add_ and
        /// again after the last helper is removed, and every remove_ treats null as nothing to
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add_ and again after the last removal; add_ uses null as its cue to
        /// call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface whose ID is given as a 16-byte
        /// array, then starts a fresh, empty helper list. It runs under the lock and only while
        /// m_ConnectionPoint is null, when the list is also null, so no advised helper is lost. If
        /// the container has no such connection point, FindConnectionPoint throws and neither field
        /// is assigned.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {57, 112, 104, 163, 178, 93, 149, 74, 173, 100, 226, 50, 147, 16, 59, 35});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates and advises a new helper on every call, so the same handler added twice gets two
        /// helpers and runs twice per event. The helper is advised before its delegate is assigned,
        /// so an event raised in between reaches a helper with no delegate and is dropped. If
        /// Advise throws, the helper is never put in the list.
        /// </summary>
        public void add_OnAddPlugin(_IGarmeVanEvents_OnAddPluginEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnAddPluginDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Scans from index 0 and removes only the first helper whose delegate equals the handler
        /// under Delegate.Equals (same target and method), then unadvises it with its stored
        /// cookie. Example: adding h twice gives [A(h), B(h)]; one remove_ unadvises A and keeps B,
        /// so h still runs once per event. A handler that was never added, or a null list, leaves
        /// everything as it was.
        /// </summary>
        public void remove_OnAddPlugin(_IGarmeVanEvents_OnAddPluginEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnAddPluginDelegate != null) 
                                        && (helper.m_OnAddPluginDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    // eventItemCount was read before RemoveAt, so a value above 1
                                    // means helpers remain. Example: with 3 helpers, 2 are left
                                    // after the removal and the connection point is kept.
                                    break;
                                }
                                // Reached only when the removed helper was the last one. Releasing
                                // the runtime wrapper and nulling both fields makes the next add_
                                // call run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when there is no match. After a match the loop exits at
                            // once, so the shift caused by RemoveAt never makes it skip an entry.
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme as add_OnAddPlugin, but only m_OnRemovePluginDelegate is set on the new
        /// helper.
        /// </summary>
        public void add_OnRemovePlugin(_IGarmeVanEvents_OnRemovePluginEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRemovePluginDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose m_OnRemovePluginDelegate equals the handler, so a helper
        /// added for another event is never removed here, even when it holds the same target and
        /// method.
        /// </summary>
        public void remove_OnRemovePlugin(_IGarmeVanEvents_OnRemovePluginEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnRemovePluginDelegate != null) 
                                        && (helper.m_OnRemovePluginDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily initializes on the first add_ for any event of this source, because all six
        /// accessors share one connection point and list.
        /// </summary>
        public void add_OnReset(_IGarmeVanEvents_OnResetEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnResetDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal as remove_OnAddPlugin; releasing the connection point depends
        /// on the total helper count across all six events, not only on the reset handlers.
        /// </summary>
        public void remove_OnReset(_IGarmeVanEvents_OnResetEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnResetDelegate != null) 
                                        && (helper.m_OnResetDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Each call adds one helper and one Advise, so the number of COM connections equals the
        /// number of handlers added across all events.
        /// </summary>
        public void add_OnQuit(_IGarmeVanEvents_OnQuitEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnQuitDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal; the connection point is released only when this removal
        /// empties the shared list.
        /// </summary>
        public void remove_OnQuit(_IGarmeVanEvents_OnQuitEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnQuitDelegate != null) 
                                        && (helper.m_OnQuitDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add_ pattern; the delegate is stored in m_OnConfigLoadedDelegate after the Advise
        /// succeeds.
        /// </summary>
        public void add_OnConfigLoaded(_IGarmeVanEvents_OnConfigLoadedEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnConfigLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal keyed on m_OnConfigLoadedDelegate.
        /// </summary>
        public void remove_OnConfigLoaded(_IGarmeVanEvents_OnConfigLoadedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnConfigLoadedDelegate != null) 
                                        && (helper.m_OnConfigLoadedDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add_ pattern; the handler later receives the shutdownMode argument through the
        /// helper's OnQuit2.
        /// </summary>
        public void add_OnQuit2(_IGarmeVanEvents_OnQuit2EventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGarmeVanEvents_SinkHelper helper = new _IGarmeVanEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnQuit2Delegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal keyed on m_OnQuit2Delegate.
        /// </summary>
        public void remove_OnQuit2(_IGarmeVanEvents_OnQuit2EventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IGarmeVanEvents_SinkHelper helper = ((_IGarmeVanEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnQuit2Delegate != null) 
                                        && (helper.m_OnQuit2Delegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the container, so no COM call happens until the first add_. The
        /// cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IGarmeVanEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Finalize is looked up on object, but MethodInfo.Invoke dispatches virtually, so it is
        /// the Finalize override of this instance that runs.
        /// </summary>
        public void Dispose() {
            // Runs the destructor, which unadvises the sinks still advised and releases the
            // connection point, then keeps the collector from running it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM-callable sink for the _IBounceSlideEvents source, with the same attributes and
    /// one-delegate-per-helper rule as the _IGarmeVanEvents sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IBounceSlideEvents_SinkHelper : _IBounceSlideEvents {
        
        /// <summary>
        /// As in the other sink, a helper made by an add_ accessor has only the one delegate field
        /// for its event set.
        /// </summary>
        public _IBounceSlideEvents_OnStartEventHandler m_OnStartDelegate;
        
        public _IBounceSlideEvents_OnStopEventHandler m_OnStopDelegate;
        
        public _IBounceSlideEvents_OnUpdatePositionEventHandler m_OnUpdatePositionDelegate;
        
        /// <summary>
        /// Advise cookie stored by the provider and handed back to Unadvise on removal.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Internal constructor: the helper starts with cookie 0 and all three delegates null, so
        /// callbacks are ignored until one is assigned.
        /// </summary>
        internal _IBounceSlideEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnStartDelegate = null;
            m_OnStopDelegate = null;
            m_OnUpdatePositionDelegate = null;
        }
        
        /// <summary>
        /// Forwards the start callback only when its delegate is set.
        /// </summary>
        public void OnStart() {
            if ((m_OnStartDelegate != null)) {
                m_OnStartDelegate();
            }
        }
        
        public void OnStop() {
            if ((m_OnStopDelegate != null)) {
                m_OnStopDelegate();
            }
        }
        
        /// <summary>
        /// position is passed to the handler as the same float; the sink does not check or clamp
        /// it.
        /// </summary>
        public void OnUpdatePosition(float position) {
            if ((m_OnUpdatePositionDelegate != null)) {
                m_OnUpdatePositionDelegate(position);
            }
        }
        
    }

    /// <summary>
    /// Same connection-point scheme as the _IGarmeVanEvents provider: one sink and cookie per
    /// handler, with the connection point released when the last helper goes.
    /// </summary>
    internal sealed partial class _IBounceSlideEvents_EventProvider : _IBounceSlideEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add_ and after the last helper is removed, and holds one helper
        /// per handler in between.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null whenever no helper is advised; add_ calls Init when it finds null here.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the _IGarmeVanEvents provider, using this source's own 16-byte
        /// interface ID; it runs under the lock and only when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {101, 154, 184, 195, 193, 182, 98, 74, 166, 181, 233, 236, 16, 98, 225, 20});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates, advises and lists a new helper per call; the delegate is set only after Advise
        /// returns a cookie.
        /// </summary>
        public void add_OnStart(_IBounceSlideEvents_OnStartEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IBounceSlideEvents_SinkHelper helper = new _IBounceSlideEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_OnStartDelegate equals the handler and unadvises it.
        /// Example: with helpers for OnStart and OnStop, removing the start handler leaves 1
        /// helper, so the connection point stays.
        /// </summary>
        public void remove_OnStart(_IBounceSlideEvents_OnStartEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IBounceSlideEvents_SinkHelper helper = ((_IBounceSlideEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnStartDelegate != null) 
                                        && (helper.m_OnStartDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add_ pattern as add_OnStart, setting only m_OnStopDelegate.
        /// </summary>
        public void add_OnStop(_IBounceSlideEvents_OnStopEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IBounceSlideEvents_SinkHelper helper = new _IBounceSlideEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStopDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal keyed on m_OnStopDelegate; the release happens only when the
        /// shared list had exactly one helper.
        /// </summary>
        public void remove_OnStop(_IBounceSlideEvents_OnStopEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IBounceSlideEvents_SinkHelper helper = ((_IBounceSlideEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnStopDelegate != null) 
                                        && (helper.m_OnStopDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add_ pattern; each added handler gets its own connection, so position updates are
        /// delivered once per added handler.
        /// </summary>
        public void add_OnUpdatePosition(_IBounceSlideEvents_OnUpdatePositionEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IBounceSlideEvents_SinkHelper helper = new _IBounceSlideEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUpdatePositionDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same first-match removal keyed on m_OnUpdatePositionDelegate.
        /// </summary>
        public void remove_OnUpdatePosition(_IBounceSlideEvents_OnUpdatePositionEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _IBounceSlideEvents_SinkHelper helper = ((_IBounceSlideEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnUpdatePositionDelegate != null) 
                                        && (helper.m_OnUpdatePositionDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container without contacting it; an object that does not implement
        /// IConnectionPointContainer makes the cast throw here.
        /// </summary>
        public _IBounceSlideEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// The finalizer is reached through reflection on object, which dispatches to this
        /// instance's override.
        /// </summary>
        public void Dispose() {
            // Disconnects the sinks still advised through the destructor.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM-callable sink for the _ILocaleManagerEvents source. It carries one delegate field and
    /// the same attributes as the other sinks, which expose only the event interface and hide the
    /// type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ILocaleManagerEvents_SinkHelper : _ILocaleManagerEvents {
        
        public _ILocaleManagerEvents_OnLanguageChangeEventHandler m_OnLanguageChangeDelegate;
        
        /// <summary>
        /// Advise cookie stored by the provider so that remove_ can unadvise this helper.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Starts with no delegate, so a callback arriving before assignment is ignored.
        /// </summary>
        internal _ILocaleManagerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnLanguageChangeDelegate = null;
        }
        
        /// <summary>
        /// languageID is forwarded unchanged; the sink does not check it against any set of
        /// languages.
        /// </summary>
        public void OnLanguageChange(int languageID) {
            if ((m_OnLanguageChangeDelegate != null)) {
                m_OnLanguageChangeDelegate(languageID);
            }
        }
        
    }

    internal sealed partial class _ILocaleManagerEvents_EventProvider : _ILocaleManagerEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add_ and after the last removal; otherwise one helper per added
        /// handler.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds this source's connection point by its 16-byte interface ID and starts an empty
        /// list; it is only called under the lock while no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {45, 251, 65, 226, 57, 139, 34, 71, 157, 97, 35, 14, 124, 159, 1, 22});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new helper, so adding one handler twice makes it run twice per
        /// language change.
        /// </summary>
        public void add_OnLanguageChange(_ILocaleManagerEvents_OnLanguageChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ILocaleManagerEvents_SinkHelper helper = new _ILocaleManagerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnLanguageChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first matching helper only. Example: one handler added twice gives 2
        /// helpers; one remove_ leaves 1 helper and keeps the connection point, and a second
        /// remove_ releases it.
        /// </summary>
        public void remove_OnLanguageChange(_ILocaleManagerEvents_OnLanguageChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int eventItemIndex = 0;
                    int eventItemCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventItemCount)) {
                        do {
                            _ILocaleManagerEvents_SinkHelper helper = ((_ILocaleManagerEvents_SinkHelper)(m_aEventSinkHelpers[eventItemIndex]));
                            if (((helper.m_OnLanguageChangeDelegate != null) 
                                        && (helper.m_OnLanguageChangeDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(eventItemIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // no more delegates so release cp
                                if ((1 < eventItemCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            eventItemIndex = (eventItemIndex + 1);
                        }
                        while ((eventItemIndex < eventItemCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; the connection point is found on the first add_.
        /// </summary>
        public _ILocaleManagerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Reflection dispatches the object.Finalize lookup to this instance's override.
        /// </summary>
        public void Dispose() {
            // Unadvises any advised sinks through the destructor; finalization is then suppressed.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM-callable sink for the _IDialupEvents source, with four parameterless callbacks that each
    /// forward to their own delegate field when it is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDialupEvents_SinkHelper : _IDialupEvents {
        
        public _IDialupEvents_OnConnectEventHandler m_OnConnectDelegate;
        
        public _IDialupEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public _IDialupEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public _IDialupEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        /// <summary>
        /// Advise cookie held so that the connection for this helper can be unadvised with the same
        /// value.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Starts with cookie 0 and all four delegates null, so every callback is ignored until a
        /// delegate is assigned.
        /// </summary>
        internal _IDialupEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
            m_OnErrorDelegate = null;
            m_OnProgressDelegate = null;
        }
        
        /// <summary>
        /// No arguments come from the source; the handler only learns that the event fired.
        /// </summary>
        public void OnConnect() {
            if ((m_OnConnectDelegate != null)) {
                m_OnConnectDelegate();
            }
        }
        
        public void OnDisconnect() {
            if ((m_OnDisconnectDelegate != null)) {
                m_OnDisconnectDelegate();
            }
        }
        
        /// <summary>
        /// Parameterless like the others, so the handler receives no error details from this
        /// callback.
        /// </summary>
        public void OnError() {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the progress callback without any progress value, since the interface method
        /// takes no parameters.
        /// </summary>
        public void OnProgress() {
            if ((m_OnProgressDelegate != null)) {
                m_OnProgressDelegate();
            }
        }
        
    }
}
