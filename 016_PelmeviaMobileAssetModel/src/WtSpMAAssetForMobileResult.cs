/*
 * Holds one asset's descriptive, classification and ownership values, along with group, parent and
 * sealed flags. AssetCreatedDate is the only property with logic: its setter normalizes the value
 * to UTC. Every other property stores exactly what it is given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAAssetForMobileResult
    {
        #region FIELDS
        /// <summary>
        /// Written only by the AssetCreatedDate setter, so it holds null or a Utc-kind value.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;
        #endregion FIELDS

        #region PROPERTIES
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string SerialNumber { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public System.Nullable<int> AssetClassId { get; set; }
        public int ManufacturerId { get; set; }
        public string Model { get; set; }
        public System.Nullable<int> CheckoutDuration { get; set; }
        public System.Nullable<int> LeadTime { get; set; }
        public int ConditionId { get; set; }
        public int SyncStatus { get; set; }
        public int AuditInd { get; set; }
        public System.Nullable<int> DepartmentId { get; set; }
        public System.Nullable<decimal> DefaultCost { get; set; }
        public int AssetOwnerEmployeeId { get; set; }
        public bool IsGroup { get; set; }
        public bool IsParent { get; set; }
        public bool IsSealed { get; set; }
        public bool TransactAsWhole { get; set; }
        public bool AuditAsWhole { get; set; }
        /// <summary>
        /// Null stays null, and an Unspecified time is labelled Utc unchanged. A Local time is
        /// shifted: 09:00 Local at UTC-5 is stored as 14:00 Utc.
        /// </summary>
        public System.Nullable<DateTime> AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            set { _fldAssetCreatedDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
		#endregion PROPERTIES
	}
}
