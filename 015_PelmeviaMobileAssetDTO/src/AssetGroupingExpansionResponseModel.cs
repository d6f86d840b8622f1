/*
 * Defines the result of expanding an asset grouping. The response echoes the request, says whether
 * more data exists, and holds the parent group with its internal ids. It also holds two lists of
 * AssetGroupingInventoryQtyModel rows, one for nested containers and one for assets. Each row
 * carries the ids, quantities, grouping flags, type, owner, last audit count and purchase fields
 * of one asset or container.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class AssetGroupingInventoryQtyModel
    {
        public Boolean IsImmediateChild { get; set; }
        public Int32 AtlkPrimaryKeyId { get; set; }
        public Int32 AssetId { get; set; }
        public Int32 TrackbyId { get; set; }
        public Int32 ContainerId { get; set; }
        /// <summary>
        /// Quantities are decimals, so fractional amounts pass through unchanged.
        /// </summary>
        public Decimal CurrentQty { get; set; }
        public Decimal CheckoutQty { get; set; }
        public String AssetTag { get; set; }
        public String AssetModel { get; set; }
        public Int32 CheckoutDuration { get; set; }
        public Int32 AssetLeadTime { get; set; }
        public Decimal AssetDefaultCost { get; set; }
        public Boolean IsGroup { get; set; }
        public Boolean IsParent { get; set; }
        public Boolean IsSealed { get; set; }
        public Boolean TransactAsWhole { get; set; }
        public Boolean AuditAsWhole { get; set; }
        public Int32 AssetTypeId { get; set; }
        public Int32 TopLevelContainerLocationId { get; set; }
        /// <summary>
        /// These three ids are nullable, so an unset manufacturer, condition or owner is null,
        /// while the other ids read 0.
        /// </summary>
        public Int32? ManufacturerId { get; set; }
        public Int32? ConditionId { get; set; }
        public Int32? AssetOwnerEmployeeId { get; set; }
        public Int32 AssetClassId { get; set; }
        public String AssetTypeDescription { get; set; }
        public String AssetTypeNumber { get; set; }
        /// <summary>
        /// This private auto-property backs DepartmentId. Because it is private, it is reached only
        /// through DepartmentId.
        /// </summary>
        private Int32 _fldAssetBelongsToDeptId {get;set;}
        public Int32 DepartmentId{get{return _fldAssetBelongsToDeptId;} set{_fldAssetBelongsToDeptId = value;}}
        /// <summary>
        /// The four last-audit fields are nullable, so a row without an audit count can leave them
        /// all null.
        /// </summary>
        public Int32? LastAuditCountTransId { get; set; }
        public DateTime? LastAuditCountTransDate { get; set; }
        public Decimal? LastAuditCountTransQty { get; set; }
        public Decimal? LastAuditCountQtyExpectedInSystem { get; set; }
        public String ResponsiblePartyName { get; set; }
        public String ResponsiblePartyNumber { get; set; }
        public String AssetOwnerNumber { get; set; }
        public String AssetOwnerEmail { get; set; }
        public String AssetOwnerFirstName { get; set; }
        public String AssetOwnerLastName { get; set; }
        public String AssetSerialNumber { get; set; }
        public String AssetDescription { get; set; }
        public Decimal? AssetPdCost { get; set; }
        public String AssetPdPoNumber { get; set; }
        public DateTime? AssetPdPurchaseDate { get; set; }
    }

    [Serializable]
    public class AssetGroupingExpansionResponseModel
    {
        /// <summary>
        /// Echoes the request, so a caller can match this result to the identifiers and PageNumber
        /// it asked for.
        /// </summary>
        public AssetGroupingExpansionRequestModel OriginalRequestModel { get; set; }
        /// <summary>
        /// HasMoreData is set by whoever builds the response, and nothing in this class computes
        /// it.
        /// </summary>
        public Boolean HasMoreData { get; set; }
        /// <summary>
        /// The parent uses the subclass that carries internal ids, not the base
        /// AssetGroupingResponseModel.
        /// </summary>
        public AssetGroupingResponseModelWithInternalIds ParentGroup { get; set; }
        /// <summary>
        /// Nested containers and plain assets share one row type but come in separate lists.
        /// Neither list is created here, so either may be null.
        /// </summary>
        public List<AssetGroupingInventoryQtyModel> ChildrenNestedContainers { get; set; }
        public List<AssetGroupingInventoryQtyModel> ChildrenAssets { get; set; }
    }
}
