/*
 * Describes one result row of an audit grid query. Because it derives from the grid request base,
 * each row carries the same asset, location, site and trackby fields that serve as filters, along
 * with names, quantities and the last count and reconcile data. Asset type, class, manufacturer
 * and department details sit in a nested object that stays null unless it is assigned.
 */
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [MobileApi]
    [Serializable()]
    public class AuditQueryServerResponse : AuditQueryServerGridRequestBase
    {
        /// <summary>
        /// The manufacturer name for this asset or item
        /// </summary>
        public string ManufacturerName { get; set; }

        public string AuditWindowName { get; set; }

        public string Funding { get; set; }

        public bool ItemHasTrackBy { get; set; }

        public decimal CurrentCheckedOutQuantity { get; set; }

        public decimal TotalQuantity { get; set; }

        public DateTime? LastAuditCountDate { get; set; }

        public DateTime? LastAuditReconcileDate { get; set; }

        /// <summary>
        /// These nullable last-audit values stay null when they are not assigned, which keeps them
        /// distinct from a real zero quantity.
        /// </summary>
        public decimal? LastAuditCountQuantity { get; set; }

        public decimal? ExpectedQuantity { get; set; }

        public decimal? LastAuditReconcileQuantity { get; set; }

        public decimal? LastAuditCountDiscrepancy { get; set; }

        public MobileAssetCompatibility MobileAssetInfo { get; set; }

        /// <summary>
        /// These nullable flags have three states, so null can be told apart from false.
        /// </summary>
        public bool? IsGroup { get; set; }

        public bool? IsParent { get; set; }

        public bool? AuditAsWhole { get; set; }

        public bool? TransactAsWhole { get; set; }

        public class MobileAssetCompatibility
        {
            public int? AssetTypeId { get; set; }
            public int? AssetClassId { get; set; }
            public string AssetTypeNumber { get; set; }
            public string AssetTypeDescription { get; set; }
            public string AssetSerialNumber { get; set; }
            public string AssetModel { get; set; }
            public int ManufacturerId { get; set; }
            public string ManufacturerName { get; set; }
            public int DepartmentId { get; set; }
            public string DepartmentCode { get; set; }
        }
    }

}
