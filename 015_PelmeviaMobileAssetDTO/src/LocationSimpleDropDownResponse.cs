using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>One entry of a location drop-down (purchase-order receiving by site).</summary>
    [Serializable]
    public class LocationSimpleDropDownResponse
    {
    }
}
