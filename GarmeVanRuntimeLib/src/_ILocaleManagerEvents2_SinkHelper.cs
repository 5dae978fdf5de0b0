/*
 * Forwards keyboard layout change callbacks from the COM source to the delegate the provider
 * stored, passing the layout handle through unchanged. When no delegate is set, the call is
 * ignored.
 */
namespace GarmeVanRuntimeLib {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ILocaleManagerEvents2_SinkHelper : _ILocaleManagerEvents2 {
        
        public _ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler m_OnKeyboardLayoutChangeDelegate ;
        
        /// <summary>
        /// Set by the provider from Advise and used later for Unadvise.
        /// </summary>
        public int m_dwCookie ;
        
        public void OnKeyboardLayoutChange(int keyboardLayoutHandle) {
            if ((m_OnKeyboardLayoutChangeDelegate != null)) {
                m_OnKeyboardLayoutChangeDelegate(keyboardLayoutHandle);
            }
        }
        
        internal _ILocaleManagerEvents2_SinkHelper() {
            m_dwCookie = 0;
            m_OnKeyboardLayoutChangeDelegate = null;
        }
    }
}
