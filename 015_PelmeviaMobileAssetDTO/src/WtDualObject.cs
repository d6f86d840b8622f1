using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>A pair as the mobile filter API lists them (GetMobileFilterNames).</summary>
    [Serializable]
    public class WtDualObject
    {
    }
}
