//Pelmevia.MobileAsset.DTO.ItemDTO.cs
using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Item Checkin search model
    /// </summary>
    [Serializable]
    public class ItemCheckinSearchModel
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
            Vendor = 3
        };

        /// <summary>
        /// Fixed asset type number
        /// </summary>
        public String AssetTypeNumber { get; set; }

        /// <summary>
        /// Item Due date
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Fixed asset id
        /// </summary>
        public Int32 AssetId { get; set; }

        /// <summary>
        /// Fixed asset transaction location key id
        /// </summary>
        public Int32? AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// Asset transaction batch number
        /// </summary>
        public Int64? AssetTransBatchNo { get; set; }

        /// <summary>
        /// Item serial number
        /// </summary>
        public String SerialNumber { get; set; }

        /// <summary>
        /// Item lot number
        /// </summary>
        public String Lot { get; set; }

        /// <summary>
        /// Item date code
        /// </summary>
        public String DateCode { get; set; }

        /// <summary>
        /// License played number
        /// </summary>
        public String LicensePlateNumber { get; set; }

        /// <summary>
        /// Item tag
        /// </summary>
        public String AssetTag { get; set; }

        /// <summary>
        /// Fixed asset description
        /// </summary>
        public String AssetDescription { get; set; }

        /// <summary>
        /// Asset class id
        /// </summary>
        public Int32 AssetClassId { get; set; }

        /// <summary>
        /// Quantity checked out
        /// </summary>
        public Decimal? QuantityCheckedOut { get; set; }

        /// <summary>
        /// To check whether asset is overdue or not
        /// </summary>
        public bool OverDueFlag { get; set; }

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
        /// location description
        /// </summary>
        public String LocationDescription { get; set; }

        /// <summary>
        /// Container id
        /// </summary>
        public Int32 ContainerId { get; set; }

        /// <summary>
        /// Container number
        /// </summary>
        public String ContainerNumber { get; set; }

        /// <summary>
        /// Track by id
        /// </summary>
        public Int32 TrackbyId { get; set; }

        /// <summary>
        /// Name of Uom
        /// </summary>
        public String UomName { get; set; }

        /// <summary>
        /// Abbreviation of Uom
        /// </summary>
        public String UomAbbreviation { get; set; }

        /// <summary>
        /// Item customer details
        /// </summary>
        public CheckinCustomer Customer { get; set; }

        /// <summary>
        /// Item Employee details
        /// </summary>
        public CheckinEmployee Employee { get; set; }

        /// <summary>
        /// Item Vendor details
        /// </summary>
        public CheckinVendor Vendor { get; set; }

        /// <summary>
        /// Item Category
        /// </summary>
        public int? ItemCategoryId { get; set; }
    }
}
