/*
 * Flat depreciation row per asset. It holds the asset's tag and serial, department, purchase date
 * and cost, salvage value, depreciation window and totals, disposal and depreciate flags,
 * depreciation class settings, and location and site ids. It implements
 * IAssetSecurityTypeAndSiteId as well as the entity interface. Each of its four date setters
 * stores its value as UTC, and the constructor leaves every property at its default.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;

    public class WtVDepreciationCalculation : IAssetSecurityTypeAndSiteId, Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public System.Int64 RowNumber { get; set; }
        public System.Int32 AssetId { get; set; }
        public System.String AssetTag { get; set; }
        public System.String AssetSerialNumber { get; set; }
        public System.Int32 AssetTypeId { get; set; }
        public System.String DepartmentCode { get; set; }
        public System.String DepartmentName { get; set; }
        private System.Nullable<global::System.DateTime> _fldAssetPdPurchaseDate;
        /// <summary>
        /// An Unspecified value is relabeled UTC, a Local value is converted, and null is kept. For
        /// example, an Unspecified 00:00 stays 00:00 UTC, but a Local 00:00 at UTC-5 becomes 05:00
        /// UTC, which can move the calendar day.
        /// </summary>
        public System.Nullable<global::System.DateTime> AssetPdPurchaseDate
        {
        get {
                return _fldAssetPdPurchaseDate;
            }
            set {
                _fldAssetPdPurchaseDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Nullable<Decimal> AssetPdCost { get; set; }
        public System.Nullable<Decimal> AssetSalvageValue { get; set; }
        private System.Nullable<global::System.DateTime> _fldAssetDepreciationBeginDate;
        /// <summary>
        /// Same UTC rule as the purchase date, so the begin, end and last depreciation dates share
        /// one time basis.
        /// </summary>
        public System.Nullable<global::System.DateTime> AssetDepreciationBeginDate
        {
        get {
                return _fldAssetDepreciationBeginDate;
            }
            set {
                _fldAssetDepreciationBeginDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        private System.Nullable<global::System.DateTime> _fldAssetDepreciationEndDate;
        public System.Nullable<global::System.DateTime> AssetDepreciationEndDate
        {
        get {
                return _fldAssetDepreciationEndDate;
            }
            set {
                _fldAssetDepreciationEndDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        private System.Nullable<global::System.DateTime> _fldAssetLastDepreciationDate;
        public System.Nullable<global::System.DateTime> AssetLastDepreciationDate
        {
        get {
                return _fldAssetLastDepreciationDate;
            }
            set {
                _fldAssetLastDepreciationDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Nullable<Decimal> AssetTotalDepreciation { get; set; }
        public System.Nullable<Decimal> AssetCurrentDepreciation { get; set; }
        public System.Nullable<Decimal> AssetDepreciatedValue { get; set; }
        /// <summary>
        /// These flags are nullable, so null is a third state separate from false. Check HasValue
        /// before treating them as booleans.
        /// </summary>
        public System.Nullable<System.Boolean> AssetShouldDepreciate { get; set; }
        public System.Nullable<System.Boolean> AssetIsDisposed { get; set; }
        public System.Int16 AssetRecordStatus { get; set; }
        public System.String DepreciationClassName { get; set; }
        public System.Int32 DepreciationMethodId { get; set; }
        /// <summary>
        /// Asset life in years and in months are two separate ints, and nothing in this class
        /// combines them.
        /// </summary>
        public System.Int32 DepreciationClassAssetLifeYears { get; set; }
        public System.Int32 DepreciationClassAssetLifeMonths { get; set; }
        /// <summary>
        /// A non-nullable decimal, so it reads 0 until it is assigned.
        /// </summary>
        public System.Decimal DepreciationClassCustomPercent { get; set; }
        public System.Boolean DepreciationClassDeprecToSalvage { get; set; }
        public System.Int32 LocationId { get; set; }
        public System.Int32 SiteId { get; set; }
		
		/// <summary>
		/// Empty constructor: non-nullable numbers start at 0, bools at false, and strings and
		/// nullables at null until assigned.
		/// </summary>
		public WtVDepreciationCalculation()
		{
		}
    }
}
