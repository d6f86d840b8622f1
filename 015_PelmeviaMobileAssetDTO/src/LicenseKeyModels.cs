using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>Query of the licenses API for a key (GetKey, GetTokenLoginKey).</summary>
    [Serializable]
    public class LicenseKeyQueryModel
    {
    }

    /// <summary>Answer of the licenses API to a <see cref="LicenseKeyQueryModel"/>.</summary>
    [Serializable]
    public class LicenseKeyResponseModel
    {
    }
}
