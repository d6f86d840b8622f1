using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Base of the asset-type DTOs.
    /// </summary>
    [Serializable]
    public class AssetTypeInfo
    {
        public virtual string AssetTag { get; set; }
    }
}
