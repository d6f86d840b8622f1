/*
 * Holds one asset-transaction checkout row: transaction and reservation ids, quantities, an
 * optional due date, customer, employee, supplier and department ids, location and container keys,
 * and a row-version byte array. Only DueDate has logic: its setter keeps null, relabels
 * Unspecified values as Utc and converts others with ToUniversalTime. Non-nullable ids such as
 * LocationId and AtlkContainerId read 0 until assigned, while the nullable party ids stay null.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetTransactionCheckout : IPelmeviaEntity
    {
        public Int32 AssetTransactionId { get; set; }

        public Int32 TransResTransactionCode { get; set; }

        public Int32? ResponsiblePartyId { get; set; }

        public decimal TransResQty { get; set; }

        public DateTime? DueDate
        {
            get { return _fldDueDate; }
            set { _fldDueDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldDueDate;


        public Decimal AssetTransCheckoutQtyCurrentQty { get; set; }

        public Int32? CustomerId { get; set; }

        public Int32? EmployeeId { get; set; }

        public Int32? SupplierId { get; set; }

        public String GuardianType { get; set; }

        public Int32 ReservationLocationKeyId { get; set; }

        public Int32 AssetTransactionLocationKeyId { get; set; }

        public Int32 AssetId { get; set; }

        public Int32 AtlkContainerId { get; set; }

        public Int32 AtlkTrackbyId { get; set; }

        public Int32 LocationId { get; set; }

        public Int32? AtlkContainerLocationId { get; set; }

        public Int32? DepartmentId { get; set; }

        public Byte[] TransResRowVersion { get; set; }

        public Int32 ReservationRowNumber { get; set; }
    }


}
