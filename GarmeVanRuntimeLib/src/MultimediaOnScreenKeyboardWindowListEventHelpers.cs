using System; using System.Runtime.InteropServices;
namespace GarmeVanRuntimeLib {
/// <summary>Ereignisanbietersteuerelement für Ereignisse der Schnittstelle _IMultimediaEvents.</summary>
/// <summary>Ereignisanschlusscontainer für Verweise auf Verbindungspunkte für Ereignisse der Schnittstelle: _IMultimediaEvents</summary>
internal sealed partial class _IMultimediaEvents_EventProvider : _IMultimediaEvents_Event
	, System.IDisposable
{
	/// <summary>Verweis auf den Objektverbindungspunktcontainer, der diesen Ereigniscontainer besitzt.</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>ArrayList zum Speichern von Ereignis-Senken.</summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>Internes Verbindungspunktobjekt</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>Initialisiert das Objekt.</summary>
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
		// Ereignis-Senkenarray initialisieren
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Every add creates its own sink and its own COM advise, even for a handler already attached.
	/// Adding the same handler twice therefore gives two sinks and two calls per event. Each remove
	/// then detaches just one of them.
	/// </summary>
	public event _IMultimediaEvents_OnVolumeChangedEventHandler OnVolumeChanged
	{
		// OnVolumeChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			// Every add and remove on this provider, across all six events, takes the same lock on
			// the instance. The sink list and connection point therefore only change under that
			// lock. Outside code that locks on this object contends with these accessors.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				// The cookie returned by Advise is the only handle Unadvise accepts. It is stored
				// on the sink it belongs to so that remove can hand it back.
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				// Advise runs before the sink is added to the list. If Advise throws, nothing has
				// been recorded, and the finally block still releases the lock.
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnVolumeChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnVolumeChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			// Detaches only the first sink whose delegate equals value. Delegates compare equal
			// when they have the same target and method, so a new delegate built from the same
			// method still matches. A handler that was never added, or was already removed, leaves
			// the list and the connection point unchanged.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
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
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnVolumeChangedDelegate != null && aEventSinkHelper.m_OnVolumeChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnMuteChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnMuteChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnMuteChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnMuteChangedDelegate != null && aEventSinkHelper.m_OnMuteChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnRecVolumeChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnRecVolumeChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnRecVolumeChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnRecVolumeChangedDelegate != null && aEventSinkHelper.m_OnRecVolumeChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnRecMuteChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnRecMuteChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnRecMuteChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnRecMuteChangedDelegate != null && aEventSinkHelper.m_OnRecMuteChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnMicVolumeChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnMicVolumeChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnMicVolumeChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnMicVolumeChangedDelegate != null && aEventSinkHelper.m_OnMicVolumeChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnMicMuteChanged-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IMultimediaEvents_SinkHelper newSink = new _IMultimediaEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnMicMuteChangedDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnMicMuteChanged-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IMultimediaEvents_SinkHelper aEventSinkHelper = (_IMultimediaEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnMicMuteChangedDelegate != null && aEventSinkHelper.m_OnMicMuteChangedDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
/// <summary>Ereignisanbietersteuerelement für Ereignisse der Schnittstelle _IOnScreenKeyboardEvents.</summary>
/// <summary>Ereignisanschlusscontainer für Verweise auf Verbindungspunkte für Ereignisse der Schnittstelle: _IOnScreenKeyboardEvents</summary>
internal sealed partial class _IOnScreenKeyboardEvents_EventProvider : _IOnScreenKeyboardEvents_Event
	, System.IDisposable
{
	/// <summary>Verweis auf den Objektverbindungspunktcontainer, der diesen Ereigniscontainer besitzt.</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>ArrayList zum Speichern von Ereignis-Senken.</summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>Internes Verbindungspunktobjekt</summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>Initialisiert das Objekt.</summary>
	private void Init()
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
		// Interface ID of the on-screen keyboard event interface, read by Guid(byte[]) in the same
		// byte order as above.
		Guid connectionPointGuid = new Guid(new byte[] { 231, 30, 231, 84, 87, 187, 200, 72, 151, 62, 100, 213, 56, 40, 30, 181 });
		m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out pCP);
		this.m_ConnectionPoint = pCP;
		// Ereignis-Senkenarray initialisieren
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Keyboard events follow the same add and remove rules as the multimedia events. There is one
	/// sink and one cookie per add, all sinks share one connection point, and it is released when
	/// the last sink goes.
	/// </summary>
	public event _IOnScreenKeyboardEvents_OnFullKeyboardEventHandler OnFullKeyboard
	{
		// OnFullKeyboard-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				// Advise comes first. A callback arriving before this assignment finds the
				// delegate still null, and the sink drops it.
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnFullKeyboardDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnFullKeyboard-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				// Counted before removal. Removing the last sink releases the keyboard connection
				// point and nulls the list.
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnFullKeyboardDelegate != null && aEventSinkHelper.m_OnFullKeyboardDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnSmallKeyboard-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnSmallKeyboardDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnSmallKeyboard-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnSmallKeyboardDelegate != null && aEventSinkHelper.m_OnSmallKeyboardDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnVisibilityChange-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnVisibilityChangeDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnVisibilityChange-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnVisibilityChangeDelegate != null && aEventSinkHelper.m_OnVisibilityChangeDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
		// OnNewLayout-Ereignis auf diesen Verbindungspunkt einfügen.
		add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Verbindungspunkt bei Bedarf initialisieren.
				if (m_ConnectionPoint == null) Init();
				//Wir erstellen eine neue Senke.
				_IOnScreenKeyboardEvents_SinkHelper newSink = new _IOnScreenKeyboardEvents_SinkHelper();
				int cookie = 0;
				// Wir benachrichtigen den Verbindungspunkt, dass wir ihn mit einem Rückruf erwarten.
				this.m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Wir fügen den Cookie der Senke und den Delegateein.
				newSink.m_OnNewLayoutDelegate = value;
				// Wir fügen sie unserem ArrayList hinzu, der alle Senken speichert.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		// OnNewLayout-Ereignis von diesem Verbindungspunkt entfernen.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Wenn wir keine Senkenhilfen haben,
				// die in unserem ArrayList gespeichert wurden, sind wir fertig.
				if (m_aEventSinkHelpers == null) return;
				int eventCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < eventCount; index++)
				{
					_IOnScreenKeyboardEvents_SinkHelper aEventSinkHelper = (_IOnScreenKeyboardEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Den Handler auf Übereinstimmung prüfen
					if (aEventSinkHelper.m_OnNewLayoutDelegate != null && aEventSinkHelper.m_OnNewLayoutDelegate.Equals(value))
					{
						// Handler gefunden
						// Wir entfernen ihn aus dem ArrayList.
						m_aEventSinkHelpers.RemoveAt(index);
						// Benachrichtigen den Verbindungspunkt, dass diese Senke nicht mehr
						// aufgerufen werden muss.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Wir prüfen, ob der ArrayList ein Element enthält. Falls nicht,
						// kann der Verbindungspunkt freigegeben werden.
						if (eventCount > 1) break;
						// Verbindungspunktobjekt freigeben.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// Auf null setzen, was auch ein Rückfang ist, falls vergessen wird,
						// die Senken freizugeben.
						m_ConnectionPoint = null;
						// Sets the Ereignis-Senkenarray to null as a precautionary move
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
