/*
 * COM-registered enumeration of how a transaction's card data is taken.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [Guid("6F93DE42-AC57-4E55-9F2E-A39F7F8C2543")]
    public enum e_CreditCardTransactionMode
    {
        /// <summary>
        /// Members take implicit values: e_Manual 0, e_Magnetic 1, e_EMV 2.
        /// </summary>
        e_Manual,
        e_Magnetic,
        e_EMV
    }
}
