using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>An item's settings at one location.</summary>
    [Serializable]
    public class ItemLocationSettings
    {
    }

    /// <summary>An item's settings at one site.</summary>
    [Serializable]
    public class ItemSiteSettings
    {
    }
}
