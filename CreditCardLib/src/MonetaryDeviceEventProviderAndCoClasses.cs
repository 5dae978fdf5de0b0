/*
 * Wraps COM connection-point subscription for the monetary device event interface, and declares
 * four creatable COM classes whose members the runtime forwards to native objects. The provider is
 * built over an object that must be a connection-point container. The first handler added to any
 * of its five events looks up one connection point, and each add creates its own sink helper,
 * registers it with Advise and keeps its cookie in a list shared by all five events. Removing a
 * handler unadvises the first helper holding an equal delegate; when that helper was the last one
 * in the list, the connection point is released and the next add starts over. Every add and remove
 * locks the provider instance, and the credit card class exposes the same five monetary events
 * next to its own and the device events.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
#pragma warning disable 1591

namespace CreditCardLib
{
    /// <summary>
    /// TLBImp.exe generated Implementation of the <see cref ="_ISiteCashMonetaryDeviceEvents_EventProvider"/>
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    internal sealed partial class _ISiteCashMonetaryDeviceEvents_EventProvider : _ISiteCashMonetaryDeviceEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and read only by Init, which can run more than once over the
        /// provider's life because a full teardown clears the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, across all five events, in add order. It is
        /// null before the first add and again after the last helper is removed, and the remove
        /// accessors check for that before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscription is active: adds call Init while it is null, and removing the
        /// last helper releases and clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the instance lock and only while m_ConnectionPoint is null. It gets
        /// the connection point for the interface id below from the container and starts an empty
        /// helper list for the adds that follow.
        /// </summary>
        private void Init()
        {
            IConnectionPoint cp = null;
            // The sixteen bytes form the interface id the connection point is looked up by; the
            // Guid byte-array constructor requires exactly sixteen.
            Guid guid = new Guid(new byte[] { 0x37, 0x69, 0x9d, 0x6a, 0xdd, 0xdd, 0x8b, 0x4f, 0xac, 0x48, 0xe5, 0x8c, 0xcf, 0x31, 0x35, 0x8a });
            // A failure HRESULT from the container surfaces as a COMException, so
            // m_ConnectionPoint stays null and the add that called Init fails with nothing
            // registered.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
            m_ConnectionPoint = cp;
            // A fresh list is created each time Init runs, which happens only after the previous
            // connection point was cleared together with its list.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add opens a separate connection with its own sink helper, so adding the same
        /// handler twice gives two Advise registrations and needs two removes. The four events
        /// after this one repeat the same accessors and differ only in which delegate field of the
        /// helper they set and match.
        /// </summary>
        public event _ISiteCashMonetaryDeviceEvents_OnInpaymentEventHandler OnInpayment
        {
            add
            {
                // One monitor on this instance serializes adds and removes of all five events,
                // because they share the connection point and the helper list. The finally below
                // releases it even when Init or Advise throws.
                Monitor.Enter(this);
                try
                {
                    // The first add, or the first after a full teardown, creates the connection
                    // point; later adds reuse it.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Only one delegate field of this helper is set; the others stay null, which
                    // is why removal tests for null before comparing.
                    _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = new _ISiteCashMonetaryDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper as the event sink and returns a cookie; if it
                    // throws, the helper is never listed.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie is what Unadvise needs later to detach exactly this helper and no
                    // other.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnInpaymentDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed, so the remove does nothing; a
                    // handler that matches no helper is ignored in the same way.
                    if (m_aEventSinkHelpers != null)
                    {
                        // count is read before RemoveAt and totals the helpers of all five events,
                        // so count <= 1 below means the helper just removed was the only one.
                        // Example: with one OnInpayment and one OnBalanceChanged handler, count is
                        // 2 and removing either keeps the connection open.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = (_ISiteCashMonetaryDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method on the same instance matches
                            // the stored one.
                            if (sinkHelper.m_OnInpaymentDelegate != null && sinkHelper.m_OnInpaymentDelegate.Equals(value))
                            {
                                // Because of the break below, one remove drops only the earliest
                                // matching helper, pairing one remove with one add.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie detaches only this helper's
                                // connection; helpers for other handlers stay registered.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing the runtime wrapper and clearing both fields puts
                                    // the provider back into its initial state, so the next add on
                                    // any of the five events calls Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnInpayment, using the helper's outpayment delegate field,
        /// and sharing the same lock, list and connection point.
        /// </summary>
        public event _ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler OnOutpayment
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = new _ISiteCashMonetaryDeviceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnOutpaymentDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = (_ISiteCashMonetaryDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnOutpaymentDelegate != null && sinkHelper.m_OnOutpaymentDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnInpayment, using the helper's inpayment-failed delegate
        /// field, and sharing the same lock, list and connection point.
        /// </summary>
        public event _ISiteCashMonetaryDeviceEvents_OnInpaymentFailedEventHandler OnInpaymentFailed
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = new _ISiteCashMonetaryDeviceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnInpaymentFailedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = (_ISiteCashMonetaryDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnInpaymentFailedDelegate != null && sinkHelper.m_OnInpaymentFailedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnInpayment, using the helper's pull-money-change delegate
        /// field, and sharing the same lock, list and connection point.
        /// </summary>
        public event _ISiteCashMonetaryDeviceEvents_OnPullMoneyChangeEventHandler OnPullMoneyChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = new _ISiteCashMonetaryDeviceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnPullMoneyChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = (_ISiteCashMonetaryDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnPullMoneyChangeDelegate != null && sinkHelper.m_OnPullMoneyChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnInpayment, using the helper's balance-changed delegate
        /// field; removing its last handler tears down the connection for all five events when no
        /// others remain.
        /// </summary>
        public event _ISiteCashMonetaryDeviceEvents_OnBalanceChangedEventHandler OnBalanceChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = new _ISiteCashMonetaryDeviceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnBalanceChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper = (_ISiteCashMonetaryDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnBalanceChangedDelegate != null && sinkHelper.m_OnBalanceChangedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No connection is made here; that waits for the first add.
        /// </summary>
        public _ISiteCashMonetaryDeviceEvents_EventProvider(Object o)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)o;
        }

        /// <summary>
        /// Finalize is called through reflection here, as C# cannot call it directly. SuppressFinalize
        /// then keeps the garbage collector from running the same cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            // Reflection invokes a virtual method through the instance's own type, so this runs
            // the most-derived Finalize of this object rather than only Object's empty one.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Imported Coclass <see cref ="AuthorizeNetClass"/>
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8ABB5F16-9CA7-4974-AC29-5CF2AAA49C25")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    public class AuthorizeNetClass : IProcessingGateway, AuthorizeNet, _IGatewayEvents_Event
    {
        /// <summary>
        /// These extern members have no managed body: the runtime forwards each call to the
        /// underlying COM object and turns a failure HRESULT into an exception. Arguments marked
        /// IDispatch or IUnknown cross as COM interface pointers of that kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadDefaultSettings();

        /// <summary>
        /// The parent window handle crosses as a 32-bit integer; ComAliasName only records the type
        /// library's name for that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] Int32 hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] Object pSiteCash, [MarshalAs(UnmanagedType.IUnknown), In] Object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr), In] String sCurSym);

        /// <summary>
        /// Currency marshaling turns the decimal into a COM CY, a 64-bit integer scaled by 10,000,
        /// so 12.34 crosses as 123400. Amounts with more than four decimal places or outside the CY
        /// range cannot be carried exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DebitCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] Decimal cyAmount, [In] Int32 lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [In] Int32 lTransID);

        /// <summary>
        /// The runtime supplies these events from the source interface named in
        /// ComSourceInterfaces; that string lists interface names separated by null characters and
        /// ends with a double null.
        /// </summary>
        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }

    /// <summary>
    /// Imported Coclass <see cref ="CardEaseClass"/>
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D24DDD3C-64C6-4678-BBA5-B7C2E9A8F605")]
    public class CardEaseClass : IProcessingGateway, CardEase, _IGatewayEvents_Event
    {
        /// <summary>
        /// Same member set, order and marshaling as AuthorizeNetClass, including the CY conversion
        /// of DebitCard's amount; only the class GUID makes new create a different COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadDefaultSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] Int32 hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] Object pSiteCash, [MarshalAs(UnmanagedType.IUnknown), In] Object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr), In] String sCurSym);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DebitCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] Decimal cyAmount, [In] Int32 lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [In] Int32 lTransID);

        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }

    /// <summary>
    /// Imported Coclass <see cref ="CardiaClass"/>
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2EBD9594-45A5-47F3-A439-4525A6CD193F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CardiaClass : IProcessingGateway, Cardia, _IGatewayEvents_Event
    {
        /// <summary>
        /// Same member set, order and marshaling as AuthorizeNetClass and CardEaseClass; its class
        /// GUID selects yet another COM object, and its events come from the same gateway source
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.IDispatch), In] Object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadDefaultSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] Int32 hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] Object pSiteCash, [MarshalAs(UnmanagedType.IUnknown), In] Object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr), In] String sCurSym);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DebitCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] Decimal cyAmount, [In] Int32 lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [In] Int32 lTransID);

        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }

    /// <summary>
    /// Imported Coclass <see cref ="CreditCardClass"/>
    /// </summary>
    [ComImport]
    [Guid("DBBDAD62-8C09-45F3-B189-9777EC1C8E47")]
    [ComSourceInterfaces("CreditCardLib._ICreditCardEvents\0DeviceBaseLib._ISiteCashDeviceEvents, Interop.DeviceBaseLib, Version=1.3.0.0, Culture=neutral, PublicKeyToken=null\0DeviceBaseLib._ISiteCashMonetaryDeviceEvents, Interop.DeviceBaseLib, Version=1.3.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CreditCardClass : ICreditCard4, CreditCard, _ICreditCardEvents_Event, _ISiteCashDeviceEvents_Event, _ISiteCashMonetaryDeviceEvents_Event
    {
        /// <summary>
        /// Each DispId gives a member's dispatch id for late-bound calls, so these values have to
        /// agree with the COM object's type information. The object returned here crosses as
        /// IDispatch, the same form the card-info parameters below take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50)]
        public virtual extern Object CreateCardInfo();

        /// <summary>
        /// Unlike the gateway classes' DebitCard, this one takes no transaction id and returns an
        /// Int32; the amount is converted to CY as shown above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(51)]
        public virtual extern Int32 DebitCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] Decimal Amount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(52)]
        public virtual extern Int32 ValidateCard([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo);
        /// <summary>
        /// Both strings cross as BSTRs, and the returned BSTR is converted to a managed string by
        /// the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern String CreateReceiptText([MarshalAs(UnmanagedType.IDispatch), In] Object pTransactionData, [MarshalAs(UnmanagedType.BStr), In] String EmailAddr);
        /// <summary>
        /// The amount crosses as CY like DebitCard's; FillUpCardEnd and GetCardBalance take only
        /// the card-info object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(61)]
        public virtual extern Int32 FillUpCardBegin([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] Decimal cyAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(62)]
        public virtual extern Int32 FillUpCardEnd([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(63)]
        public virtual extern Int32 GetCardBalance([MarshalAs(UnmanagedType.IDispatch), In] Object pCardInfo);
        /// <summary>
        /// hResult is marshaled as an SCODE, so the integer is passed through as a status value
        /// instead of being raised as an exception, while the amount crosses as CY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(65)]
        public virtual extern void NotifyOnTransactionComplete([In] Int32 lTransID, [MarshalAs(UnmanagedType.IDispatch), In] Object pCreditCardInfo, [MarshalAs(UnmanagedType.BStr), In] String ErrorTxt, [MarshalAs(UnmanagedType.Currency), In] Decimal cyAmount, [MarshalAs(UnmanagedType.Error), In] Int32 hResult);
        /// <summary>
        /// Both progress counters and the transaction id are passed unchanged as 32-bit integers,
        /// with the status text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(66)]
        public virtual extern void NotifyOnProgressChange([In] Int32 lTransID, [In] Int32 lCur, [In] Int32 lMax, [MarshalAs(UnmanagedType.BStr), In] String sStatusTxt);
        /// <summary>
        /// The single amount crosses as CY, scaled by 10,000 like every Currency parameter in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(67)]
        public virtual extern void NotifyOnOutpayment([MarshalAs(UnmanagedType.Currency), In] Decimal acy_Amount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(68)]
        public virtual extern Boolean GatewayServiceEnabled([In] Int32 lServiceID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(69)]
        public virtual extern Boolean GatewayServiceActivated([In] Int32 lServiceID);

        /// <summary>
        /// These eleven events come from the three source interfaces in ComSourceInterfaces: four
        /// credit card events, two device events and five monetary events. The device and monetary
        /// interfaces are named with assembly-qualified names, and the five monetary events carry
        /// the same names and handler types as those implemented by the provider above.
        /// </summary>
        public virtual extern event _ICreditCardEvents_OnCardSwipedEventHandler OnCardSwiped;
        public virtual extern event _ICreditCardEvents_OnTransactionBeginEventHandler OnTransactionBegin;
        public virtual extern event _ICreditCardEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _ICreditCardEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _ISiteCashDeviceEvents_OnStatusChangeEventHandler OnStatusChange;
        public virtual extern event _ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler OnNewSessionSettingsAvailable;
        public virtual extern event _ISiteCashMonetaryDeviceEvents_OnInpaymentEventHandler OnInpayment;
        public virtual extern event _ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler OnOutpayment;
        public virtual extern event _ISiteCashMonetaryDeviceEvents_OnInpaymentFailedEventHandler OnInpaymentFailed;
        public virtual extern event _ISiteCashMonetaryDeviceEvents_OnPullMoneyChangeEventHandler OnPullMoneyChange;
        public virtual extern event _ISiteCashMonetaryDeviceEvents_OnBalanceChangedEventHandler OnBalanceChanged;
    }
}
#pragma warning restore 1591
