using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Adding a handler goes through _ISiteCashDeviceEvents_EventProvider, which advises a sink helper
	/// at the device's connection point.
	/// </summary>
	[ComEventInterface(typeof(DeviceBaseLib._ISiteCashDeviceEvents), typeof(_ISiteCashDeviceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISiteCashDeviceEvents_Event
	{
		event _ISiteCashDeviceEvents_OnStatusChangeEventHandler OnStatusChange;
		event _ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler OnNewSessionSettingsAvailable;
	}

	internal sealed partial class _ISiteCashDeviceEvents_EventProvider
	{
		event _ISiteCashDeviceEvents_OnStatusChangeEventHandler _ISiteCashDeviceEvents_Event.OnStatusChange { add { add_OnStatusChange(value); } remove { remove_OnStatusChange(value); } }

		event _ISiteCashDeviceEvents_OnNewSessionSettingsAvailableEventHandler _ISiteCashDeviceEvents_Event.OnNewSessionSettingsAvailable { add { add_OnNewSessionSettingsAvailable(value); } remove { remove_OnNewSessionSettingsAvailable(value); } }

		/// <summary>
		/// The destructor, which Dispose runs too: unadvises every sink helper and releases the
		/// connection point.
		/// </summary>
		~_ISiteCashDeviceEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_ISiteCashDeviceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
