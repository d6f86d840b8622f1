/*
 * Holds the data shapes for a mobile asset sync. The MobileError* classes add a record id and a
 * rematch id to existing models. Device query and result types carry device lookups. A set of
 * lookup rows is built from positional object[] arrays. Each row constructor reads values starting
 * at index 1 and never reads index 0. It maps DBNull to a fixed default per field and unboxes
 * everything else with direct casts, so each column's boxed runtime type must match its cast
 * exactly. Only MobileItemModel's GetByValueScalar helper tolerates a missing trailing column. The
 * types share no state and need no call order beyond construction.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    using Common = global::Pelmevia.Common;
    /// <summary>
    /// Adds MobileDataXmlRecordId and RematchId to the inherited employee fields. The customer,
    /// manufacturer, location and department variants below repeat the same two properties and add
    /// no logic.
    /// </summary>
    public class MobileErrorEmployeeModel : EmployeeModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }
    }

    public class MobileErrorCustomerModel : CustomerModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }
    }

    public class MobileErrorManufacturerModel : ManufacturerModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }
    }

    [Serializable]
    public class MobileErrorLocationModel : LocationModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }
    }

    public class MobileErrorDepartmentModel : DepartmentModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }
    }

    /// <summary>
    /// Besides the two shared ids this variant carries a GUID string. It and
    /// MobileErrorLocationModel are the only MobileError* types marked [Serializable], and
    /// subclasses do not inherit that attribute.
    /// </summary>
    [Serializable]
    public class MobileErrorAssetConversionModel : AssetConversionRequestModel
    {
        public int MobileDataXmlRecordId { get; set; }

        public int RematchId { get; set; }

        public string GUID { get; set; }
        
    }

    /// <summary>
    /// Pairs a conversion error transaction with the details of the new fixed asset it concerns.
    /// Both references start null and nothing here links or checks them.
    /// </summary>
    public class MobileErrorAssetConversionInfoModel
    {
        public MobileErrorTransactionModel ConversionError { get; set; }

        public AssetDetailsModel NewFixedAssetInError { get; set; }
    }


    #region ERP

    /// <summary>
    /// Request shape for a device lookup. Every string may be null, and CheckPreviousUsedDeviceName
    /// starts false unless the sender sets it.
    /// </summary>
    [Common.Interface.MobileApi]
    public class DeviceQueryModel
    {
        public string DeviceName { get; set; }

        public string DeviceUUID { get; set; }

        public string DeviceType { get; set; }

        public string DeviceCategory { get; set; }

        public bool CheckPreviousUsedDeviceName { get; set; }

        public string SuggestDeviceName { get; set; }
        
    }


    /// <summary>
    /// QueryStatus starts at 0, so a result whose status was never assigned reads the same as one
    /// explicitly set to 0.
    /// </summary>
    [Common.Interface.MobileApi]
    public class DeviceQueryResultModel
    {
        public int QueryStatus { get; set; }

        public string SuggestedDeviceName { get; set; }

        public string ErrorMessage { get; set; }
    }

    public class DeviceInfoModel
    {
        public int DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceUUID { get; set; }

        public string DeviceType { get; set; }

        public string DeviceCategory { get; set; }

        /// <summary>
        /// Both timestamps are nullable, so null means no value is stored rather than a minimum
        /// date.
        /// </summary>
        public DateTime? LastDownloadTime { get; set; } 

        public DateTime? LastUploadTime { get; set; }

    }

    [Common.Interface.MobileApi]
    public class MobileSiteModel
    {
        /// <summary>
        /// Declaring the row constructor removes the implicit parameterless one. This empty
        /// constructor keeps `new MobileSiteModel()` and object initializers working, and the same
        /// holds for each class below that pairs an empty constructor with a row one.
        /// </summary>
        public MobileSiteModel()
        {

        }

        /// <summary>
        /// Reads columns 1 to 5, so value must be non-null with at least 6 elements; a shorter
        /// array throws IndexOutOfRangeException. Each non-DBNull value must be boxed as exactly
        /// the cast type, for example int for SiteId.
        /// </summary>
        public MobileSiteModel(object[] value)
        {
            SiteId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SiteName = value[2] == DBNull.Value ? null : (string)value[2];
            SiteDescription = value[3] == DBNull.Value ? null : (string)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
            // A DBNull here yields true. That is the opposite of the access-flag defaults in
            // MobileRolesModel, which fall back to false.
            SiteAccessAllCategories = value[5] == DBNull.Value ? true : (bool)value[5];
        }

        public int SiteId { get; set; }

        public string SiteName { get; set; }

        public string SiteDescription { get; set; }

        public int SyncStatus { get; set; }

        public bool SiteAccessAllCategories { get; set; } 
    }

    [Common.Interface.MobileApi]
    public class MobileSiteCategoryModel
    {
        public MobileSiteCategoryModel()
        {

        }

        /// <summary>
        /// A DBNull in either column becomes 0, so such a row cannot be told apart from one that
        /// stores a real 0 id.
        /// </summary>
        public MobileSiteCategoryModel(object[] value)
        {
            SiteId = value[1] == DBNull.Value ? 0 : (int)value[1];
            CategoryId = value[2] == DBNull.Value ? 0 : (int)value[2];
        }


        public int SiteId { get; set; }

        public int CategoryId { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileLocationModel
    {
        public MobileLocationModel()
        {

        }

        /// <summary>
        /// Column order differs from the property order below: index 4 is SyncStatus, 5 is
        /// LocationPrefix and 6 is LocationDescription. Any change to the source columns must be
        /// matched here by index.
        /// </summary>
        public MobileLocationModel(object[] value)
        {
            LocationId = value[1] == DBNull.Value ? 0 : (int)value[1];
            LocationCode = value[2] == DBNull.Value ? null : (string)value[2];
            SiteId = value[3] == DBNull.Value ? 0 : (int)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
            LocationPrefix = value[5] == DBNull.Value ? null : (string)value[5];
            LocationDescription = value[6] == DBNull.Value ? null : (string)value[6];
        }

        public int SiteId { get; set; }

        public int LocationId { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public string LocationPrefix { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemLocationModel
    {
        public MobileItemLocationModel()
        {

        }

        public MobileItemLocationModel(object[] value)
        {
            AssetId = value[1] == DBNull.Value ? 0 : (int)value[1];
            LocationId = value[2] == DBNull.Value ? 0 : (int)value[2];
            // The nullable casts unbox the stored value directly, so only DBNull maps to null. A
            // value boxed as another type, such as a double in a decimal column, throws
            // InvalidCastException.
            ItemLocationPrimary = value[3] == DBNull.Value ? (bool?)null : (bool?)value[3];
            ItemLocationMaxQty = value[4] == DBNull.Value ? (decimal?)null : (decimal?)value[4];
            ItemLocationMinQty = value[5] == DBNull.Value ? (decimal?)null : (decimal?)value[5];
            ItemLocationReorderQty = value[6] == DBNull.Value ? (decimal?)null : (decimal?)value[6];
        }

        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public bool? ItemLocationPrimary { get; set; }

        public decimal? ItemLocationMaxQty { get; set; }

        public decimal? ItemLocationMinQty { get; set; }

        public decimal? ItemLocationReorderQty { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileSupplierModel
    {
        public MobileSupplierModel()
        {

        }

        public MobileSupplierModel(object[] value)
        {
            SupplierId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SupplierNumber = value[2] == DBNull.Value ? null : (string)value[2];
            SupplierName = value[3] == DBNull.Value ? null : (string)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
        }

        public int SupplierId { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileManufacturerModel
    {
        public MobileManufacturerModel()
        {

        }

        public MobileManufacturerModel(object[] value)
        {
            ManufacturerId = value[1] == DBNull.Value ? 0 : (int)value[1];
            ManufacturerName = value[2] == DBNull.Value ? null : (string)value[2];
            SyncStatus = value[3] == DBNull.Value ? 0 : (int)value[3];
        }

        public int ManufacturerId { get; set; }

        public string ManufacturerName { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemModel
    {
        public MobileItemModel()
        {

        }

        /// <summary>
        /// Columns 1 to 14 must exist. Column 15 goes through GetByValueScalar, so a 15-element row
        /// (indices 0 to 14) still builds and BaseUomId falls back to 1.
        /// </summary>
        public MobileItemModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            ItemTypeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            ItemNumber = value[3] == DBNull.Value ? null : (string)value[3];
            ItemAlterNumber = value[4] == DBNull.Value ? null : (string)value[4];
            ItemDescription = value[5] == DBNull.Value ? null : (string)value[5];
            CategoryId = value[6] == DBNull.Value ? (int?)null : (int?)value[6];
            ManufacturerId = value[7] == DBNull.Value ? 0 : (int)value[7];
            // ItemCheckoutLength is declared nullable, but DBNull becomes 0 rather than null, so
            // this constructor never leaves it null.
            ItemCheckoutLength = value[8] == DBNull.Value ? (int?)0 : (int)value[8];
            ItemCost = value[9]== DBNull.Value ? (decimal?)null : (decimal)value[9];
            ContainerType = value[10] == DBNull.Value ? (int?)null : (int?)value[10];
            // The && short-circuits, so DBNull yields false without attempting the unbox. Any
            // other value must be a boxed bool.
            ScanRequired = value[11] != DBNull.Value && (bool)value[11];
            SyncStatus = value[12] == DBNull.Value ? 0 : (int)value[12];
            SerialNumberFormat = value[13] == DBNull.Value ? null : (string)value[13];
            // AutoSerialNumber is declared bool?, but this expression is a plain bool, so the
            // property is false or true after construction, never null.
            AutoSerialNumber = value[14] != DBNull.Value && (bool)value[14];
            // Null, DBNull or a missing index 15 all give 1, while a stored 5 gives 5. A stored
            // value must be a boxed int.
            BaseUomId = GetByValueScalar<int>(value, 15) ?? 1;
        }

        public int ItemId { get; set; }

        public int ItemTypeId { get; set; }

        public string ItemNumber { get; set; }

        public string ItemAlterNumber { get; set; }

        public string ItemDescription { get; set; }

        public int? CategoryId { get; set; }

        public int ManufacturerId { get; set; }

        public int? ItemCheckoutLength { get; set; }

        public decimal? ItemCost { get; set; }

        public int? ContainerType { get; set; }

        public bool ScanRequired { get; set; }

        public int SyncStatus { get; set; }

        public string SerialNumberFormat { get; set; }

        public bool? AutoSerialNumber { get; set; }

        public int BaseUomId { get; set; }

        /// <summary>
        /// Returns null when the array is null, the index is not below Length, or the slot holds
        /// null or DBNull. Otherwise it unboxes to T, which throws InvalidCastException unless the
        /// boxed type is exactly T; a boxed long with T = int fails. Example: a 15-element array at
        /// index 15 fails the Length &gt; 15 check and returns null. A negative index passes that
        /// check and then throws IndexOutOfRangeException.
        /// </summary>
        protected static T? GetByValueScalar<T>(object[] fromSourceArray, int atIndex0) where T : struct
        {
            T? result = null;
            if (fromSourceArray != null && fromSourceArray.Length > atIndex0)
            {
                object value = fromSourceArray[atIndex0];
                if (value != null && !(value is DBNull))
                {
                    result = (T)value;
                }
            }
            return result;
        }
    }

    public class MobileItemPictureModel
    {
        public MobileItemPictureModel()
        {

        }

        /// <summary>
        /// Reads columns 1 to 8, so value needs at least 9 elements. Index 0 is skipped like every
        /// row constructor here.
        /// </summary>
        public MobileItemPictureModel(object[] value)
        {
            PictureId = value[1] == DBNull.Value ? 0 : (int)value[1];
            ItemId = value[2] == DBNull.Value ? 0 : (int)value[2];
            FormType = value[3] == DBNull.Value ? null : (string)value[3];
            FileName = value[4] == DBNull.Value ? null : (string)value[4];
            // RecordStatus needs a boxed short; a boxed int throws InvalidCastException.
            // MobileEmployeeModel instead unboxes an int and narrows it.
            RecordStatus = value[5] == DBNull.Value ? (short)0 : (short)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
            DataType = value[7] == DBNull.Value ? null : (string)value[7];
            // Convert.ToBoolean accepts any convertible value, so 1 or the string "True" give
            // true. This differs from the strict (bool) unboxing elsewhere in the file, and a
            // string such as "1" throws FormatException.
            DefaultAttachment = value[8] != DBNull.Value && Convert.ToBoolean(value[8]);
        }

        /// <summary>
        /// Not read from the row constructor, so it stays 0 unless set afterwards.
        /// </summary>
        public long AttachmentRowNumber { get; set; }

        public int PictureId { get; set; }

        public int ItemId { get; set; }


        public string FormType { get; set; }


        public string FileName { get; set; }


        public short RecordStatus { get; set; }


        public int SyncStatus { get; set; }


        public string DataType { get; set; }


        public bool DefaultAttachment { get; set; } 
    }

    public class MobileItemInventoryModel
    {
        public MobileItemInventoryModel()
        {

        }

        /// <summary>
        /// LastAuditDate must be a boxed DateTime. DBNull leaves it null, like the nullable ids and
        /// quantities, while the two non-nullable ids fall back to 0.
        /// </summary>
        public MobileItemInventoryModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            LocationId = value[2] == DBNull.Value ? 0 : (int)value[2];
            ContainerTrackbyId = value[3] == DBNull.Value ? (int?)null : (int?)value[3];
            TrackbyId = value[4] == DBNull.Value ? (int?)null : (int?)value[4];
            TotalQty = value[5] == DBNull.Value ? (decimal?)null : (decimal?)value[5];
            CheckoutQty = value[6] == DBNull.Value ? (decimal?)null : (decimal?)value[6];
            SyncStatus = value[7] == DBNull.Value ? 0 : (int)value[7];
            LastAuditDate = value[8] == DBNull.Value ? (DateTime?)null : (DateTime?)value[8];
        }

        public int ItemId { get; set; }

        public int LocationId { get; set; }

        public int? ContainerTrackbyId { get; set; }

        public int? TrackbyId { get; set; }

        public decimal? TotalQty { get; set; }

        public decimal? CheckoutQty { get; set; }

        public int SyncStatus { get; set; }

        public DateTime? LastAuditDate { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemBomModel
    {
        public MobileItemBomModel()
        {

        }

        /// <summary>
        /// SubItemQty stays null on DBNull, while all three ids fall back to 0.
        /// </summary>
        public MobileItemBomModel(object[] value)
        {
            ItemBomId = value[1] == DBNull.Value ? 0 : (int)value[1];
            ItemId = value[2] == DBNull.Value ? 0 : (int)value[2];
            SubItemId = value[3] == DBNull.Value ? 0 : (int)value[3];
            SubItemQty = value[4] == DBNull.Value ? (decimal?)null : (decimal?)value[4];
            SyncStatus = value[5] == DBNull.Value ? 0 : (int)value[5];
        }

        public int ItemBomId { get; set; }

        public int ItemId { get; set; }

        public int SubItemId { get; set; }

        public decimal? SubItemQty { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemSupplierModel
    {
        public MobileItemSupplierModel()
        {

        }

        public MobileItemSupplierModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SupplierId = value[2] == DBNull.Value ? 0 : (int)value[2];
            SupplierSku = value[3] == DBNull.Value ? null : (string)value[3];
            SupplierPrice = value[4] == DBNull.Value ? (decimal?)null : (decimal?)value[4];
            UomId = value[5] == DBNull.Value ? (int?)null : (int?)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
            // ItemSupplierPreferred is nullable, but DBNull yields false, so this constructor
            // never produces null for it.
            ItemSupplierPreferred = value[7] == DBNull.Value ? false : (bool?)value[7];
        }

        public int ItemId { get; set; }

        public int SupplierId { get; set; }

        public string SupplierSku { get; set; }

        public decimal? SupplierPrice { get; set; }

        public int? UomId { get; set; }

        public int SyncStatus { get; set; }

        public bool? ItemSupplierPreferred { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemTrackbyTypeModel
    {
        public MobileItemTrackbyTypeModel()
        {

        }

        public MobileItemTrackbyTypeModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            TrackbyTypeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            SyncStatus = value[3] == DBNull.Value ? 0 : (int)value[3];
        }

        public int ItemId { get; set; }

        public int TrackbyTypeId { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileItemPrimaryLocationModel
    {
        public MobileItemPrimaryLocationModel()
        {

        }

        public MobileItemPrimaryLocationModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SiteId = value[2] == DBNull.Value ? 0 : (int)value[2];
            LocationId = value[3] == DBNull.Value ? 0 : (int)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
        }

        public int ItemId { get; set; }

        public int SiteId { get; set; }

        public int LocationId { get; set; }

        public int SyncStatus { get; set; }
    }

    /// <summary>
    /// Has no row constructor, so its values come only from property setters or a serializer.
    /// </summary>
    public class MobileTrackbyTypeModel
    {

        public int TrackbyTypeId { get; set; }

        public string TrackbyTypeName { get; set; }

        public string AllowTransType { get; set; }

        public decimal? MaxAllowQty { get; set; }

        public int? DCFId { get; set; }

        public int SyncStatus { get; set; }
    }

    /// <summary>
    /// Like MobileTrackbyTypeModel, it has no row constructor; TrackbyValue stays null until set.
    /// </summary>
    public class MobileTrackbyValueModel
    {

        public int TrackbyId { get; set; }


        public int ItemId { get; set; }


        public int TrackbyTypeId { get; set; }


        public string TrackbyValue { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileLPNTrackbyValueModel
    {
        public MobileLPNTrackbyValueModel()
        {

        }

        /// <summary>
        /// Column order is ItemId, TrackbyId, TrackbyValue, TrackbyTypeId, SyncStatus, which does
        /// not follow the property order below.
        /// </summary>
        public MobileLPNTrackbyValueModel(object[] value)
        {
            ItemId = value[1] == DBNull.Value ? 0 : (int)value[1];
            TrackbyId = value[2] == DBNull.Value ? 0 : (int)value[2];
            TrackbyValue = value[3] == DBNull.Value ? null : (string)value[3];
            TrackbyTypeId = value[4] == DBNull.Value ? 0 : (int)value[4];
            SyncStatus = value[5] == DBNull.Value ? 0 : (int)value[5];
        }

        public int TrackbyId { get; set; }

        public int ItemId { get; set; }

        public int TrackbyTypeId { get; set; }

        public string TrackbyValue { get; set; }

        public int SyncStatus { get; set; }
        
    }

    [Common.Interface.MobileApi]
    public class MobileAdjustReasonModel
    {
        public MobileAdjustReasonModel()
        {

        }

        /// <summary>
        /// SortOrder and AdjustReason stay null on DBNull, while ReasonId and SyncStatus fall back
        /// to 0.
        /// </summary>
        public MobileAdjustReasonModel(object[] value)
        {
            ReasonId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SortOrder = value[2] == DBNull.Value ? (int?)null : (int?)value[2];
            AdjustCode = value[3] == DBNull.Value ? null : (string)value[3];
            AdjustCodeLangLabel = value[4] == DBNull.Value ? null : (string)value[4];
            AdjustReason = value[5] == DBNull.Value ? (int?)null : (int?)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int ReasonId { get; set; }

        public int? SortOrder { get; set; }

        public string AdjustCode { get; set; }

        public string AdjustCodeLangLabel { get; set; }

        public int? AdjustReason { get; set; }

        public int SyncStatus { get; set; }
    }

    public class MobileCustomersModel
    {
        public MobileCustomersModel()
        {

        }

        /// <summary>
        /// Reads columns 1 to 6. Each name column stays null on DBNull, so a row holding only
        /// CompanyName leaves both person names null.
        /// </summary>
        public MobileCustomersModel(object[] value)
        {
            CustomerId = value[1] == DBNull.Value ? 0 : (int)value[1];
            CustomerNumber = value[2] == DBNull.Value ? null : (string)value[2];
            CustomerLastName = value[3] == DBNull.Value ? null : (string)value[3];
            CustomerFirstName = value[4] == DBNull.Value ? null : (string)value[4];
            CompanyName = value[5] == DBNull.Value ? null : (string)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int CustomerId { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerFirstName { get; set; }

        public string CompanyName { get; set; }

        public int SyncStatus { get; set; }
    }

    public class MobileEmployeeModel
    {
        public MobileEmployeeModel()
        {

        }

        public MobileEmployeeModel(object[] value)
        {
            EmployeeId = value[1] == DBNull.Value ? 0 : (int)value[1];
            EmployeeNumber = value[2] == DBNull.Value ? null : (string)value[2];
            FirstName = value[3] == DBNull.Value ? null : (string)value[3];
            LastName = value[4] == DBNull.Value ? null : (string)value[4];
            // The value is unboxed as int and then narrowed to short. A boxed short here throws
            // InvalidCastException. In an unchecked context a value outside short range wraps, so
            // 70000 becomes 4464.
            SyncStatus = value[5] == DBNull.Value ? (short)0 : (short)(int)value[5];
            LocationId = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int EmployeeId { get; set; }

        public string EmployeeNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public short SyncStatus { get; set; }

        public int LocationId { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileCategoryModel
    {
        public MobileCategoryModel()
        {

        }

        public MobileCategoryModel(object[] value)
        {
            CategoryId = value[1] == DBNull.Value ? 0 : (int)value[1];
            CategoryDescription = value[2] == DBNull.Value ? null : (string)value[2];
            SyncStatus = value[3] == DBNull.Value ? 0 : (int)value[3];
        }

        public int CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileRolesModel
    {
        public MobileRolesModel()
        {

        }

        /// <summary>
        /// Reads columns 1 to 6, so value needs at least 7 elements.
        /// </summary>
        public MobileRolesModel(object[] value)
        {
            RoleId = value[1] == DBNull.Value ? 0 : (int)value[1];
            // Each access flag defaults to false on DBNull, so an unset flag denies access.
            RoleAccessAllSites = value[2] == DBNull.Value ? false : (bool)value[2];
            RoleAccessAllAssetTypes = value[3] == DBNull.Value ? false : (bool)value[3];
            RoleAccessNewSites = value[4] == DBNull.Value ? false : (bool)value[4];
            RoleAccessNewAssetTypes = value[5] == DBNull.Value ? false : (bool)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int RoleId { get; set; }

        public bool RoleAccessAllSites { get; set; }

        public bool RoleAccessAllAssetTypes { get; set; }
                        
        public bool RoleAccessNewSites { get; set; }

        public bool RoleAccessNewAssetTypes { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileRolePrivilegeModel
    {
        public MobileRolePrivilegeModel()
        {

        }

        /// <summary>
        /// All four columns are non-nullable ints that fall back to 0 on DBNull.
        /// </summary>
        public MobileRolePrivilegeModel(object[] value)
        {
            RoleId = value[1] == DBNull.Value ? 0 : (int)value[1];
            FormId = value[2] == DBNull.Value ? 0 : (int)value[2];
            PrivilegeTypeId = value[3] == DBNull.Value ? 0 : (int)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
        }

        public int RoleId { get; set; }

        public int FormId { get; set; }

        public int PrivilegeTypeId { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileRoleSitesModel
    {
        public MobileRoleSitesModel()
        {

        }

        public MobileRoleSitesModel(object[] value)
        {
            RoleId = value[1] == DBNull.Value ? 0 : (int)value[1];
            SiteId = value[2] == DBNull.Value ? 0 : (int)value[2];
            SyncStatus = value[3] == DBNull.Value ? 0 : (int)value[3];
        }

        public int RoleId { get; set; }

        public int SiteId { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileUomModel
    {
        public MobileUomModel()
        {

        }

        public MobileUomModel(object[] value)
        {
            UomId = value[1] == DBNull.Value ? 0 : (int)value[1];
            UomTypeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            UomName = value[3] == DBNull.Value ? null : (string)value[3];
            UomAbbreviation = value[4] == DBNull.Value ? null : (string)value[4];
            // UomDiscrete is false on DBNull through the short-circuit &&, the same pattern
            // ScanRequired uses.
            UomDiscrete = value[5] != DBNull.Value && (bool)value[5];
            SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int UomId { get; set; }

        public int UomTypeId { get; set; }

        public string UomName { get; set; }

        public string UomAbbreviation { get; set; }

        public bool UomDiscrete { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileUomConversionModel
    {
        public MobileUomConversionModel()
        {

        }

        public MobileUomConversionModel(object[] value)
        {
            UomId = value[1] == DBNull.Value ? 0 : (int)value[1];
            RelatedUomId = value[2] == DBNull.Value ? 0 : (int)value[2];
            // A missing factor becomes 0 rather than null, so callers cannot tell it apart from a
            // stored zero factor.
            UomConversionFactor = value[3] == DBNull.Value ? 0.0M : (decimal)value[3];
            SyncStatus = value[4] == DBNull.Value ? 0 : (int)value[4];
        }

        public int UomId { get; set; }

        public int RelatedUomId { get; set; }

        public decimal UomConversionFactor { get; set; }

        public int SyncStatus { get; set; }
    }

    [Common.Interface.MobileApi]
    public class MobileDataChangeRequest
    {
        /// <summary>
        /// LastRowVersion and DeltaDownloadMax are public fields rather than properties, unlike the
        /// other types here. Both start at 0, since the explicit initializer matches the default.
        /// </summary>
        public long LastRowVersion;
        public int DeltaDownloadMax = 0;
        public MobileDataChangeRequest()
        {

        }
    }

    #endregion
}
