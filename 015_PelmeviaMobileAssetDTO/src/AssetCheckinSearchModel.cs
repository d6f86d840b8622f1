/*
 * Serializable holders for the party tied to a checkin: a customer, an employee or a vendor. Each
 * exposes public fields holding a nullable integer id plus number, name and email text, and
 * CheckinVendor.VendorNumber is the only auto-property among them.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{

    /// <summary>
    /// Customer model for checkin
    /// </summary>
    [Serializable]
    public class CheckinCustomer
    {
        public Nullable<Int32> CustomerId;

        public String CustomerNumber;

        public String CustomerFirstName;

        public String CustomerLastName;

        public String CompanyName;

        public String CustomerContactEmail;

        public String CustomerDepartment;
    }

    /// <summary>
    /// Employee model for checkin
    /// </summary>
    [Serializable]
    public class CheckinEmployee
    {
        public Nullable<Int32> EmployeeId;

        public String EmployeeNumber;

        public String EmployeeFirstName;

        public String EmployeeLastName;

        public String EmployeeEmail;

        public String DepartmentName;
    }

    /// <summary>
    /// Vendor model for checkin
    /// </summary>
    [Serializable]
    public class CheckinVendor
    {
        public Nullable<Int32> VendorId;

        /// <summary>
        /// Being a property rather than a field, it is handled differently from its sibling members
        /// by any code that reflects over only fields or only properties.
        /// </summary>
        public String VendorNumber { get; set; }

        public String VendorName;

        public String VendorEmail;

        public String VendorContactName;
    }
}
