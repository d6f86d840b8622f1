/*
 * Carries one asset row with the inputs and results of depreciation. The inputs are purchase cost
 * and date, salvage value, and begin, end and last depreciation dates. The results are total,
 * current and depreciated values. It also holds the class settings: method, life in years and
 * months, custom percent, and whether to depreciate to salvage. The row holds no calculation
 * itself. Every date setter follows one rule, keeping null and storing other values in UTC, so all
 * four dates share one basis when compared or subtracted.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVDepreciationCalculationAllAsset : IPelmeviaEntity
    {
        public long RowNumber { get; set; }

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetSerialNumber { get; set; }

        public int AssetTypeId { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        private DateTime? _fldAssetPdPurchaseDate;
        public DateTime? AssetPdPurchaseDate
        {
            get
            {
                return _fldAssetPdPurchaseDate;
            }
            set
            {
                // Unspecified Kind is relabelled Utc without moving the clock time, while Local
                // goes through ToUniversalTime, so 08:00 Local at UTC+1 is stored as 07:00 Utc.
                _fldAssetPdPurchaseDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public decimal? AssetPdCost { get; set; }

        public decimal? AssetSalvageValue { get; set; }

        private DateTime? _fldAssetDepreciationBeginDate;
        public DateTime? AssetDepreciationBeginDate
        {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }
            set
            {
                // Stored in UTC like the purchase date, so a span from begin to end date is not
                // skewed by mixed Kinds.
                _fldAssetDepreciationBeginDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        private DateTime? _fldAssetDepreciationEndDate;
        public DateTime? AssetDepreciationEndDate
        {
            get
            {
                return _fldAssetDepreciationEndDate;
            }
            set
            {
                _fldAssetDepreciationEndDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        private DateTime? _fldAssetLastDepreciationDate;
        public DateTime? AssetLastDepreciationDate
        {
            get
            {
                return _fldAssetLastDepreciationDate;
            }
            set
            {
                // Same UTC rule as the other three dates.
                _fldAssetLastDepreciationDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public decimal? AssetTotalDepreciation { get; set; }

        public decimal? AssetCurrentDepreciation { get; set; }

        public decimal? AssetDepreciatedValue { get; set; }

        /// <summary>
        /// AssetShouldDepreciate and AssetIsDisposed are nullable bools, so any reader must handle
        /// null apart from false.
        /// </summary>
        public bool? AssetShouldDepreciate { get; set; }

        public bool? AssetIsDisposed { get; set; }

        public Int16 AssetRecordStatus { get; set; }

        public string DepreciationClassName { get; set; }

        public int DepreciationMethodId { get; set; }

        public int DepreciationClassAssetLifeYears { get; set; }

        public int DepreciationClassAssetLifeMonths { get; set; }

        /// <summary>
        /// Non-nullable, so an unset percent reads as 0, unlike the nullable cost and value fields
        /// above.
        /// </summary>
        public decimal DepreciationClassCustomPercent { get; set; }

        public bool DepreciationClassDeprecToSalvage { get; set; }

        public int LocationId { get; set; }

        public int SiteId { get; set; }
    }
}
