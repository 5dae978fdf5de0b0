/*
 * Forwards a COM device's status-change and new-session-settings notifications to .NET delegates.
 * Every subscription advises a separate sink helper and records it with its cookie in one list.
 * The connection point is found on the first add and released when a remove empties that list. All
 * adds and removes lock on the provider.
 */
namespace CreditCardLib;

using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System;

/// <summary>
/// Implements the device event interface from DeviceBaseLib so it can be advised as a sink. One
/// helper serves one subscription, so only one of its two handlers is ever set.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ISiteCashDeviceEvents_SinkHelper : DeviceBaseLib._ISiteCashDeviceEvents
{
  /// <summary>
  /// Neither callback takes arguments; a null field makes the call a no-op.
  /// </summary>
  public _ISiteCashDeviceEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
  public _ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler m_OnNewSessionSettingsAvailableDelegate;
  /// <summary>
  /// Advise cookie, kept so that Unadvise can detach this helper.
  /// </summary>
  public int m_dwCookie;

  public void OnStatusChange()
  {
    if (this.m_OnStatusChangeDelegate != null)
      this.m_OnStatusChangeDelegate();
    else
      return;
  }

  public void OnNewSessionSettingsAvailable()
  {
    if (this.m_OnNewSessionSettingsAvailableDelegate != null)
      this.m_OnNewSessionSettingsAvailableDelegate();
    else
      return;
  }

  internal _ISiteCashDeviceEvents_SinkHelper()
  {
    this.m_dwCookie = 0;
    this.m_OnStatusChangeDelegate = (_ISiteCashDeviceEvents_OnStatusChangeEventHandler) null;
    this.m_OnNewSessionSettingsAvailableDelegate = (_ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler) null;
  }
}

internal sealed partial class _ISiteCashDeviceEvents_EventProvider : _ISiteCashDeviceEvents_Event, IDisposable
{
  /// <summary>
  /// Container, shared helper list and lazily found connection point; the list and the connection
  /// point are nulled together when the last helper is removed.
  /// </summary>
  private IConnectionPointContainer m_ConnectionPointContainer;
  private ArrayList m_aEventSinkHelpers;
  private IConnectionPoint m_ConnectionPoint;

  private void Init()
  {
    IConnectionPoint cp = (IConnectionPoint) null;
    // Identifier passed to FindConnectionPoint to pick the device's event interface.
    Guid guid = new Guid(new byte[] { 29, 27, 231, 159, 231, 199, 126, 77, 137, 1, 226, 42, 154, 58, 125, 69 });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
    this.m_ConnectionPoint = cp;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Looks up the connection point if needed, advises a new helper for this handler, and stores the
  /// helper with its cookie.
  /// </summary>
  public void add_OnStatusChange(_ISiteCashDeviceEvents_OnStatusChangeEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ISiteCashDeviceEvents_SinkHelper cashDeviceEventsSinkHelper = new _ISiteCashDeviceEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) cashDeviceEventsSinkHelper, out pdwCookie);
      cashDeviceEventsSinkHelper.m_dwCookie = pdwCookie;
      cashDeviceEventsSinkHelper.m_OnStatusChangeDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cashDeviceEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Removes only the first helper whose status handler equals the argument, so a handler added
  /// twice needs two removes.
  /// </summary>
  public void remove_OnStatusChange(_ISiteCashDeviceEvents_OnStatusChangeEventHandler NewSinkDelegate)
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
        _ISiteCashDeviceEvents_SinkHelper sinkHelper = (_ISiteCashDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnStatusChangeDelegate != null && sinkHelper.m_OnStatusChangeDelegate.Equals((object) NewSinkDelegate))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          // The count was read before RemoveAt, so 1 means the list is now empty and the
          // connection is released.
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
  /// Same steps as add_OnStatusChange, for the settings handler.
  /// </summary>
  public void add_OnNewSessionSettingsAvailable(_ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler NewSinkDelegate)
  {
    Monitor.Enter((object) this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      _ISiteCashDeviceEvents_SinkHelper cashDeviceEventsSinkHelper = new _ISiteCashDeviceEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise((object) cashDeviceEventsSinkHelper, out pdwCookie);
      cashDeviceEventsSinkHelper.m_dwCookie = pdwCookie;
      cashDeviceEventsSinkHelper.m_OnNewSessionSettingsAvailableDelegate = NewSinkDelegate;
      this.m_aEventSinkHelpers.Add((object) cashDeviceEventsSinkHelper);
    }
    finally
    {
      Monitor.Exit((object) this);
    }
  }

  /// <summary>
  /// Same matching and teardown as remove_OnStatusChange, for the settings handler.
  /// </summary>
  public void remove_OnNewSessionSettingsAvailable(_ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler NewSinkDelegate)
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
        _ISiteCashDeviceEvents_SinkHelper sinkHelper = (_ISiteCashDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (sinkHelper.m_OnNewSessionSettingsAvailableDelegate != null && sinkHelper.m_OnNewSessionSettingsAvailableDelegate.Equals((object) NewSinkDelegate))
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
  /// Only stores the container; the cast throws if the object lacks IConnectionPointContainer.
  /// </summary>
  public _ISiteCashDeviceEvents_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
  }

  public void Dispose()
  {
    // Invokes Finalize reflectively, because C# forbids a direct call, then suppresses the
    // collector's own finalization.
    typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
    GC.SuppressFinalize((object) this);
  }
}
