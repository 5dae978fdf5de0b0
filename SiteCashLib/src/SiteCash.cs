namespace SiteCashLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of SiteCashClass: its default interface ISiteCash9 with the events of
    /// _ISiteCashEvents.
    /// </summary>
    [ComImport, Guid("D48BDD8F-E0B7-430C-89F0-B85A6F1EFFAC"), CoClass(typeof(SiteCashClass))]
    public interface SiteCash : ISiteCash9, _ISiteCashEvents_Event
    {
    }

    /// <summary>
    /// Adding a handler goes through _ISiteCashEvents_EventProvider, which advises a sink helper
    /// at the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(_ISiteCashEvents), typeof(_ISiteCashEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISiteCashEvents_Event
    {
        event _ISiteCashEvents_OnCreditStatusChangeEventHandler OnCreditStatusChange;
        event _ISiteCashEvents_OnDisplayTextChangeEventHandler OnDisplayTextChange;
        event _ISiteCashEvents_OnAccessStatusChangedEventHandler OnAccessStatusChanged;
        event _ISiteCashEvents_OnRunningOutOfCreditEventHandler OnRunningOutOfCredit;
        event _ISiteCashEvents_OnPullRequestCompletedEventHandler OnPullRequestCompleted;
        event _ISiteCashEvents_OnZoneCrossingEventHandler OnZoneCrossing;
        event _ISiteCashEvents_OnSessionBeginEventHandler OnSessionBegin;
        event _ISiteCashEvents_OnSessionEndEventHandler OnSessionEnd;
        event _ISiteCashEvents_OnBalanceChangeEventHandler OnBalanceChange;
        event _ISiteCashEvents_OnZoneBecameInvalidEventHandler OnZoneBecameInvalid;
        event _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler OnNewSessionSettingsAvailable;
        event _ISiteCashEvents_OnEscrowedEventHandler OnEscrowed;
        event _ISiteCashEvents_OnInpaymentEventHandler OnInpayment;
        event _ISiteCashEvents_OnInpaymentFailedEventHandler OnInpaymentFailed;
    }

    internal sealed partial class _ISiteCashEvents_EventProvider
    {
        /// <summary>
        /// The destructor, which Dispose runs too: unadvises every sink helper and releases the
        /// connection point.
        /// </summary>
        ~_ISiteCashEvents_EventProvider()
        {
            // Held for the whole teardown, so other code that locks this provider cannot change
            // the sink list or the connection point halfway through.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means teardown already ran, so a second run, from
                // Dispose and then the finalizer, does nothing.
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_ISiteCashEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Each helper's cookie is the one its Advise returned; unadvising every
                        // one stops the object from calling into sinks that are going away.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Cleared after release so nothing uses the released wrapper and the check
                    // above skips a later run.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
