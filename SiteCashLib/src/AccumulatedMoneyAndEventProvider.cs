/*
 * Declares COM interop views of an accumulated-money store and of its per-item records, plus a
 * provider that turns COM connection-point events into .NET events. The two interfaces are
 * dispatch surfaces, and the runtime forwards each of their members to the COM object by dispatch
 * identifier. The provider wraps a connection-point container. The first handler added to any of
 * its events looks up one shared connection point and creates a sink-helper list. Each add advises
 * a fresh helper that holds one delegate and its cookie, and each remove unadvises the matching
 * helper. All adds and removes lock on the provider, and removing the last helper releases the
 * connection point so that a later add starts over.
 */
namespace SiteCashLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// Imported COM interface identified by its GUID. The runtime supplies no managed
    /// implementation, so instances only come from casting a COM object that answers QueryInterface
    /// for this interface.
    /// </summary>
    [ComImport()]
    [Guid("ADBD0C7C-E237-4989-876F-61F77D243006")]
    [TypeLibType(((short)(4160)))]
    public interface IAccumulatedMoneyStorage
    {
        
        /// <summary>
        /// Only a getter is declared, so the total cannot be assigned through this property.
        /// SetCurrentMoney is the member of this interface that takes a money value as input.
        /// </summary>
        [DispId(1)]
        double TotalCurrentMoney
        {
            // InternalCall with the Runtime code type means the runtime's interop layer supplies
            // the body and forwards each read to the COM object, so every access is a call into
            // the server.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// The interop marshaller converts the COM date value into a System.DateTime when the
        /// getter returns.
        /// </summary>
        [DispId(2)]
        System.DateTime LastResetDate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
        }
        
        /// <summary>
        /// Read-only like the two properties above it. Its value comes from the COM server on each
        /// access.
        /// </summary>
        [DispId(3)]
        System.DateTime LastEMailNotificationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
        }
        
        /// <summary>
        /// An indexer keyed by device name and given the name DeviceRuntimeCounters, so COM and
        /// other languages see a named property rather than the default Item name.
        /// </summary>
        [IndexerName("DeviceRuntimeCounters")]
        [DispId(4)]
        object this[[In()] [MarshalAs(UnmanagedType.BStr)] string abs_DeviceName]
        {
            // The result is marshalled as an IDispatch pointer and typed as object. Callers must
            // cast it or use late binding to read it, and its shape is defined by the COM server.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// Dispatch ids 51 to 53 keep the methods apart from the property ids 1 to 4 used above.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZeroAllMoney();
        
        /// <summary>
        /// abs_DeviceName is optional. A caller that omits it passes an empty string through
        /// DefaultParameterValue. al_Reason crosses as a 32-bit integer whose meaning the COM
        /// server defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(52)]
        void SendNotificationEMail([In()] int al_Reason, [In()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] string abs_DeviceName);
        
        /// <summary>
        /// Takes a double, the same type that TotalCurrentMoney returns.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCurrentMoney([In()] double ad_Value);
    }
    
    /// <summary>
    /// A second imported interface with four read-only getters. As with the storage interface, it
    /// can only be obtained from a COM object, and each property read goes through the interop
    /// layer.
    /// </summary>
    [ComImport()]
    [Guid("78DB9A33-C123-4369-BC36-1F11ACE6AC0B")]
    [TypeLibType(((short)(4160)))]
    public interface IAccumulatedMoneyItem
    {
        
        /// <summary>
        /// Money values here are doubles, while the transaction counts at dispatch ids 3 and 4 are
        /// 32-bit integers.
        /// </summary>
        [DispId(1)]
        double CurrentCashAmount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// Read-only, like every member of this interface.
        /// </summary>
        [DispId(2)]
        double LastCashNotify
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
        }
        
        /// <summary>
        /// A count returned as a 32-bit integer from the server.
        /// </summary>
        [DispId(3)]
        int CurrentTransactions
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
        }
        
        [DispId(4)]
        int LastTransactionsNotify
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    internal sealed partial class _ISiteCashEvents_EventProvider : _ISiteCashEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The source of the connection point. The constructor sets it, and nothing in this class
        /// replaces or releases it afterwards.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, across all fourteen events. It is null before
        /// the first add and again after the last remove. Init and the last remove set and clear it
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The single connection point that every helper is advised on, shared by all events. While
        /// it is null, the next add runs Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the event connection point and starts an empty helper list. Every caller runs
        /// it under the provider lock and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = default(IConnectionPoint);
            // The id of the outgoing event interface to look up. Guid(byte[]) needs exactly
            // sixteen bytes, and this array supplies them.
            System.Guid eventInterfaceId = new System.Guid(new byte[] {
                        9,
                        169,
                        51,
                        159,
                        244,
                        60,
                        252,
                        78,
                        175,
                        197,
                        140,
                        123,
                        43,
                        246,
                        22,
                        196});
            // FindConnectionPoint takes the interface id by reference and returns the connection
            // point through an out parameter. The container decides what happens for an interface
            // it does not support.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            // The fields are assigned only after the lookup returns, so a lookup that throws
            // leaves both unchanged and the next add tries again.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // event - OnCreditStatusChange 
        public event _ISiteCashEvents_OnCreditStatusChangeEventHandler OnCreditStatusChange
        {
            // Each add registers a separate COM sink, even when the same delegate is added twice,
            // so the source calls back once per add.
            add
            {
                // Locking on the provider itself serializes every add and remove across all
                // events, because they share one connection point and one helper list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy setup. No COM subscription exists until the first handler of any event
                    // arrives, or until the next one after the last handler was removed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A fresh helper for each handler. The helper, not this provider, is the sink
                    // object handed to the source.
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise registers the helper with the source and returns the cookie for this
                    // subscription. If it throws, the helper is never added to the list.
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    // Stored on the helper because remove needs the cookie for Unadvise.
                    tmp.m_dwCookie = dwCookie;
                    // Only this delegate field is set, so the helper serves exactly one event.
                    // Removes for other events see null in their field and skip it.
                    tmp.m_OnCreditStatusChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    // Runs even when Init or Advise throws, so a failed add never leaves the
                    // provider locked.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds the first helper whose delegate for this event equals the handler, unadvises
            // it and drops it. A handler that was never added, or null, matches nothing and
            // changes nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null when no handler of any event is registered, in which case the remove
                    // does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is read before any removal, so iSize equal to 1 below means
                        // the list is about to become empty.
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method and object also matches.
                            // Helpers for other events hold null here and are skipped.
                            if ((((sinkHelper.m_OnCreditStatusChangeDelegate != null) 
                                        && sinkHelper.m_OnCreditStatusChangeDelegate.Equals(value)) 
                                        == true))
                            {
                                // Only the first match is removed, so a delegate added twice needs
                                // two removes.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // For example, with helpers for OnCreditStatusChange and
                                // OnSessionEnd, removing one sees iSize 2 and keeps the
                                // connection. Removing the other then sees iSize 1 and tears the
                                // connection down.
                                if ((iSize == 1))
                                {
                                    // ReleaseComObject drops the wrapper's reference to the
                                    // connection point. Nulling both fields lets the next add run
                                    // Init from scratch.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stopping after one match also keeps i from indexing past the
                                // shortened list.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    // Releases the lock on every path, including an Unadvise that throws.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnDisplayTextChange 
        public event _ISiteCashEvents_OnDisplayTextChangeEventHandler OnDisplayTextChange
        {
            // Same pattern as every event here: the shared connection point gets a new helper
            // whose only delegate is this handler.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Any first add, for this or another event, creates the connection, so this
                    // check usually finds it already set.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    // The cookie returned here is unique to this helper, which lets remove
                    // unadvise it without touching other subscriptions.
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnDisplayTextChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Searches the shared list, which mixes helpers of all events, for the first one
            // holding an equal display-text delegate.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Captured once. The loop never continues after a removal, so the stale
                        // count is not used again.
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnDisplayTextChangeDelegate != null) 
                                        && sinkHelper.m_OnDisplayTextChangeDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Tears down the shared connection only when this was the last
                                // helper of any event, not merely the last for this event.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnAccessStatusChanged 
        public event _ISiteCashEvents_OnAccessStatusChangedEventHandler OnAccessStatusChanged
        {
            // Registers an access-status handler through its own helper and cookie on the shared
            // connection point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise runs under the lock, so two concurrent adds cannot both run Init or
                    // interleave list updates.
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnAccessStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only one registration. Other access-status handlers and handlers of other
            // events stay advised.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnAccessStatusChangedDelegate != null) 
                                        && sinkHelper.m_OnAccessStatusChangedDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Release happens only when the list had exactly one entry before
                                // this removal.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnRunningOutOfCredit 
        public event _ISiteCashEvents_OnRunningOutOfCreditEventHandler OnRunningOutOfCredit
        {
            // Adds a running-out-of-credit handler. The sequence is Init if needed, then Advise,
            // store the cookie, store the delegate and append to the list.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnRunningOutOfCreditDelegate = value;
                    // The helper joins the list only after Advise succeeded, so every listed
                    // helper has a live cookie.
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // A no-op when the list is null or no helper holds an equal delegate for this event.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnRunningOutOfCreditDelegate != null) 
                                        && sinkHelper.m_OnRunningOutOfCreditDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With three helpers registered, removing one leaves two and the
                                // connection point stays in use.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnPullRequestCompleted 
        public event _ISiteCashEvents_OnPullRequestCompletedEventHandler OnPullRequestCompleted
        {
            // Subscribes a pull-request-completed handler through a new helper on the shared
            // connection point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    // Each call opens a separate server subscription, so the number of advises
                    // equals the number of listed helpers.
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnPullRequestCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches on the pull-request-completed delegate field only. Helpers created for other
            // events never match here.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnPullRequestCompletedDelegate != null) 
                                        && sinkHelper.m_OnPullRequestCompletedDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // After this teardown, m_aEventSinkHelpers is null, so the null
                                // check at the top of each remove makes later removes no-ops until
                                // the next add.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnZoneCrossing 
        public event _ISiteCashEvents_OnZoneCrossingEventHandler OnZoneCrossing
        {
            // Adds a zone-crossing handler. The first add of any kind sets up the shared
            // connection.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    // The cookie comes back through the out parameter. The zero it starts with is
                    // only an initial value.
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnZoneCrossingDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the first zone-crossing helper holding an equal delegate and unadvises its
            // cookie.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnZoneCrossingDelegate != null) 
                                        && sinkHelper.m_OnZoneCrossingDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Teardown depends on the total helper count across all events,
                                // not on a per-event count.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnSessionBegin 
        public event _ISiteCashEvents_OnSessionBeginEventHandler OnSessionBegin
        {
            // Subscribes a session-begin handler with its own helper and cookie.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // The delegate is kept on the helper rather than in a multicast field on the
                    // provider, so each handler has its own COM subscription.
                    tmp.m_OnSessionBeginDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a session-begin handler leaves session-end and every other event's helpers
            // untouched.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnSessionBeginDelegate != null) 
                                        && sinkHelper.m_OnSessionBeginDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Last helper of any event: release the connection point and reset
                                // both fields.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnSessionEnd 
        public event _ISiteCashEvents_OnSessionEndEventHandler OnSessionEnd
        {
            // Adds a session-end handler on the shared connection point under the provider lock.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    // Storing the cookie before the delegate has no effect on remove, which reads
                    // both fields only under the same lock.
                    tmp.m_dwCookie = dwCookie;
                    tmp.m_OnSessionEndDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Looks for the first session-end helper whose delegate equals the handler being
            // removed.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnSessionEndDelegate != null) 
                                        && sinkHelper.m_OnSessionEndDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // For example, if only this one session-end helper exists, iSize
                                // is 1, so the connection point is released and both fields become
                                // null.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnBalanceChange 
        public event _ISiteCashEvents_OnBalanceChangeEventHandler OnBalanceChange
        {
            // Adds a balance-change handler. As with every add, Init runs first if no connection
            // point is held.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // Only the balance-change field is filled. The helper's other delegate fields
                    // keep their defaults.
                    tmp.m_OnBalanceChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unadvises and drops one balance-change registration, if an equal delegate is found.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnBalanceChangeDelegate != null) 
                                        && sinkHelper.m_OnBalanceChangeDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Release and reset happen inside the loop, immediately before the
                                // break, so no further list access follows.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnZoneBecameInvalid 
        public event _ISiteCashEvents_OnZoneBecameInvalidEventHandler OnZoneBecameInvalid
        {
            // Subscribes a zone-became-invalid handler through a new helper on the shared point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // One delegate per helper keeps each subscription independently removable by
                    // its cookie.
                    tmp.m_OnZoneBecameInvalidDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matching uses this event's delegate field, so a handler added to a different event
            // is never removed here.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnZoneBecameInvalidDelegate != null) 
                                        && sinkHelper.m_OnZoneBecameInvalidDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Counting all events together means the connection survives while
                                // any event still has a handler.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnNewSessionSettingsAvailable 
        public event _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler OnNewSessionSettingsAvailable
        {
            // Adds a new-session-settings handler with its own advised helper.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // The helper is appended after the delegate is set, so a listed helper always
                    // carries the delegate that remove compares against.
                    tmp.m_OnNewSessionSettingsAvailableDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the first matching new-session-settings helper and its server subscription.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnNewSessionSettingsAvailableDelegate != null) 
                                        && sinkHelper.m_OnNewSessionSettingsAvailableDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Releasing the point here is the only place where this class lets
                                // go of the COM connection point.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnEscrowed 
        public event _ISiteCashEvents_OnEscrowedEventHandler OnEscrowed
        {
            // Registers an escrowed handler. The shared lock also guards the lazy Init inside.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // The escrowed delegate alone is set on this helper.
                    tmp.m_OnEscrowedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // A remove before any add finds a null list and returns without touching the
            // connection point.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnEscrowedDelegate != null) 
                                        && sinkHelper.m_OnEscrowedDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When the count read before removal is 1, the list is now empty,
                                // so the connection point is released.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnInpayment 
        public event _ISiteCashEvents_OnInpaymentEventHandler OnInpayment
        {
            // Adds an inpayment handler using the same Init, Advise and append sequence as the
            // other events.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // This field tells remove which event the helper belongs to.
                    tmp.m_OnInpaymentDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes one inpayment registration. OnInpaymentFailed uses a separate field and is
            // not affected.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnInpaymentDelegate != null) 
                                        && sinkHelper.m_OnInpaymentDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The last removal for any event closes the shared subscription
                                // path.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // event - OnInpaymentFailed 
        public event _ISiteCashEvents_OnInpaymentFailedEventHandler OnInpaymentFailed
        {
            // Adds an inpayment-failed handler through its own helper on the shared connection
            // point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISiteCashEvents_SinkHelper tmp = new _ISiteCashEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out dwCookie);
                    tmp.m_dwCookie = dwCookie;
                    // Stored in the inpayment-failed field, separate from the inpayment field
                    // above.
                    tmp.m_OnInpaymentFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds the first helper whose inpayment-failed delegate equals the handler, then
            // unadvises and drops it.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int iSize = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < iSize); i = (i + 1))
                        {
                            _ISiteCashEvents_SinkHelper sinkHelper = ((_ISiteCashEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((((sinkHelper.m_OnInpaymentFailedDelegate != null) 
                                        && sinkHelper.m_OnInpaymentFailedDelegate.Equals(value)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Same teardown as every event: release the point and null both
                                // fields when the list empties.
                                if ((iSize == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Keeps only the container. No connection point is looked up until the first handler is
        /// added. The cast needs the object to implement IConnectionPointContainer, or it throws.
        /// </summary>
        public _ISiteCashEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalization logic now (through reflection, as C# cannot call Finalize), then
        /// suppresses the finalizer so that logic does not run a second time when the object is
        /// collected.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected on object, so the lookup needs the Instance and NonPublic
            // binding flags. Invoke passes null because Finalize takes no arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
