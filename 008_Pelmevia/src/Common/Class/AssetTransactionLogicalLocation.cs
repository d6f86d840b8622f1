namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Where an asset transaction takes place: the asset, its site and location, and the track-by and
    /// container inside it. AssetTransactionCompositeKey keeps these in its key objects instead.
    /// </summary>
    public class AssetTransactionLogicalLocation
    {
        private int _assetId;

        public virtual int GetAssetId() { return _assetId; }
        public virtual AssetTransactionLogicalLocation SetAssetId(int id) { _assetId = id; return this; }

        public virtual int SiteId { get; set; }
        public virtual int LocationId { get; set; }
        public virtual int TrackbyId { get; set; }
        public virtual int ContainerId { get; set; }
    }
}
