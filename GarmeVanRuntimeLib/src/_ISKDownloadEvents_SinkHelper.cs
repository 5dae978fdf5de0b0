/*
 * Relays the three parameterless callbacks from the COM download event source to the delegates set
 * by the provider. Each instance starts with all three delegates null and receives one delegate
 * plus the Advise cookie from the provider. A callback whose delegate is null does nothing.
 */
namespace GarmeVanRuntimeLib {
    /// <summary>
    /// Only the event interface is exposed to COM, and the type is hidden in type libraries.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISKDownloadEvents_SinkHelper : _ISKDownloadEvents {
        
        public _ISKDownloadEvents_OnProgressEventHandler m_OnProgressDelegate ;
        
        public _ISKDownloadEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate ;
        
        public _ISKDownloadEvents_OnViewerOpenedEventHandler m_OnViewerOpenedDelegate ;
        
        public int m_dwCookie ;
        
        public void OnProgress() {
            if ((m_OnProgressDelegate != null)) {
                m_OnProgressDelegate();
            }
        }
        
        public void OnStatusChanged() {
            if ((m_OnStatusChangedDelegate != null)) {
                m_OnStatusChangedDelegate();
            }
        }
        
        public void OnViewerOpened() {
            if ((m_OnViewerOpenedDelegate != null)) {
                m_OnViewerOpenedDelegate();
            }
        }
        
        internal _ISKDownloadEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnStatusChangedDelegate = null;
            m_OnViewerOpenedDelegate = null;
        }
    }
}
