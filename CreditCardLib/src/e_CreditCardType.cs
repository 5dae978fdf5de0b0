/*
 * COM-registered enumeration of card types, with a catch-all value below zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [Guid("98AD45AF-03AA-46F5-96FE-AC45C1C55083")]
    public enum e_CreditCardType
    {
        e_AllOtherCards = -1,
        /// <summary>
        /// The implicit values count up from 0 after the explicit -1: e_Visa is 1 and e_GiftCard
        /// ends at 10.
        /// </summary>
        e_UnknownCard,
        e_Visa,
        e_MasterCard,
        e_AmericanExpress,
        e_DinersClub,
        e_Discover,
        e_JCB,
        e_Solo,
        e_Delta,
        e_DanCard,
        e_GiftCard
    }
}
