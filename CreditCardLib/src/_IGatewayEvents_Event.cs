using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Adding a handler goes through _IGatewayEvents_EventProvider, which advises a sink helper at the
	/// gateway's connection point.
	/// </summary>
	[ComEventInterface(typeof(_IGatewayEvents), typeof(_IGatewayEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IGatewayEvents_Event
	{
		event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
		event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
	}

	internal sealed partial class _IGatewayEvents_EventProvider
	{
		event _IGatewayEvents_OnTransactionCompleteEventHandler _IGatewayEvents_Event.OnTransactionComplete { add { add_OnTransactionComplete(value); } remove { remove_OnTransactionComplete(value); } }

		event _IGatewayEvents_OnProgressChangeEventHandler _IGatewayEvents_Event.OnProgressChange { add { add_OnProgressChange(value); } remove { remove_OnProgressChange(value); } }

		event _IGatewayEvents_OnOutpaymentEventHandler _IGatewayEvents_Event.OnOutpayment { add { add_OnOutpayment(value); } remove { remove_OnOutpayment(value); } }

		/// <summary>
		/// The destructor, which Dispose runs too: unadvises every sink helper and releases the
		/// connection point.
		/// </summary>
		~_IGatewayEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IGatewayEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
