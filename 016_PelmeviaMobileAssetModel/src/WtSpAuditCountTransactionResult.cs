using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Wide result row that joins asset, site, location, asset type and user data for an audit
    /// count. Every date setter follows the same rule: null is kept, Unspecified is marked as UTC
    /// unchanged, and Local is converted.
    /// </summary>
    public class WtSpAuditCountTransactionResult
    {
        /// <summary> Property for procedure argument AssetId </summary>
        public int AssetId { get; set; }
        /// <summary> Property for procedure argument AssetTag </summary>
        public string AssetTag { get; set; }
        /// <summary> Property for procedure argument AssetDescription </summary>
        public string AssetDescription { get; set; }
        /// <summary> Property for procedure argument AssetCheckoutDuration </summary>
        public int? AssetCheckoutDuration { get; set; }
        /// <summary> Property for procedure argument AssetCreatedBy </summary>
        public Guid? AssetCreatedBy { get; set; }
        /// <summary> Property for procedure argument AssetCreatedDate </summary>
        private DateTime? _fldAssetCreatedDate;
        /// <summary>
        /// A nullable audit date. Null is stored as null, and anything else ends up with a Utc
        /// kind.
        /// </summary>
        public DateTime? AssetCreatedDate
        {
            get
            {
                return _fldAssetCreatedDate;
            }
            set
            {
                // Null fails the nullable "is" test and takes the else branch unchanged.
                var tmp_0 = value;
                if (tmp_0 is DateTime?)
                {
                    var dt_1 = tmp_0 as DateTime?; // dt_1 is now a DateTime?
                    var dt_2 = dt_1.Value;
                    // Unspecified 09:30 is stored as 09:30 Utc. Local 09:30 at UTC+1 is stored as
                    // 08:30 Utc.
                    _fldAssetCreatedDate = dt_2.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_2, DateTimeKind.Utc) : dt_2.ToUniversalTime();
                }
                else {
                    _fldAssetCreatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetCurrentDepreciation </summary>
        public decimal? AssetCurrentDepreciation { get; set; }
        /// <summary> Property for procedure argument AssetDepreciationBeginDate </summary>
        private DateTime? _fldAssetDepreciationBeginDate;
        /// <summary>
        /// Begin of depreciation. Normalized like the other dates, so comparing it with
        /// AssetDepreciationEndDate compares two UTC values.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }
            set
            {
                var tmp_3 = value;
                if (tmp_3 is DateTime?)
                {
                    var dt_4 = tmp_3 as DateTime?; // dt_4 is now a DateTime?
                    var dt_5 = dt_4.Value;
                    _fldAssetDepreciationBeginDate = dt_5.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_5, DateTimeKind.Utc) : dt_5.ToUniversalTime();
                }
                else {
                    _fldAssetDepreciationBeginDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetDepreciatedValue </summary>
        public decimal? AssetDepreciatedValue { get; set; }
        /// <summary> Property for procedure argument AssetDepreciationEndDate </summary>
        private DateTime? _fldAssetDepreciationEndDate;
        /// <summary>
        /// End of depreciation, normalized by the same rule as the begin date.
        /// </summary>
        public DateTime? AssetDepreciationEndDate
        {
            get
            {
                return _fldAssetDepreciationEndDate;
            }
            set
            {
                var tmp_6 = value;
                if (tmp_6 is DateTime?)
                {
                    var dt_7 = tmp_6 as DateTime?; // dt_7 is now a DateTime?
                    var dt_8 = dt_7.Value;
                    _fldAssetDepreciationEndDate = dt_8.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_8, DateTimeKind.Utc) : dt_8.ToUniversalTime();
                }
                else {
                    _fldAssetDepreciationEndDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetLastDepreciationDate </summary>
        private DateTime? _fldAssetLastDepreciationDate;
        /// <summary>
        /// Same null-preserving UTC normalization.
        /// </summary>
        public DateTime? AssetLastDepreciationDate
        {
            get
            {
                return _fldAssetLastDepreciationDate;
            }
            set
            {
                var tmp_9 = value;
                if (tmp_9 is DateTime?)
                {
                    var dt_10 = tmp_9 as DateTime?; // dt_10 is now a DateTime?
                    var dt_11 = dt_10.Value;
                    _fldAssetLastDepreciationDate = dt_11.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_11, DateTimeKind.Utc) : dt_11.ToUniversalTime();
                }
                else {
                    _fldAssetLastDepreciationDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetLastUpdatedBy </summary>
        public Guid? AssetLastUpdatedBy { get; set; }
        /// <summary> Property for procedure argument AssetLastUpdatedDate </summary>
        private DateTime? _fldAssetLastUpdatedDate;
        /// <summary>
        /// Same normalization. An Unspecified database value is not shifted.
        /// </summary>
        public DateTime? AssetLastUpdatedDate
        {
            get
            {
                return _fldAssetLastUpdatedDate;
            }
            set
            {
                var tmp_12 = value;
                if (tmp_12 is DateTime?)
                {
                    var dt_13 = tmp_12 as DateTime?; // dt_13 is now a DateTime?
                    var dt_14 = dt_13.Value;
                    _fldAssetLastUpdatedDate = dt_14.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_14, DateTimeKind.Utc) : dt_14.ToUniversalTime();
                }
                else {
                    _fldAssetLastUpdatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetLeadTime </summary>
        public int? AssetLeadTime { get; set; }
        /// <summary> Property for procedure argument AssetModel </summary>
        public string AssetModel { get; set; }
        /// <summary> Property for procedure argument AssetSalvageValue </summary>
        public decimal? AssetSalvageValue { get; set; }
        /// <summary> Property for procedure argument AssetSerialNumber </summary>
        public string AssetSerialNumber { get; set; }
        /// <summary> Property for procedure argument AssetShouldDepreciate </summary>
        public bool? AssetShouldDepreciate { get; set; }
        /// <summary> Property for procedure argument AssetTotalDepreciation </summary>
        public decimal? AssetTotalDepreciation { get; set; }
        /// <summary> Property for procedure argument AssetWarrantyBeginDate </summary>
        private DateTime? _fldAssetWarrantyBeginDate;
        /// <summary>
        /// Warranty start. Because both warranty dates share the rule, their difference does not
        /// depend on the server's time zone.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
            get
            {
                return _fldAssetWarrantyBeginDate;
            }
            set
            {
                var tmp_15 = value;
                if (tmp_15 is DateTime?)
                {
                    var dt_16 = tmp_15 as DateTime?; // dt_16 is now a DateTime?
                    var dt_17 = dt_16.Value;
                    _fldAssetWarrantyBeginDate = dt_17.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_17, DateTimeKind.Utc) : dt_17.ToUniversalTime();
                }
                else {
                    _fldAssetWarrantyBeginDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetWarrantyEndDate </summary>
        private DateTime? _fldAssetWarrantyEndDate;
        /// <summary>
        /// Warranty end, handled like AssetWarrantyBeginDate.
        /// </summary>
        public DateTime? AssetWarrantyEndDate
        {
            get
            {
                return _fldAssetWarrantyEndDate;
            }
            set
            {
                var tmp_18 = value;
                if (tmp_18 is DateTime?)
                {
                    var dt_19 = tmp_18 as DateTime?; // dt_19 is now a DateTime?
                    var dt_20 = dt_19.Value;
                    _fldAssetWarrantyEndDate = dt_20.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_20, DateTimeKind.Utc) : dt_20.ToUniversalTime();
                }
                else {
                    _fldAssetWarrantyEndDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetWarrantyProvider </summary>
        public string AssetWarrantyProvider { get; set; }
        /// <summary> Property for procedure argument SiteName </summary>
        public string SiteName { get; set; }
        /// <summary> Property for procedure argument SiteId </summary>
        public int SiteId { get; set; }
        /// <summary> Property for procedure argument SiteCreatedBy </summary>
        public Guid? SiteCreatedBy { get; set; }
        /// <summary> Property for procedure argument SiteCreatedDate </summary>
        private DateTime? _fldSiteCreatedDate;
        /// <summary>
        /// Site dates follow the same rule as the asset dates.
        /// </summary>
        public DateTime? SiteCreatedDate
        {
            get
            {
                return _fldSiteCreatedDate;
            }
            set
            {
                var tmp_21 = value;
                if (tmp_21 is DateTime?)
                {
                    var dt_22 = tmp_21 as DateTime?; // dt_22 is now a DateTime?
                    var dt_23 = dt_22.Value;
                    _fldSiteCreatedDate = dt_23.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_23, DateTimeKind.Utc) : dt_23.ToUniversalTime();
                }
                else {
                    _fldSiteCreatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument SiteLastUpdateDate </summary>
        private DateTime? _fldSiteLastUpdateDate;
        /// <summary>
        /// Same null-preserving UTC normalization.
        /// </summary>
        public DateTime? SiteLastUpdateDate
        {
            get
            {
                return _fldSiteLastUpdateDate;
            }
            set
            {
                var tmp_24 = value;
                if (tmp_24 is DateTime?)
                {
                    var dt_25 = tmp_24 as DateTime?; // dt_25 is now a DateTime?
                    var dt_26 = dt_25.Value;
                    _fldSiteLastUpdateDate = dt_26.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_26, DateTimeKind.Utc) : dt_26.ToUniversalTime();
                }
                else {
                    _fldSiteLastUpdateDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument SiteLastUpdatedBy </summary>
        public Guid? SiteLastUpdatedBy { get; set; }
        /// <summary> Property for procedure argument LocationCode </summary>
        public string LocationCode { get; set; }
        /// <summary> Property for procedure argument LocationPrefix </summary>
        public string LocationPrefix { get; set; }
        /// <summary> Property for procedure argument LocationId </summary>
        public int LocationId { get; set; }
        /// <summary> Property for procedure argument LocationCreatedBy </summary>
        public Guid? LocationCreatedBy { get; set; }
        /// <summary> Property for procedure argument LocationCreatedDate </summary>
        private DateTime? _fldLocationCreatedDate;
        /// <summary>
        /// Location dates follow the same rule.
        /// </summary>
        public DateTime? LocationCreatedDate
        {
            get
            {
                return _fldLocationCreatedDate;
            }
            set
            {
                var tmp_27 = value;
                if (tmp_27 is DateTime?)
                {
                    var dt_28 = tmp_27 as DateTime?; // dt_28 is now a DateTime?
                    var dt_29 = dt_28.Value;
                    _fldLocationCreatedDate = dt_29.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_29, DateTimeKind.Utc) : dt_29.ToUniversalTime();
                }
                else {
                    _fldLocationCreatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument LocationLastUpdatedBy </summary>
        public Guid? LocationLastUpdatedBy { get; set; }
        /// <summary> Property for procedure argument LocationLastUpdatedDate </summary>
        private DateTime? _fldLocationLastUpdatedDate;
        /// <summary>
        /// Same normalization.
        /// </summary>
        public DateTime? LocationLastUpdatedDate
        {
            get
            {
                return _fldLocationLastUpdatedDate;
            }
            set
            {
                var tmp_30 = value;
                if (tmp_30 is DateTime?)
                {
                    var dt_31 = tmp_30 as DateTime?; // dt_31 is now a DateTime?
                    var dt_32 = dt_31.Value;
                    _fldLocationLastUpdatedDate = dt_32.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_32, DateTimeKind.Utc) : dt_32.ToUniversalTime();
                }
                else {
                    _fldLocationLastUpdatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetTypeId </summary>
        public int AssetTypeId { get; set; }
        /// <summary> Property for procedure argument AssetTypeNumber </summary>
        public string AssetTypeNumber { get; set; }
        /// <summary> Property for procedure argument AssetTypeDescription </summary>
        public string AssetTypeDescription { get; set; }
        /// <summary> Property for procedure argument AssetClassId </summary>
        public int AssetClassId { get; set; }
        /// <summary> Property for procedure argument AssetTypeAutoFillData </summary>
        public bool? AssetTypeAutoFillData { get; set; }
        /// <summary> Property for procedure argument AssetTypeCheckoutDuration </summary>
        public int? AssetTypeCheckoutDuration { get; set; }
        /// <summary> Property for procedure argument AssetTypeCreatedBy </summary>
        public Guid? AssetTypeCreatedBy { get; set; }
        /// <summary> Property for procedure argument AssetTypeCreatedDate </summary>
        private DateTime? _fldAssetTypeCreatedDate;
        /// <summary>
        /// Asset-type dates follow the same rule.
        /// </summary>
        public DateTime? AssetTypeCreatedDate
        {
            get
            {
                return _fldAssetTypeCreatedDate;
            }
            set
            {
                var tmp_33 = value;
                if (tmp_33 is DateTime?)
                {
                    var dt_34 = tmp_33 as DateTime?; // dt_34 is now a DateTime?
                    var dt_35 = dt_34.Value;
                    _fldAssetTypeCreatedDate = dt_35.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_35, DateTimeKind.Utc) : dt_35.ToUniversalTime();
                }
                else {
                    _fldAssetTypeCreatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetTypeLastUpdatedBy </summary>
        public Guid? AssetTypeLastUpdatedBy { get; set; }
        /// <summary> Property for procedure argument AssetTypeLastUpdatedDate </summary>
        private DateTime? _fldAssetTypeLastUpdatedDate;
        /// <summary>
        /// Same normalization.
        /// </summary>
        public DateTime? AssetTypeLastUpdatedDate
        {
            get
            {
                return _fldAssetTypeLastUpdatedDate;
            }
            set
            {
                var tmp_36 = value;
                if (tmp_36 is DateTime?)
                {
                    var dt_37 = tmp_36 as DateTime?; // dt_37 is now a DateTime?
                    var dt_38 = dt_37.Value;
                    _fldAssetTypeLastUpdatedDate = dt_38.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_38, DateTimeKind.Utc) : dt_38.ToUniversalTime();
                }
                else {
                    _fldAssetTypeLastUpdatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument AssetTypeLeadTime </summary>
        public int? AssetTypeLeadTime { get; set; }
        /// <summary> Property for procedure argument AssetTypeModelNumber </summary>
        public string AssetTypeModelNumber { get; set; }
        /// <summary> Property for procedure argument AuditedQuantity </summary>
        public decimal? AuditedQuantity { get; set; }
        /// <summary> Property for procedure argument CurrentQuantity </summary>
        public decimal? CurrentQuantity { get; set; }
        /// <summary> Property for procedure argument AssetTransDate </summary>
        private DateTime _fldAssetTransDate;
        /// <summary>
        /// The only required date in this row, so its setter always normalizes and never sees null.
        /// </summary>
        public DateTime AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }
            set
            {
                // Unspecified is marked as UTC as it stands, and Local is converted to UTC.
                _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary> Property for procedure argument UserFirstName </summary>
        public string UserFirstName { get; set; }
        /// <summary> Property for procedure argument UserLastName </summary>
        public string UserLastName { get; set; }
        /// <summary> Property for procedure argument UserCreatedBy </summary>
        public Guid? UserCreatedBy { get; set; }
        /// <summary> Property for procedure argument UserCreatedDate </summary>
        private DateTime? _fldUserCreatedDate;
        /// <summary>
        /// User dates follow the same rule as the others.
        /// </summary>
        public DateTime? UserCreatedDate
        {
            get
            {
                return _fldUserCreatedDate;
            }
            set
            {
                var tmp_39 = value;
                if (tmp_39 is DateTime?)
                {
                    var dt_40 = tmp_39 as DateTime?; // dt_40 is now a DateTime?
                    var dt_41 = dt_40.Value;
                    _fldUserCreatedDate = dt_41.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_41, DateTimeKind.Utc) : dt_41.ToUniversalTime();
                }
                else {
                    _fldUserCreatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument UserEmail </summary>
        public string UserEmail { get; set; }
        /// <summary> Property for procedure argument UserLastLoginDate </summary>
        private DateTime? _fldUserLastLoginDate;
        /// <summary>
        /// Same normalization. A null last login stays null.
        /// </summary>
        public DateTime? UserLastLoginDate
        {
            get
            {
                return _fldUserLastLoginDate;
            }
            set
            {
                var tmp_42 = value;
                if (tmp_42 is DateTime?)
                {
                    var dt_43 = tmp_42 as DateTime?; // dt_43 is now a DateTime?
                    var dt_44 = dt_43.Value;
                    _fldUserLastLoginDate = dt_44.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_44, DateTimeKind.Utc) : dt_44.ToUniversalTime();
                }
                else {
                    _fldUserLastLoginDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument UserLastUpdatedBy </summary>
        public Guid? UserLastUpdatedBy { get; set; }
        /// <summary> Property for procedure argument UserLastUpdatedDate </summary>
        private DateTime? _fldUserLastUpdatedDate;
        /// <summary>
        /// Same normalization.
        /// </summary>
        public DateTime? UserLastUpdatedDate
        {
            get
            {
                return _fldUserLastUpdatedDate;
            }
            set
            {
                var tmp_45 = value;
                if (tmp_45 is DateTime?)
                {
                    var dt_46 = tmp_45 as DateTime?; // dt_46 is now a DateTime?
                    var dt_47 = dt_46.Value;
                    _fldUserLastUpdatedDate = dt_47.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_47, DateTimeKind.Utc) : dt_47.ToUniversalTime();
                }
                else {
                    _fldUserLastUpdatedDate = value;
                }
            }
        }

        /// <summary> Property for procedure argument UserLogon </summary>
        public string UserLogon { get; set; }
        /// <summary> Property for procedure argument UserPhoto </summary>
        public byte[] UserPhoto { get; set; }
        /// <summary> Property for procedure argument UserTitle </summary>
        public string UserTitle { get; set; }
        
        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpAuditCountTransactionResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
