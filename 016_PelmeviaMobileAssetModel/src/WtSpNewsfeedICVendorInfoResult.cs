/*
 * Holds one supplier record with its contact details, audit values and the names of the creating
 * and updating users. The two nullable DateTime setters keep null as null and store any other
 * value with Utc kind. Every other member, including the string SiteCreatedDate, is stored exactly
 * as assigned, with no conversion.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedICVendorInfoResult
    {
        public int SupplierId { get; set; }
        /// <summary>
        /// Explicitly 0, matching the Int16 default, so an unassigned ApplicationId reads as 0.
        /// </summary>
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierContactEmail { get; set; }
        public Guid? SupplierUserId { get; set; }
        public Guid? SupplierCreatedBy { get; set; }

        private DateTime? _fldSupplierCreatedDate;
        public DateTime? SupplierCreatedDate
        {
            get
            {
                return _fldSupplierCreatedDate;
            }
            set
            {
                // Null is stored unchanged. An Unspecified value keeps its clock reading and gains
                // Utc kind, while a Local value is shifted by the machine's offset; for example, a
                // Local 09:00 at UTC+3 becomes 06:00 Utc.
                if (value.HasValue)
                {
                    _fldSupplierCreatedDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
                }
                else
                {
                    _fldSupplierCreatedDate = value;
                }

            }
        }

        public Guid? SupplierLastUpdatedBy { get; set; }

        private DateTime? _fldSupplierLastUpdatedDate;
        public DateTime? SupplierLastUpdatedDate
        {
            get
            {
                return _fldSupplierLastUpdatedDate;
            }
            set
            {
                if (value.HasValue)
                {
                    // Uses the same rule, so SupplierCreatedDate and SupplierLastUpdatedDate
                    // compare as Utc once both are set.
                    _fldSupplierLastUpdatedDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
                }
                else
                {
                    _fldSupplierLastUpdatedDate = value;
                }
            }
        }
        /// <summary>
        /// A string, not a DateTime, so it gets none of the Utc handling above and is kept as
        /// whatever text was assigned.
        /// </summary>
        public string SiteCreatedDate { get; set; }
        public Int16 SupplierRecordStatus { get; set; }
        /// <summary>
        /// The byte array is held by reference, so later changes to the assigned array are visible
        /// here.
        /// </summary>
        public Byte[] SupplierRowVersion { get; set; }

        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public string UserEmail { get; set; }

        public string UpdatedByUserFirstName { get; set; }
        public string UpdatedByUserLastName { get; set; }
        public string UpdatedByUserLogon { get; set; }
        public string UpdatedByUserEmail { get; set; }
    }
}
