/*
 * Declares the dispatch interface through which a card component reports swipes, transaction start
 * and end, and progress. It also declares one delegate per event with a matching signature. A sink
 * receives each call by its DispId, so the numbers 10000 to 10003 must stay in step with the
 * source.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [
        ComImport, 
        Guid("067B866F-6707-44AE-83E1-D85F5DBA9D41"), 
        TypeLibType(0x1000), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _ICreditCardEvents
    {
        /// <summary>
        /// PreserveSig keeps the bool as the method's real return value, so the handler's answer
        /// goes back to the caller.
        /// </summary>
        [PreserveSig, DispId(10000)]
        bool OnCardSwiped([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [PreserveSig, DispId(10001)]
        void OnTransactionBegin([In] int TransID, [In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal Amount);
        /// <summary>
        /// Result is marshalled as a COM error code (SCODE), so a failure arrives as an HRESULT int
        /// rather than as an exception.
        /// </summary>
        [PreserveSig, DispId(10002)]
        void OnTransactionComplete([In] int TransID, [In, MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In, MarshalAs(UnmanagedType.Error)] int Result);
        /// <summary>
        /// lCur and lMax give progress as a pair. For example, 3 and 10 mean step three of ten.
        /// </summary>
        [PreserveSig, DispId(10003)]
        void OnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM can see; they are only for .NET
    /// event wiring.
    /// </summary>
    [ComVisible(false)]
    public delegate bool _ICreditCardEvents_OnCardSwipedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

    [ComVisible(false)]
    public delegate void _ICreditCardEvents_OnProgressChangeEventHandler([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);

    [ComVisible(false)]
    public delegate void _ICreditCardEvents_OnTransactionBeginEventHandler([In] int TransID, [In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal Amount);

    [ComVisible(false)]
    public delegate void _ICreditCardEvents_OnTransactionCompleteEventHandler([In] int TransID, [In, MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In, MarshalAs(UnmanagedType.Error)] int Result);

}
