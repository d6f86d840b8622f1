/*
 * Carries the state of an asset group widget: the selected group, its transact-as-whole and
 * audit-as-whole flags, the base asset and a flat list of hierarchy rows. Each
 * AssetGroupHierarchyModel row describes one asset or group, with its container, tag and top-level
 * location id.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class AssetGroupWidgetModel
    {
        public String GridUniqueID { get; set; }
        /// <summary>
        /// SelectedGroupID is nullable, so having no selected group is null rather than 0.
        /// </summary>
        public int? SelectedGroupID { get; set; }
        public string SelectedGroupDescription { get; set; }
        public bool SelectedTransactAsWhole { get; set; }
        public bool SelectedAuditAsWhole { get; set; }
        public int BaseAssetID { get; set; }
        public bool ShowGroupSelection { get; set; }
        public String ReplaceUniqueID { get; set; }
        public Boolean IncludeNoSubItemsOption { get; set; }
        /// <summary>
        /// Hierarchy starts as an empty list, so readers can loop over it without a null check
        /// unless a caller assigns null.
        /// </summary>
        public List<AssetGroupHierarchyModel> Hierarchy { get; set; } = new List<AssetGroupHierarchyModel>();
    }

    [Serializable]
    public class AssetGroupHierarchyModel
    {
        /// <summary>
        /// A row carries its own Disabled and Default flags next to the grouping flags, so each
        /// entry can differ.
        /// </summary>
        public Boolean Disabled { get; set; }
        public Boolean Default { get; set; }
        public Boolean IsGroup{ get; set; }
        public Int32 AssetId{ get; set; }
        public String AssetTag{ get; set; }
        public String Description{ get; set; }
        public Boolean TransactAsWhole{ get; set; }
        public Boolean AuditAsWhole{ get; set; }
        public Boolean Sealed{ get; set; }
        public Int32 ContainerId{ get; set; }
        public String ContainerTag{ get; set; }
        public Int32 TopLevelLocationId{ get; set; }
    }
}
