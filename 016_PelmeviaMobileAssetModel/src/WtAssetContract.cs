/*
 * Pairs one asset with one contract by their two integer keys and adds a record status. It has
 * navigations to both sides, but it has no Id alias and no logic.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtAssetContract : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int ContractId { get; set; }
        public short AssetContractRecordStatus { get; set; }
    
        public virtual WtAsset Asset { get; set; }
        public virtual WtContract Contract { get; set; }
    }
}
