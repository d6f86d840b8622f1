using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Base of the flat (one row per track-by value set) quantity results.
    /// </summary>
    [Serializable]
    public class TrackbyQuantityValueFlatDataModel
    {
    }
}
