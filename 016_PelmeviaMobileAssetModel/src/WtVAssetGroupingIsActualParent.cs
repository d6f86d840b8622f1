/*
 * Holds one row of an asset's grouping IDs and flags, placing the stored IsParent flag next to two
 * nullable parent flags, all as auto-properties. The class itself compares none of them.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVAssetGroupingIsActualParent : IPelmeviaEntity
    {

        public int AssetId { get; set; }

        public int AssetTransTrackbyIdAsContainerId { get; set; }

        public int? AssetIdAsTrackbyQtyGroupId { get; set; }

        public bool? IsConsistentAssetParentFlag { get; set; }

        public bool IsParent { get; set; }

        public bool? IsActuallyAParentCalculatedFlag { get; set; }

        public long VAgTbHasChildrenEntityRowNumber { get; set; }

        public bool IsSealed { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

    }

}
