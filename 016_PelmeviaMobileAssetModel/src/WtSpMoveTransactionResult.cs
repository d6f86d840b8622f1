/*
 * Holds one row of a move-transaction result as plain settable properties. The row covers the
 * asset, its type, the user, the move-in and move-out site and location, and company contact data.
 * The only behavior is in the date setters and in ApplicationId. Each date setter stores its value
 * in UTC: a value with Kind Unspecified is relabelled as UTC without shifting the clock, and a
 * Local value is converted. ApplicationId starts at 0 instead of null. Reading a property returns
 * what was stored, with no conversion.
 */
namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The class representing the structure of wtSpMoveTransactionResult stored procedure result
    /// </summary>
    public class WtSpMoveTransactionResult
    {
        /// <summary>
        /// The nullable date backing fields are written only by their property setters, so each one
        /// holds either null or a value whose Kind is Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetDepreciationBeginDate;

        private System.Nullable<System.DateTime> _fldAssetDepreciationEndDate;

        private System.Nullable<System.DateTime> _fldAssetLastDepreciationDate;

        private System.Nullable<System.DateTime> _fldAssetLastUpdatedDate;

        private System.Nullable<System.DateTime> _fldAssetWarrantyBeginDate;

        private System.Nullable<System.DateTime> _fldAssetWarrantyEndDate;

        private System.Nullable<System.DateTime> _fldAssetTypeCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;

        /// <summary>
        /// This field is not nullable, so until AssetTransDate is assigned it holds
        /// default(DateTime), which is DateTime.MinValue with Kind Unspecified. Reading it before
        /// assignment returns that value without any UTC relabelling.
        /// </summary>
        private System.DateTime _fldAssetTransDate;

        private System.Nullable<System.DateTime> _fldUserCreatedDate;

        private System.Nullable<System.DateTime> _fldUserLastLoginDate;

        private System.Nullable<System.DateTime> _fldUserLastUpdatedDate;

        public System.Nullable<long> RowNumber { get; set; }

        /// <summary>
        /// AssetId is a non-nullable int, so it reads 0 when never assigned and cannot be told
        /// apart from a real id of 0.
        /// </summary>
        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public System.Nullable<int> AssetCheckoutDuration { get; set; }

        public System.Nullable<System.Guid> AssetCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetCreatedDate
        {
            // The getter returns the stored value with no conversion, so callers get back the UTC
            // form the setter produced, not what they passed in.
            get
            {
                return this._fldAssetCreatedDate;
            }
            set
            {
                // Example: 14:30 with Kind Unspecified is stored as 14:30 with Kind Utc.
                // SpecifyKind changes only the Kind, not the Ticks, so no hours are added or
                // removed.
                this._fldAssetCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<decimal> AssetCurrentDepreciation { get; set; }

        public System.Nullable<System.DateTime> AssetDepreciationBeginDate
        {
            get
            {
                return this._fldAssetDepreciationBeginDate;
            }
            set
            {
                // A Local value goes through ToUniversalTime, which uses the machine's current
                // time zone. For example, 10:00 Local on a machine at UTC+2 is stored as 08:00
                // UTC.
                this._fldAssetDepreciationBeginDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<decimal> AssetDepreciatedValue { get; set; }

        public System.Nullable<System.DateTime> AssetDepreciationEndDate
        {
            get
            {
                return this._fldAssetDepreciationEndDate;
            }
            set
            {
                // A value that already has Kind Utc is returned unchanged by ToUniversalTime.
                // Assigning this property's own getter result back to it therefore does not shift
                // it.
                this._fldAssetDepreciationEndDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetLastDepreciationDate
        {
            get
            {
                return this._fldAssetLastDepreciationDate;
            }
            set
            {
                // When the input is null, the false branch stores the null as is, so a missing
                // date stays missing rather than becoming MinValue.
                this._fldAssetLastDepreciationDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> AssetLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetLastUpdatedDate
        {
            get
            {
                return this._fldAssetLastUpdatedDate;
            }
            set
            {
                // The conversion runs on every assignment, not once per object, so later writes
                // are normalized by the same rule.
                this._fldAssetLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<int> AssetLeadTime { get; set; }

        public string AssetModel { get; set; }

        public System.Nullable<decimal> AssetSalvageValue { get; set; }

        public string AssetSerialNumber { get; set; }

        public System.Nullable<bool> AssetShouldDepreciate { get; set; }

        public System.Nullable<decimal> AssetTotalDepreciation { get; set; }

        public System.Nullable<System.DateTime> AssetWarrantyBeginDate
        {
            get
            {
                return this._fldAssetWarrantyBeginDate;
            }
            set
            {
                // The warranty begin and end dates are normalized independently. Comparing the
                // stored pair therefore compares UTC instants, even if one came in as Local and
                // the other as Unspecified.
                this._fldAssetWarrantyBeginDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetWarrantyEndDate
        {
            get
            {
                return this._fldAssetWarrantyEndDate;
            }
            set
            {
                // For a Local input, the result depends on the time zone of the machine doing the
                // assignment, not the one that produced the value.
                this._fldAssetWarrantyEndDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string AssetWarrantyProvider { get; set; }

        public System.Nullable<decimal> AssetDefaultCost { get; set; }

        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public System.Nullable<bool> AssetTypeAutoFillData { get; set; }

        public System.Nullable<int> AssetTypeCheckoutDuration { get; set; }

        public System.Nullable<System.Guid> AssetTypeCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get
            {
                return this._fldAssetTypeCreatedDate;
            }
            set
            {
                // The asset type audit dates follow the same Unspecified-to-UTC relabel and
                // Local-to-UTC conversion as the asset dates above.
                this._fldAssetTypeCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetTypeLastUpdatedDate
        {
            get
            {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set
            {
                // Null passes through untouched, the same as the other nullable date setters in
                // this class.
                this._fldAssetTypeLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<int> AssetTypeLeadTime { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public System.Nullable<decimal> AssetTransQuantity { get; set; }

        public System.DateTime AssetTransDate
        {
            get
            {
                return this._fldAssetTransDate;
            }
            set
            {
                // This non-nullable setter has no HasValue branch: it applies the Kind test
                // directly. Every assigned value ends up with Kind Utc, while an unassigned one
                // keeps the default described at the backing field.
                this._fldAssetTransDate = value.Kind == System.DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc)
                    : value.ToUniversalTime();
            }
        }

        public string UserFirstName { get; set; }

        public string UserLastName { get; set; }

        public System.Nullable<System.Guid> UserCreatedBy { get; set; }

        public System.Nullable<System.DateTime> UserCreatedDate
        {
            get
            {
                return this._fldUserCreatedDate;
            }
            set
            {
                // Example: 23:15 Unspecified is stored as 23:15 UTC, while 23:15 Local at UTC-5 is
                // stored as 04:15 UTC on the following day.
                this._fldUserCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string UserEmail { get; set; }

        public System.Nullable<System.DateTime> UserLastLoginDate
        {
            get
            {
                return this._fldUserLastLoginDate;
            }
            set
            {
                // Normalized like the other user dates, so the last login can be compared directly
                // with UserCreatedDate in UTC.
                this._fldUserLastLoginDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> UserLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> UserLastUpdatedDate
        {
            get
            {
                return this._fldUserLastUpdatedDate;
            }
            set
            {
                // Same setter rule, ending with Kind Utc for any non-null input.
                this._fldUserLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string UserLogon { get; set; }

        /// <summary>
        /// The auto-property keeps the array reference it is given. Changes made to that array
        /// after assignment are visible through this property.
        /// </summary>
        public byte[] UserPhoto { get; set; }

        public string UserTitle { get; set; }

        public string MoveInSite { get; set; }

        public int MoveInSiteId { get; set; }

        public System.Nullable<int> MoveInLocId { get; set; }

        public string MoveInLoc { get; set; }

        public string MoveInLocPrefix { get; set; }

        public string MoveOutSite { get; set; }

        public int MoveOutSiteId { get; set; }

        public System.Nullable<int> MoveOutLocId { get; set; }

        public string MoveOutLoc { get; set; }

        public string MoveOutLocPrefix { get; set; }

        /// <summary>
        /// Like UserPhoto, the signature bytes are held by reference, not copied.
        /// </summary>
        public byte[] Signature { get; set; }

        public string NoteText { get; set; }

        public string CompanyName { get; set; }

        public string CompanyEmail { get; set; }

        public string CompanyWebsite { get; set; }

        public string CorporateAddress { get; set; }

        public string ReceivingAddress { get; set; }

        public string ShippingAddress { get; set; }

        public string BillingAddress { get; set; }

        public string BusinessNumber { get; set; }

        public string FaxNumber { get; set; }

        /// <summary>
        /// Unlike the date properties, this accessor pair passes the value through unchanged.
        /// Because the type is nullable, assigning null replaces the default of 0.
        /// </summary>
        public System.Nullable<short> ApplicationId
        {
            get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }

        /// <summary>
        /// A field initializer runs before any constructor body, regardless of where the field is
        /// declared. A new instance therefore reports 0 here, not null.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
    }
}
