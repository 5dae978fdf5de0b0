/*
 * Exposes the card device's four notifications as .NET events and takes their COM subscriptions
 * down again. Each explicit event forwards to the provider's add_/remove_ methods, and the
 * destructor, holding the provider's monitor, unadvises every cookie still recorded in
 * m_aEventSinkHelpers before releasing m_ConnectionPoint.
 */
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Adding a handler goes through _ICreditCardEvents_EventProvider, which advises a sink helper at
	/// the card device's connection point.
	/// </summary>
	[ComEventInterface(typeof(_ICreditCardEvents), typeof(_ICreditCardEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ICreditCardEvents_Event
	{
		event _ICreditCardEvents_OnCardSwipedEventHandler OnCardSwiped;
		event _ICreditCardEvents_OnTransactionBeginEventHandler OnTransactionBegin;
		event _ICreditCardEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		event _ICreditCardEvents_OnProgressChangeEventHandler OnProgressChange;
	}

	internal sealed partial class _ICreditCardEvents_EventProvider
	{
		event _ICreditCardEvents_OnCardSwipedEventHandler _ICreditCardEvents_Event.OnCardSwiped { add { add_OnCardSwiped(value); } remove { remove_OnCardSwiped(value); } }

		event _ICreditCardEvents_OnTransactionBeginEventHandler _ICreditCardEvents_Event.OnTransactionBegin { add { add_OnTransactionBegin(value); } remove { remove_OnTransactionBegin(value); } }

		event _ICreditCardEvents_OnTransactionCompleteEventHandler _ICreditCardEvents_Event.OnTransactionComplete { add { add_OnTransactionComplete(value); } remove { remove_OnTransactionComplete(value); } }

		event _ICreditCardEvents_OnProgressChangeEventHandler _ICreditCardEvents_Event.OnProgressChange { add { add_OnProgressChange(value); } remove { remove_OnProgressChange(value); } }

		/// <summary>
		/// The destructor, which Dispose runs too: unadvises every sink helper and releases the
		/// connection point.
		/// </summary>
		~_ICreditCardEvents_EventProvider()
		{
			// Enter sits outside the try, so the Exit in finally runs only once the monitor is
			// held.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means cleanup already ran, so a second run after Dispose does nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (_ICreditCardEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Released only after every Unadvise, since each Unadvise goes through this
					// connection point.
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
