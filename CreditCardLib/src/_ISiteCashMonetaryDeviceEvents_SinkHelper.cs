/*
 * Relays a COM money device's five notifications, covering inpayments, outpayments, failed
 * inpayments, pull-money changes and balance changes, to whichever .NET delegate is attached. Each
 * callback checks its own field and does nothing when it is null.
 */
namespace CreditCardLib;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;
using DeviceBaseLib;

/// <summary>
/// Advisable as a sink for DeviceBaseLib's monetary device events. The cookie field holds the value
/// from Advise so the sink can later be detached.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ISiteCashMonetaryDeviceEvents_SinkHelper : DeviceBaseLib._ISiteCashMonetaryDeviceEvents
{
  public _ISiteCashMonetaryDeviceEvents_OnInpaymentEventHandler m_OnInpaymentDelegate;
  public _ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler m_OnOutpaymentDelegate;
  public _ISiteCashMonetaryDeviceEvents_OnInpaymentFailedEventHandler m_OnInpaymentFailedDelegate;
  public _ISiteCashMonetaryDeviceEvents_OnPullMoneyChangeEventHandler m_OnPullMoneyChangeDelegate;
  public _ISiteCashMonetaryDeviceEvents_OnBalanceChangedEventHandler m_OnBalanceChangedDelegate;
  public int m_dwCookie;

  /// <summary>
  /// Passes the amount through unchanged.
  /// </summary>
  public void OnInpayment(Decimal Amount)
  {
    if (this.m_OnInpaymentDelegate != null)
      this.m_OnInpaymentDelegate(Amount);
    else
      return;
  }

  public void OnOutpayment(Decimal Amount)
  {
    if (this.m_OnOutpaymentDelegate != null)
      this.m_OnOutpaymentDelegate(Amount);
    else
      return;
  }

  /// <summary>
  /// These three callbacks carry no data, only the fact that the event happened.
  /// </summary>
  public void OnInpaymentFailed()
  {
    if (this.m_OnInpaymentFailedDelegate != null)
      this.m_OnInpaymentFailedDelegate();
    else
      return;
  }

  public void OnPullMoneyChange()
  {
    if (this.m_OnPullMoneyChangeDelegate != null)
      this.m_OnPullMoneyChangeDelegate();
    else
      return;
  }

  public void OnBalanceChanged()
  {
    if (this.m_OnBalanceChangedDelegate != null)
      this.m_OnBalanceChangedDelegate();
    else
      return;
  }

  /// <summary>
  /// Internal constructor that starts with cookie 0 and all five handlers null.
  /// </summary>
  internal _ISiteCashMonetaryDeviceEvents_SinkHelper()
  {
    this.m_dwCookie = 0;
    this.m_OnInpaymentDelegate = (_ISiteCashMonetaryDeviceEvents_OnInpaymentEventHandler) null;
    this.m_OnOutpaymentDelegate = (_ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler) null;
    this.m_OnInpaymentFailedDelegate = (_ISiteCashMonetaryDeviceEvents_OnInpaymentFailedEventHandler) null;
    this.m_OnPullMoneyChangeDelegate = (_ISiteCashMonetaryDeviceEvents_OnPullMoneyChangeEventHandler) null;
    this.m_OnBalanceChangedDelegate = (_ISiteCashMonetaryDeviceEvents_OnBalanceChangedEventHandler) null;
  }
}
