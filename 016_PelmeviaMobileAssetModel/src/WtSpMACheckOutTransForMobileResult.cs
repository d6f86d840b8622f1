/*
 * Holds one checkout transaction for an asset, with its location, container, party, quantity and
 * receipt values. Both dates are normalized to UTC by their setters. The other properties store
 * exactly what they are given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMACheckOutTransForMobileResult
    {
        #region FIELDS        
        /// <summary>
        /// TransDate is not nullable, so this field cannot hold null. Until the setter runs it
        /// holds default(DateTime), whose Kind is Unspecified.
        /// </summary>
        private DateTime _fldTransDate;
        private DateTime? _fldDueDate;
        #endregion FIELDS     

        #region PROPERTIES
        public System.Nullable<long> VMACheckOutTransForMobileRowNumber { get; set; }

        public int AssetId { get; set; }

        public int TransactionId { get; set; }

        public int LocationId { get; set; }

        public System.Nullable<int> ContainerLocationId { get; set; }

        public int ContainerId { get; set; }

        public System.Nullable<int> CustomerId { get; set; }

        public System.Nullable<int> EmployeeId { get; set; }

        public System.Nullable<int> SupplierId { get; set; }

        public decimal Quantity { get; set; }

        public System.Nullable<int> DepartmentId { get; set; }

        /// <summary>
        /// An Unspecified value is relabelled Utc without changing the clock time. Local and Utc
        /// values go through ToUniversalTime, so 12:00 Local at UTC+1 becomes 11:00 Utc.
        /// </summary>
        public System.DateTime TransDate {
            get { return _fldTransDate; }
            set { _fldTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public System.Nullable<long> ReceiptNumber { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// Uses the nullable form of the TransDate rule, where null is kept as null.
        /// </summary>
        public System.Nullable<DateTime> DueDate {
            get { return _fldDueDate; }
            set { _fldDueDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        #endregion PROPERTIES
    }
}
