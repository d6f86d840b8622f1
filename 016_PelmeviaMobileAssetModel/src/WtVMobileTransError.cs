using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Represents an entity from the WTvMobileTransError table.
    /// </summary>
    public class WtVMobileTransError : IPelmeviaEntity
    {
        /// <summary>
        /// Only written through the TransactionDate setter, so any stored value already has Utc
        /// kind.
        /// </summary>
        private DateTime? _fldTransactionDate;

        /// <summary>
        /// Gets or sets the MobileDataRecordId.
        /// </summary>
        public Int32 MobileDataRecordId { get; set; }

        /// <summary>
        /// Gets or sets the MobileDataRecordDataTable.
        /// </summary>
        public String MobileDataRecordDataTable { get; set; }

        /// <summary>
        /// Gets or sets the TransactionDate.
        /// </summary>
        public DateTime? TransactionDate
        {
            // Returns the value as normalized on set, so the result can differ from the value that
            // was assigned.
            get { return _fldTransactionDate; }
            // A null value is stored as null. A value with Unspecified kind keeps its clock time
            // and is only tagged Utc, so 10:00 stays 10:00. A Local value is converted, so 10:00
            // at UTC+2 becomes 08:00 Utc. A Utc value is unchanged. Because of this the getter
            // never returns a Local or Unspecified kind.
            set { _fldTransactionDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }

        /// <summary>
        /// Gets or sets the transaction type.
        /// </summary>
        public String TransactionType { get; set; }

        /// <summary>
        /// Gets or sets the UserName.
        /// </summary>
        public String UserName { get; set; }

        /// <summary>
        /// Gets or sets the AssetTag.
        /// </summary>
        public String AssetTag { get; set; }

        /// <summary>
        /// Gets or sets the AssetDescription.
        /// </summary>
        public String AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets the Manufacturer.
        /// </summary>
        public String Mfg { get; set; }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        public String Model { get; set; }

        /// <summary>
        /// Gets or sets the SiteName.
        /// </summary>
        public String SiteName { get; set; }

        /// <summary>
        /// Gets or sets the LocationCode.
        /// </summary>
        public String LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the current SiteName.
        /// </summary>
        public String CurrentSiteName { get; set; }

        /// <summary>
        /// Gets or sets the current LocationCode.
        /// </summary>
        public String CurrentLocationCode { get; set; }

        /// <summary>
        /// Gets or sets the CustomerNumber.
        /// </summary>
        public String CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the CustomerFirstName.
        /// </summary>
        public String CustomerFirstName { get; set; }

        /// <summary>
        /// Gets or sets the CustomerLastName.
        /// </summary>
        public String CustomerLastName { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeNumber.
        /// </summary>
        public String EmployeeNumber { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeFirstName.
        /// </summary>
        public String EmployeeFirstName { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeLastName.
        /// </summary>
        public String EmployeeLastName { get; set; }

        /// <summary>
        /// Gets or sets the VendorNumber.
        /// </summary>
        public String VendorNumber { get; set; }

        /// <summary>
        /// Gets or sets the VendorName.
        /// </summary>
        public String VendorName { get; set; }

        /// <summary>
        /// Gets or sets the ErrorMessage.
        /// </summary>
        public String ErrorMessage { get; set; }
    }
}
