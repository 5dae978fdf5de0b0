/*
 * Connects .NET event handlers to a COM object's card events through its connection point.
 * Subscribing to one of the four events creates a sink helper that carries only that handler,
 * advises it on the connection point, and stores it in a list. Unsubscribing finds the first
 * helper holding an equal handler, unadvises it by its cookie, and drops it from the list. The
 * connection point is looked up on the first subscription. It is released when the last helper of
 * any event type goes, so the next subscription looks it up again. Every add and remove runs under
 * a lock on the provider.
 */
namespace CreditCardLib;

using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ICreditCardEvents_SinkHelper : _ICreditCardEvents
{
  /// <summary>
  /// At most one of these four fields is assigned per helper, by the matching add_ method of the
  /// provider. A callback whose field is null does nothing.
  /// </summary>
  public _ICreditCardEvents_OnCardSwipedEventHandler m_OnCardSwipedDelegate;
  public _ICreditCardEvents_OnTransactionBeginEventHandler m_OnTransactionBeginDelegate;
  public _ICreditCardEvents_OnTransactionCompleteEventHandler m_OnTransactionCompleteDelegate;
  public _ICreditCardEvents_OnProgressChangeEventHandler m_OnProgressChangeDelegate;
  /// <summary>
  /// Cookie returned by IConnectionPoint.Advise for this helper; Unadvise needs it to disconnect
  /// exactly this sink.
  /// </summary>
  public int m_dwCookie;

  /// <summary>
  /// Returns the handler's answer to the COM caller, or false when this helper was not created for
  /// card-swipe events.
  /// </summary>
  public bool OnCardSwiped(object pCardInfo)
  {
    return this.m_OnCardSwipedDelegate != null && this.m_OnCardSwipedDelegate(pCardInfo);
  }

  /// <summary>
  /// Forwards the transaction id, card object and amount unchanged; ignored when no handler is set.
  /// </summary>
  public void OnTransactionBegin(int TransID, object pCardInfo, Decimal Amount)
  {
    if (this.m_OnTransactionBeginDelegate != null)
      this.m_OnTransactionBeginDelegate(TransID, pCardInfo, Amount);
    else
      return;
  }

  public void OnTransactionComplete(int TransID, string ErrorTxt, int Result)
  {
    if (this.m_OnTransactionCompleteDelegate != null)
      this.m_OnTransactionCompleteDelegate(TransID, ErrorTxt, Result);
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
  /// Internal, so only code in this assembly, such as the provider, creates helpers; starts with
  /// cookie 0 and every handler null.
  /// </summary>
  internal _ICreditCardEvents_SinkHelper()
  {
    this.m_dwCookie = 0;
    this.m_OnCardSwipedDelegate = (_ICreditCardEvents_OnCardSwipedEventHandler) null;
    this.m_OnTransactionBeginDelegate = (_ICreditCardEvents_OnTransactionBeginEventHandler) null;
    this.m_OnTransactionCompleteDelegate = (_ICreditCardEvents_OnTransactionCompleteEventHandler) null;
    this.m_OnProgressChangeDelegate = (_ICreditCardEvents_OnProgressChangeEventHandler) null;
  }
}

internal sealed partial class _ICreditCardEvents_EventProvider : _ICreditCardEvents_Event, IDisposable
{
  /// <summary>
  /// Set once by the constructor; Init queries it for the connection point.
  /// </summary>
  private IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// One shared list for helpers of all four events, so its count decides when the connection point
  /// can be released, not the count for a single event. Null before the first subscription and
  /// again after the last removal.
  /// </summary>
  private ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means Init has not run yet or everything was torn down; the add_ methods test this to
  /// decide whether to call Init.
  /// </summary>
  private IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Looks up the connection point for the event interface on the container and starts an empty
  /// helper list. Called only from the add_ methods, while they hold the lock.
  /// </summary>
  private void Init()
  {
    IConnectionPoint cp = (IConnectionPoint) null;
    // Identifier handed to FindConnectionPoint to select which outgoing interface to connect to.
    Guid guid = new Guid(new byte[] { 111, 134, 123, 6, 7, 103, 174, 68, 131, 225, 216, 95, 93, 186, 157, 65 });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
    this.m_ConnectionPoint = cp;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Each call advises a new sink, even for a handler that is already subscribed. Adding the same
  /// delegate twice gives two helpers, and it takes two removes to drop both.
  /// </summary>
  public void add_OnCardSwiped(_ICreditCardEvents_OnCardSwipedEventHandler NewSinkDelegate)
  {
    // Locks on the provider instance so that concurrent adds and removes cannot interleave Init,
    // Advise and list updates.
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ICreditCardEvents_SinkHelper cardEventsSinkHelper = new _ICreditCardEvents_SinkHelper();
      int pdwCookie = 0;
      // If Advise throws, the helper is never added to the list, and the finally block still
      // releases the lock.
      this.m_ConnectionPoint.Advise((object) cardEventsSinkHelper, out pdwCookie);
      cardEventsSinkHelper.m_dwCookie = pdwCookie;
      cardEventsSinkHelper.m_OnCardSwipedDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cardEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Scans the helpers in order and removes only the first one whose card-swipe handler equals the
  /// argument. A handler that was never added leaves everything unchanged.
  /// </summary>
  public void remove_OnCardSwiped(_ICreditCardEvents_OnCardSwipedEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      // The count is taken before any removal; the loop stops right after its one RemoveAt, so the
      // stale bound is never used past it.
      int count = this.m_aEventSinkHelpers.Count;
      int index = 0;
      if (0 >= count)
        return;
      do
      {
        _ICreditCardEvents_SinkHelper sinkHelper = (_ICreditCardEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        // Delegate equality compares target and method, so a new delegate built from the same
        // instance method matches. Helpers for other events have a null field here and are
        // skipped.
        if (sinkHelper.m_OnCardSwipedDelegate != null && sinkHelper.m_OnCardSwipedDelegate.Equals((object) NewSinkDelegate))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          // count holds the size before removal, so a value of 1 means the list is now empty. For
          // example, with one swipe helper and one progress helper, removing the swipe handler
          // sees 2 and keeps the connection. Removing the progress handler next sees 1, releases
          // the connection point, and nulls both fields.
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
  /// Same subscription steps as add_OnCardSwiped, storing the handler in the transaction-begin
  /// field.
  /// </summary>
  public void add_OnTransactionBegin(_ICreditCardEvents_OnTransactionBeginEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ICreditCardEvents_SinkHelper cardEventsSinkHelper = new _ICreditCardEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) cardEventsSinkHelper, out pdwCookie);
      cardEventsSinkHelper.m_dwCookie = pdwCookie;
      cardEventsSinkHelper.m_OnTransactionBeginDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cardEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Matches on the transaction-begin field and otherwise follows the same release rules as
  /// remove_OnCardSwiped.
  /// </summary>
  public void remove_OnTransactionBegin(_ICreditCardEvents_OnTransactionBeginEventHandler NewSinkDelegate)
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
        _ICreditCardEvents_SinkHelper sinkHelper = (_ICreditCardEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnTransactionBeginDelegate != null && sinkHelper.m_OnTransactionBeginDelegate.Equals((object) NewSinkDelegate))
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
  /// Advises a new helper that carries only the transaction-complete handler.
  /// </summary>
  public void add_OnTransactionComplete(_ICreditCardEvents_OnTransactionCompleteEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ICreditCardEvents_SinkHelper cardEventsSinkHelper = new _ICreditCardEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) cardEventsSinkHelper, out pdwCookie);
      cardEventsSinkHelper.m_dwCookie = pdwCookie;
      cardEventsSinkHelper.m_OnTransactionCompleteDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cardEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Removes the first helper whose transaction-complete handler equals the argument and releases
  /// the connection point when no helper is left.
  /// </summary>
  public void remove_OnTransactionComplete(_ICreditCardEvents_OnTransactionCompleteEventHandler NewSinkDelegate)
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
        _ICreditCardEvents_SinkHelper sinkHelper = (_ICreditCardEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnTransactionCompleteDelegate != null && sinkHelper.m_OnTransactionCompleteDelegate.Equals((object) NewSinkDelegate))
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
  /// Advises a new helper that carries only the progress handler.
  /// </summary>
  public void add_OnProgressChange(_ICreditCardEvents_OnProgressChangeEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ICreditCardEvents_SinkHelper cardEventsSinkHelper = new _ICreditCardEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) cardEventsSinkHelper, out pdwCookie);
      cardEventsSinkHelper.m_dwCookie = pdwCookie;
      cardEventsSinkHelper.m_OnProgressChangeDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cardEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Removes the first matching progress helper; emptying the shared list tears down the
  /// connection.
  /// </summary>
  public void remove_OnProgressChange(_ICreditCardEvents_OnProgressChangeEventHandler NewSinkDelegate)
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
        _ICreditCardEvents_SinkHelper sinkHelper = (_ICreditCardEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
  /// The cast fails with InvalidCastException if the object does not expose
  /// IConnectionPointContainer. No connection point is looked up until the first subscription.
  /// </summary>
  public _ICreditCardEvents_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
  }

  public void Dispose()
  {
    // C# code cannot call Finalize directly, so it is invoked on this instance through reflection.
    // SuppressFinalize then stops the garbage collector from finalizing it again later.
    typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
    GC.SuppressFinalize((object) this);
  }
}
