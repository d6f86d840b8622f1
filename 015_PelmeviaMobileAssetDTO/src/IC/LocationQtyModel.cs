using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>An item's quantity at one location.</summary>
    [Serializable]
    public class LocationQtyModel
    {
    }
}
