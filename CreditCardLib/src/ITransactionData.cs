using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Amount, card and transaction id of one transaction; the plug-in's k_Data implements it.
	/// </summary>
	public interface ITransactionData
	{
		decimal Amount { [return: MarshalAs(UnmanagedType.Currency)] get; }

		object CreditCard { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		int TransactionID { get; }
	}
}
