/*
 * Holds one flattened row that combines checkout transaction, responsible-party, location-key,
 * track-by, container and asset data. Each DateTime? member stores its value through a backing
 * field whose setter keeps null and otherwise converts to UTC. The application id is held in an
 * Int16 field, reached both as a property and through GetApplicationId and SetApplicationId. Those
 * two methods convert between the Int16 and the WtApplicationId enum. SetApplicationId writes only
 * onto a zero id, so the order of calls decides which value is kept.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionAssetItemCheckout : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        /// <summary>
        /// Casts the stored Int16 to WtApplicationId, so a stored 0 comes back as the enum's zero
        /// value whether or not a named member exists for it.
        /// </summary>
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        { return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId; }

        /// <summary>
        /// Writes only when newValue is non-zero and ApplicationId is still 0. Starting from 0, a
        /// call with an enum whose integer is 3 stores 3, a later call with 5 is ignored, and a
        /// call with 0 never changes anything. Assigning ApplicationId directly bypasses this
        /// check.
        /// </summary>
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        { if (newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0) ApplicationId = (System.Int16)((System.Int32)newValue); }

        public Int32 OutstandingCheckOutRowNumber
        {
            get;
            set;
        }

        public Int32 AssetTransactionId
        {
            get;
            set;
        }

        public Int32 CheckOutLocationKeyId
        {
            get;
            set;
        }

        /// <summary>
        /// IsCheckOutOverdueFlag and IsOverdue are separate nullable flags; this class derives
        /// neither from DueDate or from the other.
        /// </summary>
        public Boolean? IsCheckOutOverdueFlag
        {
            get;
            set;
        }

        public Int32 TransResTransactionCode
        {
            get;
            set;
        }

        public String GuardianTypeCustEmplVend
        {
            get;
            set;
        }

        public Int32? ResponsiblePartyId
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable Decimal, so an unset quantity reads 0 rather than null.
        /// </summary>
        public Decimal TransResQty
        {
            get;
            set;
        }

        DateTime? _fldDueDate;
        public DateTime? DueDate
        {
            get
            { return _fldDueDate; }
            // Keeps null. An Unspecified value is labelled Utc unchanged, and a Local value is
            // converted, so 17:00 Local at UTC-5 is stored as 22:00 Utc.
            set
            { _fldDueDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Boolean? IsOverdue
        {
            get;
            set;
        }

        public Int32 AtlkLocationKeyId
        {
            get;
            set;
        }

        public Int32 AtlkAssetId
        {
            get;
            set;
        }

        public Int32 LocationId
        {
            get;
            set;
        }

        /// <summary>
        /// Starts at 0, the state that SetApplicationId treats as unset.
        /// </summary>
        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            { return this._fldApplicationId; }
            // Unlike SetApplicationId, this setter has no guard, so any value, including 0,
            // overwrites the current one.
            set
            { this._fldApplicationId = value; }
        }

        public Int32 AtlkTrackbyId
        {
            get;
            set;
        }

        /// <summary>
        /// The track-by attributes are free strings, and the date code is not parsed as a date.
        /// </summary>
        public String TrackbyQtyDateCode
        {
            get;
            set;
        }

        public String TrackbyQtyLot
        {
            get;
            set;
        }

        public String TrackbyQtyLpn
        {
            get;
            set;
        }

        public String TrackbyQtySerialNumber
        {
            get;
            set;
        }

        public Int32 AtlkContainerId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike AtlkContainerId above, so a container location can be absent while the
        /// container id still reads 0 or a set value.
        /// </summary>
        public Int32? AtlkContainerLocationId
        {
            get;
            set;
        }

        public Decimal? AtlkCurrentQty
        {
            get;
            set;
        }

        public Int32 AssetId
        {
            get;
            set;
        }

        public String AssetTag
        {
            get;
            set;
        }

        public String AssetSerialNumber
        {
            get;
            set;
        }

        public Int32 AssetTypeId
        {
            get;
            set;
        }

        public String AssetTypeDescription
        {
            get;
            set;
        }

        public String AssetTypeModelNumber
        {
            get;
            set;
        }

        public String AssetTypeNumber
        {
            get;
            set;
        }

        public Int32 AssetTypeCategoryId
        {
            get;
            set;
        }

        public Int32 AssetTypeManufacturerId
        {
            get;
            set;
        }

        public Int32 AssetTypeSupplierId
        {
            get;
            set;
        }

        public Int32 ConditionId
        {
            get;
            set;
        }

        public Boolean? AssetShouldDepreciate
        {
            get;
            set;
        }

        /// <summary>
        /// The depreciation and warranty dates below all use the same null-keeping UTC setter as
        /// DueDate. No order between begin and end dates is enforced.
        /// </summary>
        DateTime? _fldAssetDepreciationBeginDate;
        public DateTime? AssetDepreciationBeginDate
        {
            get
            { return _fldAssetDepreciationBeginDate; }
            set
            { _fldAssetDepreciationBeginDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        DateTime? _fldAssetDepreciationEndDate;
        public DateTime? AssetDepreciationEndDate
        {
            get
            { return _fldAssetDepreciationEndDate; }
            set
            { _fldAssetDepreciationEndDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        DateTime? _fldAssetLastDepreciationDate;
        public DateTime? AssetLastDepreciationDate
        {
            get
            { return _fldAssetLastDepreciationDate; }
            set
            { _fldAssetLastDepreciationDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        /// <summary>
        /// The depreciation amounts are stored as given; none is computed from the others or from
        /// the dates.
        /// </summary>
        public Decimal? AssetTotalDepreciation
        {
            get;
            set;
        }

        public Decimal? AssetCurrentDepreciation
        {
            get;
            set;
        }

        public Decimal? AssetDepreciatedValue
        {
            get;
            set;
        }

        public Decimal? AssetSalvageValue
        {
            get;
            set;
        }

        DateTime? _fldAssetWarrantyBeginDate;
        public DateTime? AssetWarrantyBeginDate
        {
            get
            { return _fldAssetWarrantyBeginDate; }
            set
            { _fldAssetWarrantyBeginDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        DateTime? _fldAssetWarrantyEndDate;
        public DateTime? AssetWarrantyEndDate
        {
            get
            { return _fldAssetWarrantyEndDate; }
            set
            { _fldAssetWarrantyEndDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public String AssetWarrantyProvider
        {
            get;
            set;
        }

        public String AssetDescription
        {
            get;
            set;
        }

        public Int32 ManufacturerId
        {
            get;
            set;
        }

        public String AssetModel
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable Int32 durations; this class defines no unit or range for them.
        /// </summary>
        public Int32? AssetCheckoutDuration
        {
            get;
            set;
        }

        public Int32? AssetLeadTime
        {
            get;
            set;
        }

        /// <summary>
        /// Raw Int16 status code, non-nullable, with no value mapping defined here.
        /// </summary>
        public Int16 AssetRecordStatus
        {
            get;
            set;
        }

        public Int32? AssetBelongsToDeptId
        {
            get;
            set;
        }

        public Decimal? AssetDefaultCost
        {
            get;
            set;
        }

    }

}
