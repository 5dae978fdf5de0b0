/*
 * Routes each callback of the _ISiteCashEvents interface to a delegate stored in a matching public
 * field of the sink. Each interface method reads its own field. If a delegate has been stored
 * there, the method calls it with the same arguments and returns. If the field is null, the
 * callback does nothing. The constructor starts every delegate field at null and the cookie at
 * zero, so no callback reaches a handler until outside code assigns one, and nothing in this class
 * assigns the fields after construction.
 */
namespace SiteCashLib {
    
    
    /// <summary>
    /// Sink helper is a helper object that provides easy connection to COM connectable objects.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISiteCashEvents_SinkHelper : _ISiteCashEvents {
        
        /// <summary>
        /// These handler fields are plain public delegate fields, not events. Assigning with =
        /// replaces whatever handler was stored, while += combines handlers into a multicast
        /// delegate that calls each one in the order added. Setting a field back to null silences
        /// that one callback while the sink itself keeps receiving calls.
        /// </summary>
        public _ISiteCashEvents_OnCreditStatusChangeEventHandler m_OnCreditStatusChangeDelegate;
        
        public _ISiteCashEvents_OnDisplayTextChangeEventHandler m_OnDisplayTextChangeDelegate;
        
        public _ISiteCashEvents_OnAccessStatusChangedEventHandler m_OnAccessStatusChangedDelegate;
        
        public _ISiteCashEvents_OnRunningOutOfCreditEventHandler m_OnRunningOutOfCreditDelegate;
        
        public _ISiteCashEvents_OnPullRequestCompletedEventHandler m_OnPullRequestCompletedDelegate;
        
        public _ISiteCashEvents_OnZoneCrossingEventHandler m_OnZoneCrossingDelegate;
        
        public _ISiteCashEvents_OnSessionBeginEventHandler m_OnSessionBeginDelegate;
        
        public _ISiteCashEvents_OnSessionEndEventHandler m_OnSessionEndDelegate;
        
        public _ISiteCashEvents_OnBalanceChangeEventHandler m_OnBalanceChangeDelegate;
        
        public _ISiteCashEvents_OnZoneBecameInvalidEventHandler m_OnZoneBecameInvalidDelegate;
        
        public _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler m_OnNewSessionSettingsAvailableDelegate;
        
        public _ISiteCashEvents_OnEscrowedEventHandler m_OnEscrowedDelegate;
        
        public _ISiteCashEvents_OnInpaymentEventHandler m_OnInpaymentDelegate;
        
        public _ISiteCashEvents_OnInpaymentFailedEventHandler m_OnInpaymentFailedDelegate;
        
        /// <summary>
        /// This integer starts at zero, and no code in this class reads or changes it afterwards,
        /// so it holds whatever value outside code stores.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Parameterless callbacks like this one carry no data, so a handler learns only that the
        /// event occurred. Any exception the handler throws is not caught here and propagates to
        /// whoever invoked this interface method.
        /// </summary>
        public void OnCreditStatusChange() {
            if ((this.m_OnCreditStatusChangeDelegate != null)) {
                this.m_OnCreditStatusChangeDelegate();
                return;
            }
        }
        
        public void OnDisplayTextChange() {
            if ((this.m_OnDisplayTextChangeDelegate != null)) {
                this.m_OnDisplayTextChangeDelegate();
                return;
            }
        }
        
        public void OnAccessStatusChanged() {
            if ((this.m_OnAccessStatusChangedDelegate != null)) {
                this.m_OnAccessStatusChangedDelegate();
                return;
            }
        }
        
        public void OnRunningOutOfCredit() {
            if ((this.m_OnRunningOutOfCreditDelegate != null)) {
                this.m_OnRunningOutOfCreditDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The parameters transId and ab_Success are passed through to the handler unchanged and
        /// are not inspected here.
        /// </summary>
        public void OnPullRequestCompleted(int transId, bool ab_Success) {
            // When no handler is assigned, this method drops the completion notice for transId and
            // its success flag without storing them, so a handler attached later never sees it.
            if ((this.m_OnPullRequestCompletedDelegate != null)) {
                this.m_OnPullRequestCompletedDelegate(transId, ab_Success);
                return;
            }
        }
        
        public void OnZoneCrossing() {
            if ((this.m_OnZoneCrossingDelegate != null)) {
                this.m_OnZoneCrossingDelegate();
                return;
            }
        }
        
        public void OnSessionBegin() {
            if ((this.m_OnSessionBeginDelegate != null)) {
                this.m_OnSessionBeginDelegate();
                return;
            }
        }
        
        public void OnSessionEnd() {
            if ((this.m_OnSessionEndDelegate != null)) {
                this.m_OnSessionEndDelegate();
                return;
            }
        }
        
        public void OnBalanceChange() {
            if ((this.m_OnBalanceChangeDelegate != null)) {
                this.m_OnBalanceChangeDelegate();
                return;
            }
        }
        
        public void OnZoneBecameInvalid() {
            if ((this.m_OnZoneBecameInvalidDelegate != null)) {
                this.m_OnZoneBecameInvalidDelegate();
                return;
            }
        }
        
        public void OnNewSessionSettingsAvailable() {
            if ((this.m_OnNewSessionSettingsAvailableDelegate != null)) {
                this.m_OnNewSessionSettingsAvailableDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The device object and amount go to the handler exactly as received. The decimal is
        /// passed by value, so a handler that changes its own parameter does not affect the caller.
        /// The object is passed as a reference, so the handler and caller share the same instance.
        /// </summary>
        public void OnEscrowed(object ak_DevInfoAdapter_, decimal acy_Amount) {
            if ((this.m_OnEscrowedDelegate != null)) {
                this.m_OnEscrowedDelegate(ak_DevInfoAdapter_, acy_Amount);
                return;
            }
        }
        
        public void OnInpayment(object ak_DevInfoAdapter_, decimal acy_Amount) {
            if ((this.m_OnInpaymentDelegate != null)) {
                this.m_OnInpaymentDelegate(ak_DevInfoAdapter_, acy_Amount);
                return;
            }
        }
        
        /// <summary>
        /// Unlike OnEscrowed and OnInpayment, this callback carries no amount, only the device
        /// object, so a handler cannot tell from the arguments how much failed.
        /// </summary>
        public void OnInpaymentFailed(object ak_DevInfoAdapter_) {
            if ((this.m_OnInpaymentFailedDelegate != null)) {
                this.m_OnInpaymentFailedDelegate(ak_DevInfoAdapter_);
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// explicit null and zero assignments match the defaults the runtime already gives fields,
        /// which means a newly built sink forwards nothing until its fields are set.
        /// </summary>
        internal _ISiteCashEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCreditStatusChangeDelegate = null;
            this.m_OnDisplayTextChangeDelegate = null;
            this.m_OnAccessStatusChangedDelegate = null;
            this.m_OnRunningOutOfCreditDelegate = null;
            this.m_OnPullRequestCompletedDelegate = null;
            this.m_OnZoneCrossingDelegate = null;
            this.m_OnSessionBeginDelegate = null;
            this.m_OnSessionEndDelegate = null;
            this.m_OnBalanceChangeDelegate = null;
            this.m_OnZoneBecameInvalidDelegate = null;
            this.m_OnNewSessionSettingsAvailableDelegate = null;
            this.m_OnEscrowedDelegate = null;
            this.m_OnInpaymentDelegate = null;
            this.m_OnInpaymentFailedDelegate = null;
        }
    }
}
