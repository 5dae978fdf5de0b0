using System; using System.Runtime.InteropServices;
namespace GarmeVanRuntimeLib {
/// <summary>Event provider for events of the _IMultimediaEvents interface.</summary>
/// <summary>Event container for references to the connection points for events of the interface: _IMultimediaEvents</summary>
internal sealed partial class _IMultimediaEvents_EventProvider : _IMultimediaEvents_Event
	, System.IDisposable
{
	/// <summary>Reference to the connection point container that owns this event container.</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>ArrayList that stores the event sinks.</summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>Internal connection point object</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>Initializes the object.</summary>
	private void Init()
	{
		// Runs only under the provider's lock, and only while m_ConnectionPoint is null. That is
		// the state after construction and after the last handler was removed. It replaces the
		// sink list, so it must not run while sinks are still advised, or their cookies would be
		// lost.
		System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
		// These 16 bytes are the interface ID of the outgoing event interface this provider
		// subscribes to. Guid(byte[]) requires exactly 16 bytes and reads the first three fields
		// little-endian.
		Guid connectionPointGuid = new Guid(new byte[] { 179, 125, 106, 23, 207, 205, 141, 76, 161, 9, 211, 41, 110, 76, 160, 143 });
		// If the lookup throws, neither field has been assigned yet. The next add therefore tries
		// the lookup again.
		m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out pCP);
		// All sinks for all events of this interface are advised on this single connection point.
		// The point and the sink list are set together here and cleared together in remove, so
		// they are both null or both non-null.
		this.m_ConnectionPoint = pCP;
		// Initialize the event sink array
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Every add creates its own sink and its own COM advise, even for a handler already attached.
	/// Adding the same handler twice therefore gives two sinks and two calls per event. Each remove
	/// then detaches just one of them.
	/// </summary>
	public event _IMultimediaEvents_OnVolumeChangedEventHandler OnVolumeChanged
	{
		// Add the OnVolumeChanged event to this connection point.
		add
		{
			// Every add and remove on this provider, across all six events, takes the same lock on
			// the instance. The sink list and connection point therefore only change under that
			// lock. Outside code that locks on this object contends with these accessors.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				// The cookie returned by Advise is the only handle Unadvise accepts. It is stored
				// on the sink it belongs to so that remove can hand it back.
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				// Advise runs before the sink is added to the list. If Advise throws, nothing has
				// been recorded, and the finally block still releases the lock.
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnVolumeChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnVolumeChanged event from this connection point.
		remove
		{
			// Detaches only the first sink whose delegate equals value. Delegates compare equal
			// when they have the same target and method, so a new delegate built from the same
			// method still matches. A handler that was never added, or was already removed, leaves
			// the list and the connection point unchanged.
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				// Count is read once, before any removal. The loop always breaks right after a
				// RemoveAt, so the stale bound is never used on the shrunken list. Because
				// eventCount is the size before removal, the later eventCount > 1 test means sinks
				// remain. Removing one of 3 sinks leaves 2 and keeps the connection point.
				// Removing the only sink empties the list and releases the point.
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					// The list only ever receives this interface's sink helper type, so the cast
					// cannot fail.
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnVolumeChangedDelegate != null && aEventSinkHelper.m_OnVolumeChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						// From here on the provider is back in its initial state. The next add
						// runs Init again and looks up a fresh connection point.
						break;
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
	/// Same pattern as OnVolumeChanged. Each sink made here carries only the OnMuteChanged
	/// delegate.
	/// </summary>
	public event _IMultimediaEvents_OnMuteChangedEventHandler OnMuteChanged
	{
		// Add the OnMuteChanged event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnMuteChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnMuteChanged event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnMuteChangedDelegate != null && aEventSinkHelper.m_OnMuteChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnVolumeChanged. Each sink made here carries only the OnRecVolumeChanged
	/// delegate.
	/// </summary>
	public event _IMultimediaEvents_OnRecVolumeChangedEventHandler OnRecVolumeChanged
	{
		// Add the OnRecVolumeChanged event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnRecVolumeChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnRecVolumeChanged event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnRecVolumeChangedDelegate != null && aEventSinkHelper.m_OnRecVolumeChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnVolumeChanged. Each sink made here carries only the OnRecMuteChanged
	/// delegate.
	/// </summary>
	public event _IMultimediaEvents_OnRecMuteChangedEventHandler OnRecMuteChanged
	{
		// Add the OnRecMuteChanged event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnRecMuteChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnRecMuteChanged event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnRecMuteChangedDelegate != null && aEventSinkHelper.m_OnRecMuteChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnVolumeChanged. Each sink made here carries only the OnMicVolumeChanged
	/// delegate.
	/// </summary>
	public event _IMultimediaEvents_OnMicVolumeChangedEventHandler OnMicVolumeChanged
	{
		// Add the OnMicVolumeChanged event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnMicVolumeChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnMicVolumeChanged event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnMicVolumeChangedDelegate != null && aEventSinkHelper.m_OnMicVolumeChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnVolumeChanged. Each sink made here carries only the OnMicMuteChanged
	/// delegate.
	/// </summary>
	public event _IMultimediaEvents_OnMicMuteChangedEventHandler OnMicMuteChanged
	{
		// Add the OnMicMuteChanged event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnMicMuteChangedDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnMicMuteChanged event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnMicMuteChangedDelegate != null && aEventSinkHelper.m_OnMicMuteChangedDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Only stores the container. No connection point is looked up until the first handler is
	/// added. The cast throws InvalidCastException if container does not implement
	/// IConnectionPointContainer.
	/// </summary>
	public _IMultimediaEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
	}
	public void Dispose()
	{
		// C# code cannot call Finalize directly. Invoking it through reflection dispatches to the
		// most derived Finalize of this instance, so Dispose runs the same cleanup the finalizer
		// would. If the type has no override, the call does nothing.
		typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		// The cleanup has just run, so the GC is told not to run the finalizer a second time for
		// this object.
		System.GC.SuppressFinalize(this);
	}
}
/// <summary>
/// ClassInterface None exposes only the implemented event interface to COM callers. FHidden keeps
/// the type out of type library browsers.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IOnScreenKeyboardEvents_SinkHelper : _IOnScreenKeyboardEvents
{
	/// <summary>
	/// A sink is created for one event and gets exactly one of these delegates set, while the
	/// others stay null. COM still calls every method of the interface on every advised sink. Each
	/// method checks for null and so drops calls meant for other sinks.
	/// </summary>
	public _IOnScreenKeyboardEvents_OnFullKeyboardEventHandler m_OnFullKeyboardDelegate;
	public _IOnScreenKeyboardEvents_OnSmallKeyboardEventHandler m_OnSmallKeyboardDelegate;
	public _IOnScreenKeyboardEvents_OnVisibilityChangeEventHandler m_OnVisibilityChangeDelegate;
	public _IOnScreenKeyboardEvents_OnNewLayoutEventHandler m_OnNewLayoutDelegate;
	/// <summary>
	/// Zero until Advise returns. After that it is the value remove passes to Unadvise.
	/// </summary>
	public int m_dwCookie;
	public void OnFullKeyboard()
	{
		if (m_OnFullKeyboardDelegate != null)
			m_OnFullKeyboardDelegate();
	}
	public void OnSmallKeyboard()
	{
		if (m_OnSmallKeyboardDelegate != null)
			m_OnSmallKeyboardDelegate();
	}
	/// <summary>
	/// Show is forwarded exactly as received from COM. The sink does not interpret it.
	/// </summary>
	public void OnVisibilityChange(sbyte Show)
	{
		if (m_OnVisibilityChangeDelegate != null)
			m_OnVisibilityChangeDelegate(Show);
	}
	public void OnNewLayout()
	{
		if (m_OnNewLayoutDelegate != null)
			m_OnNewLayoutDelegate();
	}
	/// <summary>
	/// Internal, so only this assembly creates sinks. The explicit zero and nulls match the field
	/// defaults.
	/// </summary>
	internal _IOnScreenKeyboardEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnFullKeyboardDelegate = null;
		m_OnSmallKeyboardDelegate = null;
		m_OnVisibilityChangeDelegate = null;
		m_OnNewLayoutDelegate = null;
	}
}
/// <summary>Event provider for events of the _IOnScreenKeyboardEvents interface.</summary>
/// <summary>Event container for references to the connection points for events of the interface: _IOnScreenKeyboardEvents</summary>
internal sealed partial class _IOnScreenKeyboardEvents_EventProvider : _IOnScreenKeyboardEvents_Event
	, System.IDisposable
{
	/// <summary>Reference to the connection point container that owns this event container.</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>ArrayList that stores the event sinks.</summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>Internal connection point object</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>Initializes the object.</summary>
	private void Init()
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
		// Interface ID of the on-screen keyboard event interface, read by Guid(byte[]) in the same
		// byte order as above.
		Guid connectionPointGuid = new Guid(new byte[] { 231, 30, 231, 84, 87, 187, 200, 72, 151, 62, 100, 213, 56, 40, 30, 181 });
		m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out pCP);
		this.m_ConnectionPoint = pCP;
		// Initialize the event sink array
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Keyboard events follow the same add and remove rules as the multimedia events. There is one
	/// sink and one cookie per add, all sinks share one connection point, and it is released when
	/// the last sink goes.
	/// </summary>
	public event _IOnScreenKeyboardEvents_OnFullKeyboardEventHandler OnFullKeyboard
	{
		// Add the OnFullKeyboard event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				// Advise comes first. A callback arriving before this assignment finds the
				// delegate still null, and the sink drops it.
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnFullKeyboardDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnFullKeyboard event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				// Counted before removal. Removing the last sink releases the keyboard connection
				// point and nulls the list.
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnFullKeyboardDelegate != null && aEventSinkHelper.m_OnFullKeyboardDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnFullKeyboard. Each sink made here carries only the OnSmallKeyboard
	/// delegate.
	/// </summary>
	public event _IOnScreenKeyboardEvents_OnSmallKeyboardEventHandler OnSmallKeyboard
	{
		// Add the OnSmallKeyboard event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnSmallKeyboardDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnSmallKeyboard event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnSmallKeyboardDelegate != null && aEventSinkHelper.m_OnSmallKeyboardDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnFullKeyboard. Each sink made here carries only the OnVisibilityChange
	/// delegate.
	/// </summary>
	public event _IOnScreenKeyboardEvents_OnVisibilityChangeEventHandler OnVisibilityChange
	{
		// Add the OnVisibilityChange event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnVisibilityChangeDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnVisibilityChange event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnVisibilityChangeDelegate != null && aEventSinkHelper.m_OnVisibilityChangeDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Same pattern as OnFullKeyboard. Each sink made here carries only the OnNewLayout delegate.
	/// </summary>
	public event _IOnScreenKeyboardEvents_OnNewLayoutEventHandler OnNewLayout
	{
		// Add the OnNewLayout event to this connection point.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Initialize the connection point if needed.
				if (m_ConnectionPoint == null) Init();
				//Create a new sink.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Tell the connection point that we expect callbacks from it.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Store the cookie and the delegate on the sink.
				newSink.m_OnNewLayoutDelegate = value;
				// Add it to our ArrayList, which stores all sinks.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// Remove the OnNewLayout event from this connection point.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If we have no sink helpers
				// stored in our ArrayList, we are done.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Check whether the handler matches
					if (aEventSinkHelper.m_OnNewLayoutDelegate != null && aEventSinkHelper.m_OnNewLayoutDelegate.Equals(value))
					{
						// Handler found
						// Remove it from the ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Tell the connection point that this sink no longer
						// needs to be called.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Check whether the ArrayList still holds an element. If not,
						// the connection point can be released.
						if (eventCount > 1) break;
						// Release the connection point object.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Set to null, which is also a safety net in case someone forgets
						// to release the sinks.
						m_ConnectionPoint = null;
						// Sets the event sink array to null as a precautionary move
						// in case Finalize is not called for this object.
						m_aEventSinkHelpers = null;
						break;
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
	/// Only stores the container. The keyboard connection point is looked up on the first add, and
	/// the cast throws InvalidCastException for an object that is not a connection point container.
	/// </summary>
	public _IOnScreenKeyboardEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
	}
	public void Dispose()
	{
		// Runs the most derived Finalize through reflection, as the multimedia provider does, and
		// then suppresses the GC's own finalizer call.
		typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		System.GC.SuppressFinalize(this);
	}
}
/// <summary>
/// Same COM exposure as the keyboard sink. Each instance forwards only the one window list event it
/// was created for.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IWindowListEvents_SinkHelper : _IWindowListEvents
{
	/// <summary>
	/// Exactly one of these five delegates is set per sink. The null checks in the methods below
	/// drop every other window list call.
	/// </summary>
	public _IWindowListEvents_OnInsertEventHandler m_OnInsertDelegate;
	public _IWindowListEvents_OnActivateEventHandler m_OnActivateDelegate;
	public _IWindowListEvents_OnRemoveEventHandler m_OnRemoveDelegate;
	public _IWindowListEvents_OnRefreshEventHandler m_OnRefreshDelegate;
	public _IWindowListEvents_OnMinMaxEventHandler m_OnMinMaxDelegate;
	/// <summary>
	/// Zero until advised. It identifies this sink's subscription when it is unadvised.
	/// </summary>
	public int m_dwCookie;
	public void OnInsert(WindowInfo WindowInfo)
	{
		if (m_OnInsertDelegate != null)
			m_OnInsertDelegate(WindowInfo);
	}
	public void OnActivate(WindowInfo WindowInfo)
	{
		if (m_OnActivateDelegate != null)
			m_OnActivateDelegate(WindowInfo);
	}
	public void OnRemove(WindowInfo WindowInfo)
	{
		if (m_OnRemoveDelegate != null)
			m_OnRemoveDelegate(WindowInfo);
	}
	/// <summary>
	/// WindowInfo and FlashWindow are forwarded exactly as received. The sink does not interpret
	/// them.
	/// </summary>
	public void OnRefresh(WindowInfo WindowInfo, sbyte FlashWindow)
	{
		if (m_OnRefreshDelegate != null)
			m_OnRefreshDelegate(WindowInfo, FlashWindow);
	}
	/// <summary>
	/// MinMax is forwarded exactly as received. The sink does not interpret it.
	/// </summary>
	public void OnMinMax(WindowInfo WindowInfo, int MinMax)
	{
		if (m_OnMinMaxDelegate != null)
			m_OnMinMaxDelegate(WindowInfo, MinMax);
	}
	internal _IWindowListEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnInsertDelegate = null;
		m_OnActivateDelegate = null;
		m_OnRemoveDelegate = null;
		m_OnRefreshDelegate = null;
		m_OnMinMaxDelegate = null;
	}
}
#pragma warning restore 1591
}
