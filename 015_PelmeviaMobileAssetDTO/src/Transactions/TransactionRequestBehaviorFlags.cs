/*
 * Combinable request flags: powers of two from 2 can be ORed together, Default is 0, and no member
 * uses 1.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Flags]
    public enum TransactionRequestBehaviorFlags
    {
        Default,
        AllowForNegativeQuantities = 2,
        AutoCheckInDuringDispose = 4,
        IgnoreCheckoutsWhenCalculatingEffectiveAvailableQty = 8,
        AllowAddQtyToAssemblies = 16
    }
}
