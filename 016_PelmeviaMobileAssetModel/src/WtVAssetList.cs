/*
 * Holds one flat row of an asset listing: asset, type, site, location, container, department,
 * condition, manufacturer, depreciation, warranty, supplier, responsible party and purchase
 * details, plus a row number and a HasAttachment string. Quantity presents the nullable
 * AssetInvQuantity as a plain decimal. Six date properties normalize their values to UTC as they
 * are set. ApplicationId is nullable here, so GetApplicationId maps null to None, while
 * SetApplicationId replaces only a value equal to None.
 */
using Pelmevia.Common.Interface;
using System;


namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetList : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetPdPurchaseDate;
        private DateTime? _fldAssetTransDate;

        /// <summary>
        /// A null AssetInvQuantity reads as 0, and every write stores a non-null number. For
        /// example, with AssetInvQuantity null, Quantity returns 0. After setting Quantity to 0,
        /// AssetInvQuantity holds 0m, so the earlier null can no longer be told apart.
        /// </summary>
        public virtual decimal Quantity
        {
            get
            {
                return AssetInvQuantity ?? 0m;
            }
            set
            {
                AssetInvQuantity = value;
            }
        }
        /// <summary>
        /// Not derived from AssetDepreciatedValue or any other field here; it holds only what a
        /// caller assigns.
        /// </summary>
        public virtual decimal? BookValue
        {
            get;
            set;
        }


        #region IPelmeviaApplicationId Members

        /// <summary>
        /// A null maps to None instead of throwing; any other value is cast to the enum unchecked.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return ApplicationId == null ? WtApplicationId.None : (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// The comparison is lifted to short?, so a null ApplicationId does not match None and
        /// stays null. Only a value equal to None is replaced, and only by a non-None argument.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None)
                ApplicationId = (short)newValue;
        }
        #endregion

        public long RowNumber { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public bool TransactAsWhole { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int? AssetClassId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        public string LocationFullPath { get; set; }
        public string ContainerTag { get; set; }
        /// <summary>
        /// Read and written through Quantity, which turns null into 0 on read.
        /// </summary>
        public decimal? AssetInvQuantity { get; set; }
        public string DepartmentCode { get; set; }
        public string AssetSerialNumber { get; set; }
        public string ConditionDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public string DepreciationClassName { get; set; }
        public string CategoryDescription { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        /// <summary>
        /// Normalizes on write like the other date properties: Unspecified becomes Utc without
        /// shifting the clock, Local is converted with ToUniversalTime, and Utc and null pass
        /// through. For example, Unspecified 14:00 stays 14:00 marked Utc, while Local 14:00 at
        /// UTC-5 becomes 19:00 Utc.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get => _fldAssetDepreciationBeginDate;
            set => _fldAssetDepreciationBeginDate = value.HasValue
                                                   ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                   : (DateTime?)null;
        } 
        public DateTime? AssetLastDepreciationDate
        {
            get => _fldAssetLastDepreciationDate;
            set => _fldAssetLastDepreciationDate = value.HasValue
                                                   ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                   : (DateTime?)null;
        }
        /// <summary>
        /// These depreciation amounts are stored as given; nothing here computes one from another
        /// or from AssetSalvageValue.
        /// </summary>
        public decimal? AssetTotalDepreciation { get; set; }
        public decimal? AssetCurrentDepreciation { get; set; }
        public decimal? AssetDepreciatedValue { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        /// <summary>
        /// Warranty begin and end are normalized independently, and nothing here checks that begin
        /// precedes end.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
            get => _fldAssetWarrantyBeginDate;
            set => _fldAssetWarrantyBeginDate = value.HasValue
                                                  ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                  : (DateTime?)null;
        }
        public DateTime? AssetWarrantyEndDate
        {
            get => _fldAssetWarrantyEndDate;
            set => _fldAssetWarrantyEndDate = value.HasValue
                                                  ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                  : (DateTime?)null;
        }
        public string AssetWarrantyProvider { get; set; }
        public int? AssetTypeId { get; set; }
        public int? LocationId { get; set; }
        public int? SiteId { get; set; }
        public int? ContainerId { get; set; }
        public int? DepartmentId { get; set; }
        public int? ConditionId { get; set; }
        public int? DepreciationClassId { get; set; }
        public int? CategoryId { get; set; }
        public int? ManufacturerId { get; set; }
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// A nullable quantity kept separately from AssetIsCheckedOut; neither is derived from the
        /// other here.
        /// </summary>
        public decimal? OutstandingCheckoutQuantity { get; set; }
        public bool? AssetIsCheckedOut { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierName { get; set; }
        public string SupplierWebsite { get; set; }
        public string SupplierNumber { get; set; }
        public string ResponsiblePartyName { get; set; }
        public string ResponsiblePartyNumber { get; set; }
        public decimal? AssetPdOrderQty { get; set; }
        public decimal? AssetPdCost { get; set; }
        public string AssetPdPoNumber { get; set; }
        /// <summary>
        /// Follows the same UTC rule. AssetPdOrderQty and AssetPdCost above are stored as given,
        /// with no total computed.
        /// </summary>
        public DateTime? AssetPdPurchaseDate
        {
            get => _fldAssetPdPurchaseDate;
            set => _fldAssetPdPurchaseDate = value.HasValue
                                                 ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                 : (DateTime?)null;
        }
        /// <summary>
        /// Follows the same UTC rule as the other dates in this row.
        /// </summary>
        public DateTime? AssetTransDate
        {
            get => _fldAssetTransDate;
            set => _fldAssetTransDate = value.HasValue
                                                 ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                                 : (DateTime?)null;
        }
        /// <summary>
        /// Starts at 0, not null, so GetApplicationId on a new row casts 0 rather than taking the
        /// null-to-None path. Assigning null later switches it to that path.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        /// <summary>
        /// Stored as a string rather than a bool; nothing here interprets its content.
        /// </summary>
        public string HasAttachment { get; set; }
    }
}
