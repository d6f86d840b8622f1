/*
 * Holds a flat set of values whose only logic is the LastAuditDate setter, which keeps null and
 * stores other values as Utc.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemInventoryForMobileResult
    {
        public int ItemId { get; set; }
        public int LocationId { get; set; }
        public int TrackbyId { get; set; }
        public int ContainerTrackbyId { get; set; }
        public Nullable<decimal> TotalQty { get; set; }
        public Nullable<decimal> CheckoutQty { get; set; }
        private System.Nullable<System.DateTime> _fldLastAuditDate;
        /// <summary>
        /// An Unspecified time keeps its clock value and gains Utc; a Local time is shifted, so
        /// 12:00 Local at UTC+3 becomes 09:00 Utc.
        /// </summary>
        public System.Nullable<System.DateTime> LastAuditDate { get { return _fldLastAuditDate; } set { _fldLastAuditDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
    }
}
