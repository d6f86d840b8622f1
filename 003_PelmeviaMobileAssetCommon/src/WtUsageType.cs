/*
 * Flags for usage kinds; All and Normal both equal 15, every bit set.
 */
using System;

namespace Pelmevia.MobileAsset.Common
{
    [Flags]
    public enum WtUsageType
    {
        General = 1,
        Pick = 2,
        Receive = 4,
        Repair = 8,
        All = 15,
        Normal = 15
    }
}
