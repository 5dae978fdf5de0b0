using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Adding a handler goes through _ISiteCashMonetaryDeviceEvents_EventProvider, which advises a sink
	/// helper at the device's connection point.
	/// </summary>
	[ComEventInterface(typeof(DeviceBaseLib._ISiteCashMonetaryDeviceEvents), typeof(_ISiteCashMonetaryDeviceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISiteCashMonetaryDeviceEvents_Event
	{
		event _ISiteCashMonetaryDeviceEvents_OnInpaymentEventHandler OnInpayment;
		event _ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler OnOutpayment;
		event _ISiteCashMonetaryDeviceEvents_OnInpaymentFailedEventHandler OnInpaymentFailed;
		event _ISiteCashMonetaryDeviceEvents_OnPullMoneyChangeEventHandler OnPullMoneyChange;
		event _ISiteCashMonetaryDeviceEvents_OnBalanceChangedEventHandler OnBalanceChanged;
	}

	internal sealed partial class _ISiteCashMonetaryDeviceEvents_EventProvider
	{
		/// <summary>
		/// The destructor, which Dispose runs too: unadvises every sink helper and releases the
		/// connection point.
		/// </summary>
		~_ISiteCashMonetaryDeviceEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_ISiteCashMonetaryDeviceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
