/*
 * Turns the runtime's COM event sources into .NET events: the CLR routes a handler added on one of
 * these _Event interfaces to the provider named in ComEventInterface. Each provider shares two
 * fields between subscribing and cleanup, m_ConnectionPoint and m_aEventSinkHelpers, whose helpers
 * hold the cookies their Advise calls returned. The explicit event blocks only forward, so add and
 * remove behaviour lives in add_/remove_. All destructors follow the same steps under lock(this),
 * so a change to cleanup must be made in every provider.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	// The _Event interface of each event source. ComEventInterface names the provider that a
	// handler added to the interface goes through. Where a provider has add_/remove_ methods
	// rather than events, its part here maps the interface's events onto them. Its destructor
	// unadvises the sinks still advised and releases the connection point; Dispose runs it.

	[ComEventInterface(typeof(_IGarmeVanEvents), typeof(_IGarmeVanEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IGarmeVanEvents_Event
	{
		/// <summary>
		/// The GarmeVan coclass interface inherits this interface, so these six events can be
		/// subscribed on a GarmeVan reference without a cast.
		/// </summary>
		event _IGarmeVanEvents_OnAddPluginEventHandler OnAddPlugin;
		event _IGarmeVanEvents_OnRemovePluginEventHandler OnRemovePlugin;
		event _IGarmeVanEvents_OnResetEventHandler OnReset;
		event _IGarmeVanEvents_OnQuitEventHandler OnQuit;
		event _IGarmeVanEvents_OnConfigLoadedEventHandler OnConfigLoaded;
		event _IGarmeVanEvents_OnQuit2EventHandler OnQuit2;
	}

	internal sealed partial class _IGarmeVanEvents_EventProvider
	{
		/// <summary>
		/// Explicit implementations: each accessor passes value unchanged to add_ or remove_, which
		/// do the advising and unadvising, so a null or repeated handler gets whatever those
		/// methods do with it.
		/// </summary>
		event _IGarmeVanEvents_OnAddPluginEventHandler _IGarmeVanEvents_Event.OnAddPlugin { add { add_OnAddPlugin(value); } remove { remove_OnAddPlugin(value); } }
		event _IGarmeVanEvents_OnRemovePluginEventHandler _IGarmeVanEvents_Event.OnRemovePlugin { add { add_OnRemovePlugin(value); } remove { remove_OnRemovePlugin(value); } }
		event _IGarmeVanEvents_OnResetEventHandler _IGarmeVanEvents_Event.OnReset { add { add_OnReset(value); } remove { remove_OnReset(value); } }
		event _IGarmeVanEvents_OnQuitEventHandler _IGarmeVanEvents_Event.OnQuit { add { add_OnQuit(value); } remove { remove_OnQuit(value); } }
		event _IGarmeVanEvents_OnConfigLoadedEventHandler _IGarmeVanEvents_Event.OnConfigLoaded { add { add_OnConfigLoaded(value); } remove { remove_OnConfigLoaded(value); } }
		event _IGarmeVanEvents_OnQuit2EventHandler _IGarmeVanEvents_Event.OnQuit2 { add { add_OnQuit2(value); } remove { remove_OnQuit2(value); } }

		/// <summary>
		/// Can run twice, once from Dispose and once on finalization, which is why the fields are
		/// checked and then nulled.
		/// </summary>
		~_IGarmeVanEvents_EventProvider()
		{
			// lock(this) serializes cleanup with any other code that locks this provider.
			lock (this)
			{
				// Null means cleanup already happened or no connection point was obtained, so
				// there is nothing to unadvise.
				if (m_ConnectionPoint == null) return;
				// Needs m_aEventSinkHelpers non-null whenever m_ConnectionPoint is, or foreach
				// throws NullReferenceException; each m_dwCookie is the value Advise returned for
				// that helper.
				foreach (_IGarmeVanEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				// Released only after the loop: Unadvise goes through this RCW, which
				// ReleaseComObject may leave unusable.
				Marshal.ReleaseComObject(m_ConnectionPoint);
				// Nulling both fields is what makes a later run stop at the guard above.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Handlers added through this interface are advised by _IBounceSlideEvents_EventProvider,
	/// whose forwarders follow the GarmeVan pattern.
	/// </summary>
	[ComEventInterface(typeof(_IBounceSlideEvents), typeof(_IBounceSlideEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IBounceSlideEvents_Event
	{
		event _IBounceSlideEvents_OnStartEventHandler OnStart;
		event _IBounceSlideEvents_OnStopEventHandler OnStop;
		event _IBounceSlideEvents_OnUpdatePositionEventHandler OnUpdatePosition;
	}

	internal sealed partial class _IBounceSlideEvents_EventProvider
	{
		event _IBounceSlideEvents_OnStartEventHandler _IBounceSlideEvents_Event.OnStart { add { add_OnStart(value); } remove { remove_OnStart(value); } }
		event _IBounceSlideEvents_OnStopEventHandler _IBounceSlideEvents_Event.OnStop { add { add_OnStop(value); } remove { remove_OnStop(value); } }
		event _IBounceSlideEvents_OnUpdatePositionEventHandler _IBounceSlideEvents_Event.OnUpdatePosition { add { add_OnUpdatePosition(value); } remove { remove_OnUpdatePosition(value); } }

		/// <summary>
		/// Same cleanup as the _IGarmeVanEvents provider, over _IBounceSlideEvents_SinkHelper
		/// cookies.
		/// </summary>
		~_IBounceSlideEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_IBounceSlideEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Each event has its own delegate type, so a handler must be added separately to every event
	/// it should hear.
	/// </summary>
	[ComEventInterface(typeof(_IDialupEvents), typeof(_IDialupEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDialupEvents_Event
	{
		event _IDialupEvents_OnConnectEventHandler OnConnect;
		event _IDialupEvents_OnDisconnectEventHandler OnDisconnect;
		event _IDialupEvents_OnErrorEventHandler OnError;
		event _IDialupEvents_OnProgressEventHandler OnProgress;
	}

	internal sealed partial class _IDialupEvents_EventProvider
	{
		event _IDialupEvents_OnConnectEventHandler _IDialupEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
		event _IDialupEvents_OnDisconnectEventHandler _IDialupEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
		event _IDialupEvents_OnErrorEventHandler _IDialupEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IDialupEvents_OnProgressEventHandler _IDialupEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }

		~_IDialupEvents_EventProvider()
		{
			// lock(this) means Monitor.Enter with a Monitor.Exit in finally, the same as the
			// explicit form in the card library's providers.
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				// An empty list skips straight to the release.
				foreach (_IDialupEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Three events for an e-mail job; the forwarders below map each to its add_/remove_ pair by
	/// name.
	/// </summary>
	[ComEventInterface(typeof(_IEmailJobEvents), typeof(_IEmailJobEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IEmailJobEvents_Event
	{
		event _IEmailJobEvents_OnProgressChangeEventHandler OnProgressChange;
		event _IEmailJobEvents_OnStatusTextChangeEventHandler OnStatusTextChange;
		event _IEmailJobEvents_OnSendCompleteEventHandler OnSendComplete;
	}

	internal sealed partial class _IEmailJobEvents_EventProvider
	{
		event _IEmailJobEvents_OnProgressChangeEventHandler _IEmailJobEvents_Event.OnProgressChange { add { add_OnProgressChange(value); } remove { remove_OnProgressChange(value); } }
		event _IEmailJobEvents_OnStatusTextChangeEventHandler _IEmailJobEvents_Event.OnStatusTextChange { add { add_OnStatusTextChange(value); } remove { remove_OnStatusTextChange(value); } }
		event _IEmailJobEvents_OnSendCompleteEventHandler _IEmailJobEvents_Event.OnSendComplete { add { add_OnSendComplete(value); } remove { remove_OnSendComplete(value); } }

		~_IEmailJobEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				// Helpers here are _IEmailJobEvents_SinkHelper, so each provider unadvises only
				// sinks of its own type.
				foreach (_IEmailJobEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// One event only; _ILocaleManagerEvents2_Event is a separate source with its own provider and
	/// connection point, so language and keyboard layout handlers are subscribed independently.
	/// </summary>
	[ComEventInterface(typeof(_ILocaleManagerEvents), typeof(_ILocaleManagerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ILocaleManagerEvents_Event
	{
		event _ILocaleManagerEvents_OnLanguageChangeEventHandler OnLanguageChange;
	}

	internal sealed partial class _ILocaleManagerEvents_EventProvider
	{
		event _ILocaleManagerEvents_OnLanguageChangeEventHandler _ILocaleManagerEvents_Event.OnLanguageChange { add { add_OnLanguageChange(value); } remove { remove_OnLanguageChange(value); } }

		~_ILocaleManagerEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_ILocaleManagerEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	[ComEventInterface(typeof(_ILocaleManagerEvents2), typeof(_ILocaleManagerEvents2_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ILocaleManagerEvents2_Event
	{
		event _ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler OnKeyboardLayoutChange;
	}

	internal sealed partial class _ILocaleManagerEvents2_EventProvider
	{
		event _ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler _ILocaleManagerEvents2_Event.OnKeyboardLayoutChange { add { add_OnKeyboardLayoutChange(value); } remove { remove_OnKeyboardLayoutChange(value); } }

		/// <summary>
		/// Releasing this provider's connection point leaves the _ILocaleManagerEvents provider's
		/// subscriptions in place, since each holds its own m_ConnectionPoint.
		/// </summary>
		~_ILocaleManagerEvents2_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_ILocaleManagerEvents2_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Six events, a volume and a mute change for each of playback, recording and microphone.
	/// </summary>
	[ComEventInterface(typeof(_IMultimediaEvents), typeof(_IMultimediaEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IMultimediaEvents_Event
	{
		event _IMultimediaEvents_OnVolumeChangedEventHandler OnVolumeChanged;
		event _IMultimediaEvents_OnMuteChangedEventHandler OnMuteChanged;
		event _IMultimediaEvents_OnRecVolumeChangedEventHandler OnRecVolumeChanged;
		event _IMultimediaEvents_OnRecMuteChangedEventHandler OnRecMuteChanged;
		event _IMultimediaEvents_OnMicVolumeChangedEventHandler OnMicVolumeChanged;
		event _IMultimediaEvents_OnMicMuteChangedEventHandler OnMicMuteChanged;
	}

	internal sealed partial class _IMultimediaEvents_EventProvider
	{
		/// <summary>
		/// This part adds no forwarders, only the common destructor.
		/// </summary>
		~_IMultimediaEvents_EventProvider()
		{
			lock (this)
			{
				// Same guard: Dispose followed by finalization reaches here with null and returns.
				if (m_ConnectionPoint == null) return;
				foreach (_IMultimediaEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Four events; as with _IMultimediaEvents_EventProvider, this provider's part holds only the
	/// destructor.
	/// </summary>
	[ComEventInterface(typeof(_IOnScreenKeyboardEvents), typeof(_IOnScreenKeyboardEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IOnScreenKeyboardEvents_Event
	{
		event _IOnScreenKeyboardEvents_OnFullKeyboardEventHandler OnFullKeyboard;
		event _IOnScreenKeyboardEvents_OnSmallKeyboardEventHandler OnSmallKeyboard;
		event _IOnScreenKeyboardEvents_OnVisibilityChangeEventHandler OnVisibilityChange;
		event _IOnScreenKeyboardEvents_OnNewLayoutEventHandler OnNewLayout;
	}

	internal sealed partial class _IOnScreenKeyboardEvents_EventProvider
	{
		~_IOnScreenKeyboardEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				// Unadvising goes by cookie, so the order of helpers in the list does not matter.
				foreach (_IOnScreenKeyboardEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Events for one download; the list-level events are on _ISKDownloadListEvents_Event below,
	/// with a separate provider.
	/// </summary>
	[ComEventInterface(typeof(_ISKDownloadEvents), typeof(_ISKDownloadEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISKDownloadEvents_Event
	{
		/// <summary>
		/// _IDialupEvents also has an OnProgress event, but the delegate types differ, so a handler
		/// written for one cannot be added to the other without wrapping it.
		/// </summary>
		event _ISKDownloadEvents_OnProgressEventHandler OnProgress;
		event _ISKDownloadEvents_OnStatusChangedEventHandler OnStatusChanged;
		event _ISKDownloadEvents_OnViewerOpenedEventHandler OnViewerOpened;
	}

	internal sealed partial class _ISKDownloadEvents_EventProvider
	{
		event _ISKDownloadEvents_OnProgressEventHandler _ISKDownloadEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
		event _ISKDownloadEvents_OnStatusChangedEventHandler _ISKDownloadEvents_Event.OnStatusChanged { add { add_OnStatusChanged(value); } remove { remove_OnStatusChanged(value); } }
		/// <summary>
		/// OnViewerOpened is wired like the other two; add_ and remove_ names follow the event name
		/// exactly.
		/// </summary>
		event _ISKDownloadEvents_OnViewerOpenedEventHandler _ISKDownloadEvents_Event.OnViewerOpened { add { add_OnViewerOpened(value); } remove { remove_OnViewerOpened(value); } }

		~_ISKDownloadEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_ISKDownloadEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				// After release the RCW is not touched again; the null on the next line stops any
				// later use.
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	[ComEventInterface(typeof(_ISKDownloadListEvents), typeof(_ISKDownloadListEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISKDownloadListEvents_Event
	{
		event _ISKDownloadListEvents_OnNewDownloadEventHandler OnNewDownload;
		event _ISKDownloadListEvents_OnRemoveDownloadEventHandler OnRemoveDownload;
		event _ISKDownloadListEvents_OnDownloadSuppressedEventHandler OnDownloadSuppressed;
	}

	internal sealed partial class _ISKDownloadListEvents_EventProvider
	{
		event _ISKDownloadListEvents_OnNewDownloadEventHandler _ISKDownloadListEvents_Event.OnNewDownload { add { add_OnNewDownload(value); } remove { remove_OnNewDownload(value); } }
		event _ISKDownloadListEvents_OnRemoveDownloadEventHandler _ISKDownloadListEvents_Event.OnRemoveDownload { add { add_OnRemoveDownload(value); } remove { remove_OnRemoveDownload(value); } }
		event _ISKDownloadListEvents_OnDownloadSuppressedEventHandler _ISKDownloadListEvents_Event.OnDownloadSuppressed { add { add_OnDownloadSuppressed(value); } remove { remove_OnDownloadSuppressed(value); } }

		/// <summary>
		/// Each remaining destructor repeats these steps with its own sink helper type.
		/// </summary>
		~_ISKDownloadListEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_ISKDownloadListEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// The SiteSkin coclass interface inherits this interface, so OnSkinChange can be subscribed on
	/// a SiteSkin reference.
	/// </summary>
	[ComEventInterface(typeof(_ISiteSkinEvents), typeof(_ISiteSkinEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISiteSkinEvents_Event
	{
		event _ISiteSkinEvents_OnSkinChangeEventHandler OnSkinChange;
	}

	internal sealed partial class _ISiteSkinEvents_EventProvider
	{
		/// <summary>
		/// Single forwarder; add_OnSkinChange does the advising.
		/// </summary>
		event _ISiteSkinEvents_OnSkinChangeEventHandler _ISiteSkinEvents_Event.OnSkinChange { add { add_OnSkinChange(value); } remove { remove_OnSkinChange(value); } }

		~_ISiteSkinEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				// Skin sinks still advised are detached here, so OnSkinChange handlers stop being
				// reached through them once this runs.
				foreach (_ISiteSkinEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Inherited by the WindowList coclass interface, like the SiteSkin case above.
	/// </summary>
	[ComEventInterface(typeof(_IWindowListEvents), typeof(_IWindowListEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IWindowListEvents_Event
	{
		/// <summary>
		/// IWindowList2 holds the matching window methods, such as Activate, Minimize and Maximize.
		/// </summary>
		event _IWindowListEvents_OnInsertEventHandler OnInsert;
		event _IWindowListEvents_OnActivateEventHandler OnActivate;
		event _IWindowListEvents_OnRemoveEventHandler OnRemove;
		event _IWindowListEvents_OnRefreshEventHandler OnRefresh;
		event _IWindowListEvents_OnMinMaxEventHandler OnMinMax;
	}

	internal sealed partial class _IWindowListEvents_EventProvider
	{
		event _IWindowListEvents_OnInsertEventHandler _IWindowListEvents_Event.OnInsert { add { add_OnInsert(value); } remove { remove_OnInsert(value); } }
		event _IWindowListEvents_OnActivateEventHandler _IWindowListEvents_Event.OnActivate { add { add_OnActivate(value); } remove { remove_OnActivate(value); } }
		event _IWindowListEvents_OnRemoveEventHandler _IWindowListEvents_Event.OnRemove { add { add_OnRemove(value); } remove { remove_OnRemove(value); } }
		event _IWindowListEvents_OnRefreshEventHandler _IWindowListEvents_Event.OnRefresh { add { add_OnRefresh(value); } remove { remove_OnRefresh(value); } }
		event _IWindowListEvents_OnMinMaxEventHandler _IWindowListEvents_Event.OnMinMax { add { add_OnMinMax(value); } remove { remove_OnMinMax(value); } }

		/// <summary>
		/// Last of the identical cleanups; it unadvises window list sinks of type
		/// _IWindowListEvents_SinkHelper.
		/// </summary>
		~_IWindowListEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) return;
				foreach (_IWindowListEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// _ISmoothSlideEvents has no event provider in the files, so this carries no events.
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISmoothSlideEvents_Event
	{
	}
}
