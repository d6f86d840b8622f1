using System;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// These are bit flags, so one value can stand for several applications. For example,
    /// MobileAsset | PelmeviaTime is 5.
    /// </summary>
    [Flags]
    public enum WtApplicationId : int
    {
        None = 0,  //0x00,
        MobileAsset = 1,//0x001,
        InventoryControl = 2,//0x002,
        PelmeviaTime = 4,//0x004,
        PackageTracker = 8, //0x008
        /// <summary>
        /// ReservedMaxValue, 32768, is bit 15, the upper bound for application bits.
        /// </summary>
        ReservedMaxValue = 32768
    }
}
