/*
 * Second gateway event interface, holding a single card-reader blocking notice.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [
        ComImport, 
        Guid("113FBC31-3568-4D2E-84C4-85AF10DA3576"), 
        TypeLibType(0x1000), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _IGatewayEvents2
    {
        /// <summary>
        /// DispId 15003 follows on from the last _IGatewayEvents id, 15002.
        /// </summary>
        [DispId(15003), PreserveSig]
        void OnBlockCardReader([In] bool avb_Block);
    }

}
