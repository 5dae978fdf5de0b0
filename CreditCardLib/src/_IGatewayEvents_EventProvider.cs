/*
 * Connects .NET handlers to a COM gateway's three events: transaction completion, progress and
 * outpayment. Each subscription advises its own sink helper and keeps it in one shared list. The
 * connection point is looked up on the first subscription and released once that list empties,
 * whichever event's handlers were in it. The add and remove methods serialize on a lock taken on
 * the provider.
 */
namespace CreditCardLib;

using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System;

/// <summary>
/// Sink registered with the gateway's connection point. Only one of its three delegate fields is
/// filled, according to the add_ method that created it.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IGatewayEvents_SinkHelper : _IGatewayEvents
{
  public _IGatewayEvents_OnTransactionCompleteEventHandler m_OnTransactionCompleteDelegate;
  public _IGatewayEvents_OnProgressChangeEventHandler m_OnProgressChangeDelegate;
  public _IGatewayEvents_OnOutpaymentEventHandler m_OnOutpaymentDelegate;
  public int m_dwCookie;

  /// <summary>
  /// Hands the transaction id, card object, error text, amount and result code to the handler
  /// unchanged; does nothing when this helper was made for another event.
  /// </summary>
  public void OnTransactionComplete(int lTransID, object pCreditCardInfo, string ErrorTxt, Decimal cyAmount, int hResult)
  {
    if (this.m_OnTransactionCompleteDelegate != null)
      this.m_OnTransactionCompleteDelegate(lTransID, pCreditCardInfo, ErrorTxt, cyAmount, hResult);
    else
      return;
  }

  public void OnProgressChange(int lTransID, int lCur, int lMax, string sStatusTxt)
  {
    if (this.m_OnProgressChangeDelegate != null)
      this.m_OnProgressChangeDelegate(lTransID, lCur, lMax, sStatusTxt);
    else
      return;
  }

  /// <summary>
  /// Passes the outpayment amount through; ignored when no outpayment handler is attached.
  /// </summary>
  public void OnOutpayment(Decimal Amount)
  {
    if (this.m_OnOutpaymentDelegate != null)
      this.m_OnOutpaymentDelegate(Amount);
    else
      return;
  }

  /// <summary>
  /// Starts with no handlers and cookie 0; the provider sets the cookie after Advise succeeds.
  /// </summary>
  internal _IGatewayEvents_SinkHelper()
  {
    this.m_dwCookie = 0;
    this.m_OnTransactionCompleteDelegate = (_IGatewayEvents_OnTransactionCompleteEventHandler) null;
    this.m_OnProgressChangeDelegate = (_IGatewayEvents_OnProgressChangeEventHandler) null;
    this.m_OnOutpaymentDelegate = (_IGatewayEvents_OnOutpaymentEventHandler) null;
  }
}

internal sealed partial class _IGatewayEvents_EventProvider : _IGatewayEvents_Event, IDisposable
{
  /// <summary>
  /// Supplied by the constructor and consulted only by Init.
  /// </summary>
  private IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Holds helpers for every gateway event together; null until the first add and after the last
  /// remove.
  /// </summary>
  private ArrayList m_aEventSinkHelpers;
  private IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Finds the gateway event connection point and creates the helper list; runs under the caller's
  /// lock.
  /// </summary>
  private void Init()
  {
    IConnectionPoint cp = (IConnectionPoint) null;
    Guid guid = new Guid(new byte[] { 49, 37, 164, 103, 231, 106, 106, 79, 186, 222, 50, 171, 168, 190, 47, 145 });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
    this.m_ConnectionPoint = cp;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Initializes lazily when needed, then advises a fresh helper holding this handler. Adding the
  /// same handler again registers a second, independent sink.
  /// </summary>
  public void add_OnTransactionComplete(_IGatewayEvents_OnTransactionCompleteEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IGatewayEvents_SinkHelper eventsSinkHelper = new _IGatewayEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) eventsSinkHelper, out pdwCookie);
      eventsSinkHelper.m_dwCookie = pdwCookie;
      eventsSinkHelper.m_OnTransactionCompleteDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) eventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Looks for the first helper with an equal completion handler, unadvises it with its cookie, and
  /// removes it from the list. Unknown handlers and an empty provider are ignored.
  /// </summary>
  public void remove_OnTransactionComplete(_IGatewayEvents_OnTransactionCompleteEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      int index = 0;
      if (0 >= count)
        return;
      do
      {
        _IGatewayEvents_SinkHelper sinkHelper = (_IGatewayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnTransactionCompleteDelegate != null && sinkHelper.m_OnTransactionCompleteDelegate.Equals((object) NewSinkDelegate))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          // A pre-removal count of 1 means this was the last helper of any kind, so the connection
          // point is released and both fields reset. A later add then runs Init again.
          if (count <= 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
        ++index;
      }
      while (index < count);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Subscribes a progress handler through its own advised helper.
  /// </summary>
  public void add_OnProgressChange(_IGatewayEvents_OnProgressChangeEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IGatewayEvents_SinkHelper eventsSinkHelper = new _IGatewayEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) eventsSinkHelper, out pdwCookie);
      eventsSinkHelper.m_dwCookie = pdwCookie;
      eventsSinkHelper.m_OnProgressChangeDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) eventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Unsubscribes the first helper whose progress handler equals the argument.
  /// </summary>
  public void remove_OnProgressChange(_IGatewayEvents_OnProgressChangeEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      int index = 0;
      if (0 >= count)
        return;
      do
      {
        _IGatewayEvents_SinkHelper sinkHelper = (_IGatewayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnProgressChangeDelegate != null && sinkHelper.m_OnProgressChangeDelegate.Equals((object) NewSinkDelegate))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          if (count <= 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
        ++index;
      }
      while (index < count);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Subscribes an outpayment handler through its own advised helper.
  /// </summary>
  public void add_OnOutpayment(_IGatewayEvents_OnOutpaymentEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _IGatewayEvents_SinkHelper eventsSinkHelper = new _IGatewayEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) eventsSinkHelper, out pdwCookie);
      eventsSinkHelper.m_dwCookie = pdwCookie;
      eventsSinkHelper.m_OnOutpaymentDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) eventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Unsubscribes the first matching outpayment helper and tears down the connection if none
  /// remain.
  /// </summary>
  public void remove_OnOutpayment(_IGatewayEvents_OnOutpaymentEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      int index = 0;
      if (0 >= count)
        return;
      do
      {
        _IGatewayEvents_SinkHelper sinkHelper = (_IGatewayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnOutpaymentDelegate != null && sinkHelper.m_OnOutpaymentDelegate.Equals((object) NewSinkDelegate))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          if (count <= 1)
          {
            Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint) null;
            this.m_aEventSinkHelpers = (ArrayList) null;
            break;
          }
          break;
        }
        ++index;
      }
      while (index < count);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Requires an object that implements IConnectionPointContainer; the cast throws otherwise.
  /// </summary>
  public _IGatewayEvents_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
  }

  public void Dispose()
  {
    // Runs Finalize on this instance by reflection, then suppresses later finalization so it does
    // not run twice.
    typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
    GC.SuppressFinalize((object) this);
  }
}
