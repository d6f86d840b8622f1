/*
 * Interface that requires implementing types to expose a settable integer AssetId.
 */
namespace Pelmevia.MobileAsset.Model
{
    public interface IWtAssetTransactionCompositeIdentity
    {
        #region Used Properties

        int AssetId { get; set; }

        #endregion
    }
}
