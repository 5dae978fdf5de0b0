/*
 * Declares the late-bound card operations: a card-info object from CreateCardInfo is passed back
 * to debit, validate, top up or query the balance, and results come through the NotifyOn
 * callbacks. The DispIds fix the ids IDispatch callers use, so renumbering breaks them.
 */
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// The card device as the plug-in holds it (mk_CreditCard); it casts it on to ICreditCard3 or
	/// _IGatewayEvents.
	/// </summary>
	public interface ICreditCard
	{
	}

	/// <summary>
	/// Base of ICreditCard3, with the members that ICreditCard3 redeclares for it.
	/// </summary>
	public interface ICreditCard2 : ICreditCard
	{
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(50)]
		object CreateCardInfo();

		/// <summary>
		/// Amount marshals as an OLE CURRENCY, a 64-bit integer scaled by 10,000, so it is held to
		/// four decimal places.
		/// </summary>
		[DispId(51)]
		int DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal Amount);

		[DispId(52)]
		int ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(53)]
		string CreateReceiptText([In][MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [In][MarshalAs(UnmanagedType.BStr)] string EmailAddr);

		[DispId(61)]
		int FillUpCardBegin([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount);

		[DispId(62)]
		int FillUpCardEnd([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[DispId(63)]
		int GetCardBalance([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		/// <summary>
		/// hResult marshals as an HRESULT rather than a plain long; lTransID ties the report to its
		/// transaction.
		/// </summary>
		[DispId(65)]
		void NotifyOnTransactionComplete([In] int lTransID, [In][MarshalAs(UnmanagedType.IDispatch)] object pCreditCardInfo, [In][MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In][MarshalAs(UnmanagedType.Error)] int hResult);

		/// <summary>
		/// lCur of lMax gives progress; for example 3 of 4 is 75%.
		/// </summary>
		[DispId(66)]
		void NotifyOnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In][MarshalAs(UnmanagedType.BStr)] string sStatusTxt);

		[DispId(67)]
		void NotifyOnOutpayment([In][MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
	}
}
