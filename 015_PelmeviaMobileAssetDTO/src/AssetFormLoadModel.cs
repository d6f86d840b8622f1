using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Asset form load model
    /// </summary>
    public class AssetFormLoadModel
    {
        /// <summary>
        /// Gets or sets a value indicating whether option to auto generate asset tag is set
        /// </summary>
        public Boolean GenerateAssetTagOption { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether option to inherit asset type data is set
        /// </summary>
        public Boolean InheritAssetTypeDataOption { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether option to duplicate serial number is set
        /// </summary>
        public Boolean AllowDuplicateSerialNumberOption { get; set; }
        /// <summary>
        /// Gets or sets asset details
        /// </summary>
        public AssetDetailsModel Asset { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public AssetFormLoadModel()
        {
            // Asset starts as an empty details object. Type data is inherited by default, while
            // tag generation and duplicate serial numbers are off until set.
            Asset = new AssetDetailsModel();
            GenerateAssetTagOption = false;
            InheritAssetTypeDataOption = true;
            AllowDuplicateSerialNumberOption = false;
        }
    }
    /// <summary>
    /// Asset inventory model
    /// </summary>
    [Serializable]
    public class AssetInventoryModel
    {
        /// <summary>
        /// Gets or sets location Id
        /// </summary>
        public Int32 LocationId { get; set; }
        /// <summary>
        /// Gets or sets department Id
        /// </summary>
        public Int32? DepartmentId { get; set; }
        /// <summary>
        /// Gets or sets site Id
        /// </summary>
        public Int32 SiteId { get; set; }
        /// <summary>
        /// Gets or sets quantity
        /// </summary>
        public Decimal Quantity { get; set; }
        /// <summary>
        /// Gets or sets outstanding checkout quantity
        /// </summary>
        public Decimal? OutstandingCheckoutQuantity { get; set; }
        /// <summary>
        /// Gets or sets location code
        /// </summary>
        public String LocationCode { get; set; }
        /// <summary>
        /// Gets or sets location prefix
        /// </summary>
        public String LocationPrefix { get; set; }
        /// <summary>
        /// Gets or sets site name
        /// </summary>
        public String SiteName { get; set; }
        /// <summary>
        /// Gets or sets site description
        /// </summary>
        public String SiteDescription { get; set; }
        /// <summary>
        /// Gets or sets department name
        /// </summary>
        public String DepartmentName { get; set; }
        /// <summary>
        /// Gets or sets department code
        /// </summary>
        public String DepartmentCode { get; set; }
        /// <summary>
        /// Gets or sets category
        /// </summary>
        public String Category { get; set; }
        /// <summary>
        /// Gets or sets container Id
        /// </summary>
        public Int32 ContainerId { get; set; }
        /// <summary>
        /// Gets or sets container tag
        /// </summary>
        public String ContainerTag { get; set; }
        /// <summary>
        /// Gets actual available quantity. Quantity -  Outstanding Checkout quantity.
        /// </summary>
        public Decimal AvailableQuantity
        {
            // Computed on each read and never stored. For example, Quantity 10 with 3 outstanding
            // gives 7. With no outstanding value it gives 10.
            get
            {
                if (this.OutstandingCheckoutQuantity.HasValue)
                {
                    // Nothing keeps the result at zero or above, so more outstanding than on hand
                    // gives a negative number.
                    return Quantity - this.OutstandingCheckoutQuantity.Value;
                }
                else return Quantity;
            }
        }
    }

    /// <summary>
    /// Asset list model
    /// </summary>
    public class AssetListModel
    {
        /// <summary>
        /// Gets or sets row number
        /// </summary>
        public Int64 RowNumber { get; set; }
        /// <summary>
        /// Gets or sets asset Id
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// Gets or sets asset tag
        /// </summary>
        public string AssetTag { get; set; }
        /// <summary>
        /// Gets or sets asset description
        /// </summary>
        public System.String AssetDescription { get; set; }
        /// <summary>
        /// Gets or sets type number
        /// </summary>
        public string AssetTypeNumber { get; set; }
        /// <summary>
        /// Gets or sets type description
        /// </summary>
        public string AssetTypeDescription { get; set; }
        /// <summary>
        /// Gets or sets class Id
        /// </summary>
        public Nullable<int> AssetClassId { get; set; }
        /// <summary>
        /// Gets or sets site name
        /// </summary>
        public string SiteName { get; set; }
        /// <summary>
        /// Gets or sets site description
        /// </summary>
        public string SiteDescription { get; set; }
        /// <summary>
        /// Gets or sets location code
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// Gets or sets location description
        /// </summary>
        public string LocationDescription { get; set; }
        /// <summary>
        /// Gets or sets orig location code
        /// </summary>
        public string LocationCodeOrigValue { get; set; }
        /// <summary>
        /// Gets or sets location prefix
        /// </summary>
        public string LocationPrefix { get; set; }
        /// <summary>
        /// Gets or sets location full path
        /// </summary>
        public string LocationFullPath { get; set; }
        /// <summary>
        /// Gets or sets inventory quantity
        /// </summary>
        public Nullable<decimal> AssetInvQuantity { get; set; }
        /// <summary>
        /// Gets or sets department code
        /// </summary>
        public string DepartmentCode { get; set; }
        /// <summary>
        /// Gets or sets department name
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// Gets or sets serial number
        /// </summary>
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// Gets or sets condition description
        /// </summary>
        public string ConditionDescription { get; set; }
        /// <summary>
        /// Gets or sets manufacturer name
        /// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Gets or sets asset model
        /// </summary>
        public string AssetModel { get; set; }
        /// <summary>
        /// Gets or sets checkout duration
        /// </summary>
        public Nullable<int> AssetCheckoutDuration { get; set; }
        /// <summary>
        /// Gets or sets lead time
        /// </summary>
        public Nullable<int> AssetLeadTime { get; set; }
        /// <summary>
        /// Gets or sets depreciation class name
        /// </summary>
        public string DepreciationClassName { get; set; }
        /// <summary>
        /// Gets or sets category description
        /// </summary>
        public string CategoryDescription { get; set; }
        /// <summary>
        /// Gets or sets asset salvage value
        /// </summary>
        public Nullable<decimal> AssetSalvageValue { get; set; }
        /// <summary>
        /// Gets or sets asset depreciation begin date
        /// </summary>
        public Nullable<System.DateTime> AssetDepreciationBeginDate { get; set; }
        /// <summary>
        /// Gets or sets last depreciation date
        /// </summary>
        public Nullable<System.DateTime> AssetLastDepreciationDate { get; set; }
        /// <summary>
        /// Gets or sets asset total depreciation
        /// </summary>
        public Nullable<decimal> AssetTotalDepreciation { get; set; }
        /// <summary>
        /// Gets or sets current depreciation
        /// </summary>
        public Nullable<decimal> AssetCurrentDepreciation { get; set; }
        /// <summary>
        /// Gets or sets depreciated value
        /// </summary>
        public Nullable<decimal> AssetDepreciatedValue { get; set; }
        /// <summary>
        /// Gets or sets asset should depreciate
        /// </summary>
        public Nullable<bool> AssetShouldDepreciate { get; set; }
        /// <summary>
        /// Gets or sets warranty begin date
        /// </summary>
        public Nullable<System.DateTime> AssetWarrantyBeginDate { get; set; }
        /// <summary>
        /// Gets or sets warranty end date
        /// </summary>
        public Nullable<System.DateTime> AssetWarrantyEndDate { get; set; }
        /// <summary>
        /// Gets or sets warranty provider
        /// </summary>
        public string AssetWarrantyProvider { get; set; }
        /// <summary>
        /// Gets or sets asset type id
        /// </summary>
        public Nullable<int> AssetTypeId { get; set; }
        /// <summary>
        /// Gets or sets location Id
        /// </summary>
        public Nullable<int> LocationId { get; set; }
        /// <summary>
        /// Gets or sets site Id
        /// </summary>
        public Nullable<int> SiteId { get; set; }
        /// <summary>
        /// Gets or sets department Id
        /// </summary>
        public Nullable<int> DepartmentId { get; set; }
        /// <summary>
        /// Gets or sets condition Id
        /// </summary>
        public Nullable<int> ConditionId { get; set; }
        /// <summary>
        /// Gets or sets depreciation class Id
        /// </summary>
        public Nullable<int> DepreciationClassId { get; set; }
        /// <summary>
        /// Gets or sets category Id
        /// </summary>
        public Nullable<int> CategoryId { get; set; }
        /// <summary>
        /// Gets or sets manufacturer Id
        /// </summary>
        public Nullable<int> ManufacturerId { get; set; }
        /// <summary>
        /// Gets or sets record status
        /// </summary>
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// Gets or sets outstanding checkout quantity
        /// </summary>
        public Nullable<decimal> OutstandingCheckoutQuantity { get; set; }
        /// <summary>
        /// Gets or sets is checked out
        /// </summary>
        public Nullable<bool> AssetIsCheckedOut { get; set; }
        /// <summary>
        /// Gets or sets checkout date
        /// </summary>
        public Nullable<System.DateTime> CheckoutDate { get; set; }
        /// <summary>
        /// Gets or sets asset assignee
        /// </summary>
        public string AssetAssignee { get; set; }
        /// <summary>
        /// Gets or sets asset assignee number
        /// </summary>
        public string AssetAssigneeNumber { get; set; }
        /// <summary>
        /// Gets or sets asset assignee type
        /// </summary>
        public string AssigneeType { get; set; }
        /// <summary>
        /// Gets or sets purchase cost
        /// </summary>
        public Nullable<decimal> AssetPdCost { get; set; }
        /// <summary>
        /// Gets or sets purchase order quantity
        /// </summary>
        public Nullable<decimal> AssetPdOrderQty { get; set; }
        /// <summary>
        /// Gets or sets purchase order number
        /// </summary>
        public string AssetPdPoNumber { get; set; }
        /// <summary>
        /// Gets or sets purchase date
        /// </summary>
        public Nullable<System.DateTime> AssetPdPurchaseDate { get; set; }
        /// <summary>
        /// Gets or sets supplier number
        /// </summary>
        public string SupplierNumber { get; set; }
        /// <summary>
        /// Gets or sets has attachment
        /// </summary>
        public string HasAttachment { get; set; }
        /// <summary>
        /// Gets or sets is funded
        /// </summary>
        public Nullable<bool> AssetIsFunded { get; set; }
        /// <summary>
        /// Gets or sets is In contract
        /// </summary>
        public Nullable<bool> AssetInContract { get; set; }
        /// <summary>
        /// Gets or sets is disposed
        /// </summary>
        public Nullable<bool> AssetIsDisposed { get; set; }
        /// <summary>
        /// Gets or sets supplier contact email
        /// </summary>
        public string SupplierContactEmail { get; set; }
        /// <summary>
        /// Gets or sets supplier contact name
        /// </summary>
        public string SupplierContactName { get; set; }
        /// <summary>
        /// Gets or sets supplier email
        /// </summary>
        public string SupplierEmail { get; set; }
        /// <summary>
        /// Gets or sets supplier name
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// Gets or sets supplier website
        /// </summary>
        public string SupplierWebsite { get; set; }
        /// <summary>
        /// Gets or sets due date
        /// </summary>
        public System.Nullable<DateTime> AssetDueDate { get; set; }
        /// <summary>
        /// Gets or sets asset owner employee Id
        /// </summary>
        public int AssetOwnerEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets owner first name
        /// </summary>
        public string OwnerFirstName { get; set; }
        /// <summary>
        /// Gets or sets owner last name
        /// </summary>
        public string OwnerLastName { get; set; }
        /// <summary>
        /// Gets or sets owner number
        /// </summary>
        public string OwnerNumber { get; set; }
        /// <summary>
        /// Gets owner name
        /// </summary>
        public string OwnerName { get { return OwnerFirstName + " " + OwnerLastName; } }

        /// <summary>
        /// Gets or sets latitude
        /// </summary>
        public Nullable<Decimal> Latitude { get; set; }

        /// <summary>
        /// Gets or sets longitude
        /// </summary>
        public Nullable<Decimal> Longitude { get; set; }

        /// <summary>
        /// Gets or sets geolocation
        /// </summary>
        public string GeoLocation { get; set; }


        /// <summary>
        /// Gets or sets default image as byte array
        /// </summary>
        public Byte[] DefaultImageByteArray { get; set; }

        /// <summary>
        /// Gets default image as string
        /// </summary>
        public String DefaultImage { get { return DefaultImageByteArray != null ? Convert.ToBase64String(DefaultImageByteArray) : null; } }

        /// <summary>
        /// Container Id.
        /// </summary>
        public Int32? ContainerId { get; set; }

        /// <summary>
        /// Container tag
        /// </summary>
        public String ContainerTag { get; set; }

        /// <summary>
        /// Last audited date
        /// </summary>
        public Nullable<DateTime> AssetLastAuditDate { get; set; }

        /// <summary>
        /// Specifies whether the instance is group.
        /// </summary>
        public Boolean IsGroup { get; set; }

        /// <summary>
        /// Specifies whether the instance is parent.
        /// </summary>
        public Boolean IsParent { get; set; }

        /// <summary>
        /// Asset creation date
        /// </summary>
        public Nullable<DateTime> AssetCreatedDate { get; set; }

        /// <summary>
        /// Asset modification date
        /// </summary>
        public Nullable<DateTime> AssetLastUpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets DefaultCost
        /// </summary>
        public Decimal? AssetDefaultCost { get; set; }

        /// <summary>
        /// Gets or sets BookValue
        /// </summary>
        public Decimal? BookValue { get; set; }
    }
}
