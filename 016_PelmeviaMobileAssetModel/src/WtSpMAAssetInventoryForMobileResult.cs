/*
 * Holds one asset's inventory position: location, container, track-by and department ids, plus
 * total and checked-out quantities. LastAuditDate is the only property with logic, and it is
 * normalized to UTC on set.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAAssetInventoryForMobileResult
	{
        #region FIELDS
		/// <summary>
		/// Set only through LastAuditDate, so it holds null or a Utc-kind value.
		/// </summary>
		private System.Nullable<System.DateTime> _fldLastAuditDate;
        #endregion FIELDS

        #region PROPERTIES

        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public int ContainerId { get; set; }

        public System.Nullable<int> ContainerLocationId { get; set; }

        public int TrackbyId { get; set; }

		public System.Nullable<int> DepartmentId { get; set; }

		public System.Nullable<decimal> TotalQty { get; set; }

        public System.Nullable<decimal> CheckoutQty { get; set; }

        /// <summary>
        /// Null is kept. Unspecified is relabelled Utc without a shift, and Local is converted to
        /// UTC.
        /// </summary>
        public System.Nullable<DateTime> LastAuditDate { 
            get { return _fldLastAuditDate; }
            set { _fldLastAuditDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public System.Nullable<short> SyncStatus { get; set; }

        #endregion PROPERTIES

    }
}
