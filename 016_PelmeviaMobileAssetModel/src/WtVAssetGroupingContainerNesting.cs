/*
 * Holds one row describing an item's place in a container nesting. It carries a level number,
 * parent, sealed, whole-transaction and whole-audit flags, seven container ID slots, top-level,
 * anchored and immediate IDs, a quantity and a row-version byte array. All members are
 * auto-properties with no logic or shared state.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetGroupingContainerNesting : IPelmeviaEntity
    {
        public int Level { get; set; }

        public int? MaxLevelsSupported { get; set; }

        public string AssetTag { get; set; }

        public bool IsParent { get; set; }

        public bool IsSealed { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

        public bool? TransactAsWholeFromAbove { get; set; }

        public bool? AuditAsWholeFromAbove { get; set; }

        public int? TopLevelLocationId { get; set; }

        public string AtlkPkIdHierarchy { get; set; }

        /// <summary>
        /// Only ContainerId1 is non-nullable, and slots 2 to 7 may be null. The class does not tie
        /// how many slots are filled to Level or MaxLevelsSupported.
        /// </summary>
        public int? ContainerId7 { get; set; }

        public int? ContainerId6 { get; set; }

        public int? ContainerId5 { get; set; }

        public int? ContainerId4 { get; set; }

        public int? ContainerId3 { get; set; }

        public int? ContainerId2 { get; set; }

        public int ContainerId1 { get; set; }

        public int AnchoredTopLevelContainerId { get; set; }

        public int AssetTransactionLocationKeyId { get; set; }

        public int AssetIdAsGroupId { get; set; }

        public int TrackbyIdAsContainerId { get; set; }

        public int ImmediateLocationId { get; set; }

        public int ImmediateContainerId { get; set; }

        public decimal? AtlkCurrentQty { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public byte[] ContainerRowVersion { get; set; }

        public short ContainerApplicationId { get; set; }

    }

}
