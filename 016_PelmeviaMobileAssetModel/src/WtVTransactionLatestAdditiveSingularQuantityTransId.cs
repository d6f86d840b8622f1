/*
 * Holds an asset and trackby pair with a nullable transaction count and transaction id. It has no
 * key or application-id logic.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionLatestAdditiveSingularQuantityTransId : IPelmeviaEntity
    {
        #region Model
        public int AssetId { get; set; }
        public int TrackbyId { get; set; }
        public long? TransactionCount { get; set; }
        public int? AssetTransactionId { get; set; }
        #endregion
    }
}
