using System;

namespace SiteCashPlugin {

	/// <summary>
	/// One debit as DebitCard received it: the card, the amount and the host's transaction id.
	/// </summary>
	internal class k_Transaction {
		public CreditCardLib.ICreditCardInfo mk_CardInfo;
		public decimal mk_cyAmount;
		public int mi_TransID;

		public k_Transaction(CreditCardLib.ICreditCardInfo ak_CardInfo, decimal ak_cyAmount, int ai_TransID)
		{
			mk_CardInfo = ak_CardInfo;
			mk_cyAmount = ak_cyAmount;
			mi_TransID = ai_TransID;
		}

		/// <summary>
		/// The transaction id as the Web2Pay service receives it.
		/// </summary>
		public string GetId()
		{
			return mi_TransID.ToString();
		}
	}
}
