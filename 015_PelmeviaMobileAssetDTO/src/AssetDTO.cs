//Pelmevia.MobileAsset.DTO.AssetDTO.cs
using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Base of asset transaction data transfer object
    /// </summary>
    public class AssetBaseTransModel
    {
        /// <summary>
        /// Reason Id
        /// </summary>
        public Int32 ReasonId { get; set; }

        /// <summary>
        /// Transaction date
        /// </summary>
        public Nullable<DateTime> TransDate { get; set; }

        /// <summary>
        /// Source of write induced to disposal
        /// </summary>
        public String RecordSource { get; set; }

        /// <summary>
        /// Transaction Note
        /// </summary>
        public String Note { get; set; }

        /// <summary>
        /// Geo location of the device
        /// </summary>
        public GeoLocation GeoLocation { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AssetBaseTransModel()
        {
            // Starts with an empty location object rather than null, so code reading GeoLocation
            // needs no null check.
            this.GeoLocation = new GeoLocation();
        }
    }

    /// <summary>
    /// Asset checkin search model
    /// </summary>
    public class AssetCheckinSearchModel
    {
        /// <summary>
        /// Enumeration of Customer, Empployee and Vendor
        /// </summary>
        public enum EnumCotTypes
        {
            /// <summary>
            /// Undefined
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// Employee
            /// </summary>
            Employee = 1,
            /// <summary>
            /// Customer
            /// </summary>
            Customer = 2,
            /// <summary>
            /// Vendor
            /// </summary>
            Vendor = 3,
        };

        /// <summary>
        /// Asset type number
        /// </summary>
        public String AssetTypeNumber { get; set; }

        /// <summary>
        /// Department code
        /// </summary>
        public String DepartmentCode { get; set; }

        /// <summary>
        /// Department name
        /// </summary>
        public String DepartmentName { get; set; }

        /// <summary>
        /// Due date
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Asset id
        /// </summary>
        public Int32 AssetId { get; set; }

        /// <summary>
        /// Asset transaction location key id
        /// </summary>
        public Int32? AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// Asset transaction batch number
        /// </summary>
        public Int64? AssetTransBatchNo { get; set; }

        /// <summary>
        /// Asset serial number
        /// </summary>
        public String AssetSerialNumber { get; set; }

        /// <summary>
        /// Asset tag
        /// </summary>
        public String AssetTag { get; set; }

        /// <summary>
        /// Assset description
        /// </summary>
        public String AssetDescription { get; set; }

        /// <summary>
        /// Condition id
        /// </summary>
        public Int32? ConditionId { get; set; }

        /// <summary>
        /// Condition description
        /// </summary>
        public String ConditionDescription { get; set; }

        /// <summary>
        /// Asset class id
        /// </summary>
        public Int32 AssetClassId { get; set; }

        /// <summary>
        /// Quantity checked out
        /// </summary>
        public Decimal? QuantityCheckedOut { get; set; }

        /// <summary>
        /// Site id
        /// </summary>
        public Int32 SiteId { get; set; }

        /// <summary>
        /// Site name
        /// </summary>
        public String SiteName { get; set; }

        /// <summary>
        /// Site description
        /// </summary>
        public String SiteDescription { get; set; }

        /// <summary>
        /// Location id
        /// </summary>
        public Int32 LocationId { get; set; }

        /// <summary>
        /// Location code
        /// </summary>
        public String LocationCode { get; set; }

        /// <summary>
        /// Location prefix
        /// </summary>
        public String LocationPrefix { get; set; }

        /// <summary>
        /// location description
        /// </summary>
        public String LocationDescription { get; set; }

        /// <summary>
        /// Container id
        /// </summary>
        public Int32 ContainerId { get; set; }

        /// <summary>
        /// Container tag
        /// </summary>
        public String ContainerTag { get; set; } = "";

        /// <summary>
        /// Container description
        /// </summary>
        public String ContainerDescription { get; set; }

        /// <summary>
        /// Specifies whether the fixed asset will be transacted as a whole instead of
        /// using the serial number.
        /// </summary>
        public Boolean IsTransactAsWhole { get; set; }

        /// <summary>
        /// To check whether asset is overdue or not
        /// </summary>
        public bool OverDueFlag { get; set; }

        /// <summary>
        /// Asset customer details
        /// </summary>
        public CheckinCustomer Customer { get; set; }

        /// <summary>
        /// Asset employee details
        /// </summary>
        public CheckinEmployee Employee { get; set; }

        /// <summary>
        /// Asset vendor details
        /// </summary>
        public CheckinVendor Vendor { get; set; }
    }

    /// <summary>
    /// Query object being used to search asset
    /// </summary>
    public class AssetCheckinSearchQuery
    {
        /// <summary>
        /// The text to search against. Can be null and empty.
        /// The text is searched against
        /// Asset Tag, Asset Serial Number, Asset Description,
        /// Model, Manufacturer and Supplier.
        /// The search is done with "like" keyword e.g. to search a fixed asset whose model number is Iphone Apple should send
        /// just Apple as search text.
        /// </summary>
        public string SearchString;

        /// <summary>
        /// The text csv list of sites to search against.
        /// </summary>
        public string WorkingSitesCsvList;

        /// <summary>
        /// The specific lookup type constraints to search against i.e. Employee/Customer/Vendor
        /// </summary>
        public int cottype;

        /// <summary>
        /// The specific id of the lookup type i.e. EmployeeId, CustomerId or VendorId
        /// </summary>
        public int cotid;

        /// <summary>
        /// Whether enter key has been pressed - this is needed
        /// to make SearchString to be an exact match
        /// </summary>
        public bool isEnterKey;

        /// <summary>
        /// Can Search Return All Records.
        /// </summary>
        public bool CanReturnAllRecords;

        /// <summary>
        /// Asset Type Category
        /// </summary>
        public int categoryId;
    }
}
