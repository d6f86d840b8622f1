using System;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// AssetTransactionHistoryModel
    /// </summary>
    [Serializable]
    public class AssetTransactionHistoryModel
    {
        /// <summary>
        /// Gets or sets the asset default cost.
        /// </summary>
        /// <value>
        /// The asset default cost.
        /// </value>
        public decimal? AssetDefaultCost { get; set; }

        /// <summary>
        /// Gets or sets the asset description.
        /// </summary>
        /// <value>
        /// The asset description.
        /// </value>
        public string AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets the asset model.
        /// </summary>
        /// <value>
        /// The asset model.
        /// </value>
        public string AssetModel { get; set; }

        /// <summary>
        /// Gets or sets the asset serial number.
        /// </summary>
        /// <value>
        /// The asset serial number.
        /// </value>
        public string AssetSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the asset tag.
        /// </summary>
        /// <value>
        /// The asset tag.
        /// </value>
        public string AssetTag { get; set; }

        /// <summary>
        /// Gets or sets the asset trans cost.
        /// </summary>
        /// <value>
        /// The asset trans cost.
        /// </value>
        public decimal? AssetTransCost { get; set; }

        /// <summary>
        /// Gets or sets the asset trans quantity.
        /// </summary>
        /// <value>
        /// The asset trans quantity.
        /// </value>
        public decimal? TransactionQuantity { get; set; }

        /// <summary>
        /// Gets or sets the asset trans record source.
        /// </summary>
        /// <value>
        /// The asset trans record source.
        /// </value>
        public string RecordSource { get; set; }

        /// <summary>
        /// Gets or sets the asset type description.
        /// </summary>
        /// <value>
        /// The asset type description.
        /// </value>
        public string AssetTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the asset type model number.
        /// </summary>
        /// <value>
        /// The asset type model number.
        /// </value>
        public string AssetTypeModelNumber { get; set; }

        /// <summary>
        /// Gets or sets the asset type number.
        /// </summary>
        /// <value>
        /// The asset type number.
        /// </value>
        public string AssetTypeNumber { get; set; }

        /// <summary>
        /// Gets or sets the assignee.
        /// </summary>
        /// <value>
        /// The assignee.
        /// </value>
        public string Assignee { get; set; }


        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the group tag.
        /// </summary>
        /// <value>
        /// The group tag.
        /// </value>
        public string GroupTag { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer company.
        /// </summary>
        /// <value>
        /// The name of the customer company.
        /// </value>
        public string CustomerCompanyName { get; set; }

        /// <summary>
        /// Gets or sets the customer contact email.
        /// </summary>
        /// <value>
        /// The customer contact email.
        /// </value>
        public string CustomerContactEmail { get; set; }

        /// <summary>
        /// Gets or sets the first name of the customer contact.
        /// </summary>
        /// <value>
        /// The first name of the customer contact.
        /// </value>
        public string CustomerContactFirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name of the customer contact.
        /// </summary>
        /// <value>
        /// The last name of the customer contact.
        /// </value>
        public string CustomerContactLastName { get; set; }

        /// <summary>
        /// Gets or sets the customer first name.
        /// </summary>
        /// <value>
        /// The customer first name.
        /// </value>
        public string CustomerFirstName { get; set; }

        /// <summary>
        /// Gets or sets the customer last name.
        /// </summary>
        /// <value>
        /// The customer last name.
        /// </value>
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the department code.
        /// </summary>
        /// <value>
        /// The department code.
        /// </value>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Gets or sets the employee email.
        /// </summary>
        /// <value>
        /// The employee email.
        /// </value>
        public string EmployeeEmail { get; set; }

        /// <summary>
        /// Gets or sets the employee first name.
        /// </summary>
        /// <value>
        /// The employee first name.
        /// </value>
        public string EmployeeFirstName { get; set; }

        /// <summary>
        /// Gets or sets the employee last name.
        /// </summary>
        /// <value>
        /// The employee last name.
        /// </value>
        public string EmployeeLastName { get; set; }

        /// <summary>
        /// Gets or sets the employee number.
        /// </summary>
        /// <value>
        /// The employee number.
        /// </value>
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        public decimal? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        /// <value>
        /// The location code.
        /// </value>
        public string LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the location description.
        /// </summary>
        /// <value>
        /// The location description.
        /// </value>
        public string LocationDescription { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        public decimal? Longitude { get; set; }

        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        /// <value>
        /// The altitude.
        /// </value>
        public decimal? Altitude { get; set; }

        /// <summary>
        /// Gets or sets the accuracy.
        /// </summary>
        /// <value>
        /// The accuracy.
        /// </value>
        public decimal? Accuracy { get; set; }

        /// <summary>
        /// Gets or sets the name of the manufacturer.
        /// </summary>
        /// <value>
        /// The name of the manufacturer.
        /// </value>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the other location code.
        /// </summary>
        /// <value>
        /// The other location code.
        /// </value>
        public string OtherLocationCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the other site.
        /// </summary>
        /// <value>
        /// The name of the other site.
        /// </value>
        public string OtherSiteName { get; set; }

        /// <summary>
        /// Gets or sets the reason code.
        /// </summary>
        /// <value>
        /// The reason code.
        /// </value>
        public string ReasonCode { get; set; }

        /// <summary>
        /// Gets or sets the site description.
        /// </summary>
        /// <value>
        /// The site description.
        /// </value>
        public string SiteDescription { get; set; }

        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        /// <value>
        /// The name of the site.
        /// </value>
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets the vendor contact email.
        /// </summary>
        /// <value>
        /// The vendor contact email.
        /// </value>
        public string VendorContactEmail { get; set; }

        /// <summary>
        /// Gets or sets the name of the vendor contact.
        /// </summary>
        /// <value>
        /// The name of the vendor contact.
        /// </value>
        public string VendorContactName { get; set; }

        /// <summary>
        /// Gets or sets the vendor email.
        /// </summary>
        /// <value>
        /// The vendor email.
        /// </value>
        public string VendorEmail { get; set; }

        /// <summary>
        /// Gets or sets the name of the vendor.
        /// </summary>
        /// <value>
        /// The name of the vendor.
        /// </value>
        public string VendorName { get; set; }

        /// <summary>
        /// Gets or sets the vendor number.
        /// </summary>
        /// <value>
        /// The vendor number.
        /// </value>
        public string VendorNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor website.
        /// </summary>
        /// <value>
        /// The vendor website.
        /// </value>
        public string VendorWebsite { get; set; }

        /// <summary>
        /// Gets or sets the trans cost.
        /// </summary>
        /// <value>
        /// The trans cost.
        /// </value>
        public decimal? TransactionCost { get; set; }

        /// <summary>
        /// Gets or sets the trans due date.
        /// </summary>
        /// <value>
        /// The trans due date.
        /// </value>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets the trans date.
        /// </summary>
        /// <value>
        /// The trans date.
        /// </value>
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the type of the trans.
        /// </summary>
        /// <value>
        /// The type of the trans.
        /// </value>
        public string TransactionType { get; set; }

        /// <summary>
        /// Gets or sets the user email.
        /// </summary>
        /// <value>
        /// The user email.
        /// </value>
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets the first name of the user.
        /// </summary>
        /// <value>
        /// The first name of the user.
        /// </value>
        public string UserFirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name of the user.
        /// </summary>
        /// <value>
        /// The last name of the user.
        /// </value>
        public string UserLastName { get; set; }

        /// <summary>
        /// Gets or sets the user logon.
        /// </summary>
        /// <value>
        /// The user logon.
        /// </value>
        public string UserLogon { get; set; }

        /// <summary>
        /// Gets or sets the user title.
        /// </summary>
        /// <value>
        /// The user title.
        /// </value>
        public string UserTitle { get; set; }

        /// <summary>
        /// Gets or sets the lot.
        /// </summary>
        /// <value>
        /// The lot.
        /// </value>
        public string Lot { get; set; }

        /// <summary>
        /// Gets or sets the date code.
        /// </summary>
        /// <value>
        /// The date code.
        /// </value>
        public string DateCode { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the order number.
        /// </summary>
        /// <value>
        /// The order number.
        /// </value>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTransactionHistoryModel"/> class.
        /// </summary>
        public AssetTransactionHistoryModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTransactionHistoryModel"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public AssetTransactionHistoryModel(TransactionHistoryResponseModel model)
        {
            // Copies each field from the service response. Accessing a member of a null model
            // throws, so callers must pass a non-null model. Several target names differ from
            // their source names; those pairs are noted below.
            AssetDefaultCost = model.AssetDefaultCost;
            AssetDescription = model.AssetDescription;
            AssetModel = model.AssetModel;
            AssetSerialNumber = model.AssetSerialNumber;
            AssetTag = model.AssetTag;
            // AssetTransCost and TransactionCost (set further down) come from two separate source
            // fields, so keep both mappings when editing either one.
            AssetTransCost = model.AssetTransCost;
            // TransactionDate is a non-nullable DateTime here, so this row always carries a
            // transaction date; DueDate stays nullable.
            TransactionDate = model.AssetTransDate;
            // The source field is AssetTransQuantity, but the property here is named
            // TransactionQuantity.
            TransactionQuantity = model.AssetTransQuantity;
            // The source field is AssetTransRecordSource, but the property here is named
            // RecordSource.
            RecordSource = model.AssetTransRecordSource;
            AssetTypeDescription = model.AssetTypeDescription;
            AssetTypeModelNumber = model.AssetTypeModelNumber;
            AssetTypeNumber = model.AssetTypeNumber;
            Assignee = model.Assignee;
            Category = model.Category;
            // GroupTag is filled from the source's ContainerTag; the source has no field named
            // GroupTag.
            GroupTag = model.ContainerTag;
            CustomerCompanyName = model.CustomerCompanyName;
            CustomerContactEmail = model.CustomerContactEmail;
            CustomerContactFirstName = model.CustomerContactFirstName;
            CustomerContactLastName = model.CustomerContactLastName;
            CustomerFirstName = model.CustomerFirstName;
            CustomerLastName = model.CustomerLastName;
            CustomerNumber = model.CustomerNumber;
            DepartmentCode = model.DepartmentCode;
            EmployeeEmail = model.EmployeeEmail;
            EmployeeFirstName = model.EmployeeFirstName;
            EmployeeLastName = model.EmployeeLastName;
            EmployeeNumber = model.EmployeeNumber;
            Latitude = model.Latitude;
            LocationCode = model.LocationCode;
            LocationDescription = model.LocationDescription;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Altitude = model.Altitude;
            Accuracy = model.Accuracy;
            ManufacturerName = model.ManufacturerName;
            OtherLocationCode = model.OtherLocationCode;
            OtherSiteName = model.OtherSiteName;
            ReasonCode = model.ReasonCode;
            SiteDescription = model.SiteDescription;
            SiteName = model.SiteName;
            // The Vendor* properties are filled from the source's Supplier* fields, so a vendor
            // here is the supplier in the response model.
            VendorContactEmail = model.SupplierContactEmail;
            VendorContactName = model.SupplierContactName;
            VendorEmail = model.SupplierEmail;
            VendorName = model.SupplierName;
            VendorNumber = model.SupplierNumber;
            VendorWebsite = model.SupplierWebsite;
            TransactionCost = model.TransactionCost;
            // The source field is TransactionDueDate, but the property here is named DueDate.
            DueDate = model.TransactionDueDate;
            // TransactionType holds the type's description text (TransTypeDescription), not a type
            // number.
            TransactionType = model.TransTypeDescription;
            UserEmail = model.UserEmail;
            UserFirstName = model.UserFirstName;
            UserLastName = model.UserLastName;
            UserLogon = model.UserLogon;
            UserTitle = model.UserTitle;
            Lot = model.Lot;
            SerialNumber = model.SerialNumber;
            DateCode = model.DateCode;
            OrderNumber = model.OrderNumber;
        }
    }
}
