/*
 * Receives calls from the COM event source and forwards them to .NET delegates. The provider
 * stores one delegate and the Advise cookie in each instance. Each callback passes its arguments
 * unchanged to its delegate and does nothing when that delegate is null.
 */
namespace GarmeVanRuntimeLib {
    /// <summary>
    /// ClassInterfaceType.None exposes only the event interface to COM, and FHidden hides the type
    /// in type libraries.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IEmailJobEvents_SinkHelper : _IEmailJobEvents {
        
        public _IEmailJobEvents_OnProgressChangeEventHandler m_OnProgressChangeDelegate ;
        
        public _IEmailJobEvents_OnStatusTextChangeEventHandler m_OnStatusTextChangeDelegate ;
        
        public _IEmailJobEvents_OnSendCompleteEventHandler m_OnSendCompleteDelegate ;
        
        /// <summary>
        /// This is the cookie from Advise, which the provider passes to Unadvise to end this
        /// helper's registration.
        /// </summary>
        public int m_dwCookie ;
        
        public void OnProgressChange(int cur, int max) {
            if ((m_OnProgressChangeDelegate != null)) {
                m_OnProgressChangeDelegate(cur, max);
            }
        }
        
        public void OnStatusTextChange(string msg) {
            if ((m_OnStatusTextChangeDelegate != null)) {
                m_OnStatusTextChangeDelegate(msg);
            }
        }
        
        public void OnSendComplete(int status, string serverResponse) {
            if ((m_OnSendCompleteDelegate != null)) {
                m_OnSendCompleteDelegate(status, serverResponse);
            }
        }
        
        internal _IEmailJobEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnProgressChangeDelegate = null;
            m_OnStatusTextChangeDelegate = null;
            m_OnSendCompleteDelegate = null;
        }
    }
}
