/*
 * Holds one row of an item list: the asset's tag, numbers, descriptions, type, class and
 * manufacturer, checkout duration and lead time, cost and prices, stocking unit, category,
 * dimensions and weight, site, location and department, stock totals, container and license plate
 * data, the last transaction date, and ids including a drill-down container id. AssetTransDate
 * normalises its value to Utc on write; all other members are plain auto-properties.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemList : IPelmeviaEntity
    {
        #region Members


        public   long  RowNumber { get; set; }
        public   string  AssetTag { get; set; }
        public   string  ItemAlterNumber { get; set; }
        public   string  AssetDescription { get; set; }
        public   string  AssetTypeNumber { get; set; }
        public   string  AssetClassDescription { get; set; }
        public   string  ManufacturerName { get; set; }
        public   string  AssetModel { get; set; }
        public   int?  AssetCheckoutDuration { get; set; }
        public   int?  AssetLeadTime { get; set; }
        public   string  SalesTaxCode { get; set; }
        public   decimal?  ItemCost { get; set; }
        public   decimal?  ItemListPrice { get; set; }
        public   decimal?  ItemSalesPrice { get; set; }
        public   string  CostMethodName { get; set; }
        public   string  StockingUnit { get; set; }
        public   string  StockingUnitAbbreviation { get; set; }
        public   string  CategoryDescription { get; set; }
        public   decimal?  ItemHeight { get; set; }
        public   decimal?  ItemLength { get; set; }
        public   decimal?  ItemWidth { get; set; }
        public   decimal?  ItemWeight { get; set; }
        public   decimal?  ItemMaxVolume { get; set; }
        public   string  SiteName { get; set; }
        public   string  LocationCode { get; set; }
        public   string  DepartmentCode { get; set; }
        public   decimal?  TotalAvailable { get; set; }
        public   decimal?  OnOrder { get; set; }
        public   decimal?  CommittedQty { get; set; }
        public   decimal?  TotalCheckedOut { get; set; }
        public   string  ContainerNumber { get; set; }
        public   string  ContainingLicensePlateNumber { get; set; }
        public   string  LicensePlateNumber { get; set; }
        /// <summary>
        /// Non-nullable count, so a row that never sets it reads 0.
        /// </summary>
        public   int  ItemsInside { get; set; }

        private DateTime? _fldAssetTransDate;
        public DateTime? AssetTransDate {
          get { return this._fldAssetTransDate; }
          // Null passes through; an Unspecified value is relabelled Utc with no shift and a Local
          // one is converted, so Local 10:00 at UTC+2 is stored as 08:00 Utc.
          set { this._fldAssetTransDate = (value == null) ? value : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        public short AssetRecordStatus { get; set; }
        public   int  AssetId { get; set; }
        public   int?  LocationId { get; set; }
        public   int?  SiteId { get; set; }
        public   int?  DepartmentId { get; set; }
        public   int?  CategoryId { get; set; }
        public   int?  AssetClassId { get; set; }
        /// <summary>
        /// Non-nullable, unlike ContainerId below, so an unset drill-down id reads 0 while
        /// ContainerId reads null.
        /// </summary>
        public   int  DrillDownContainerId { get; set; }
        public   int?  ManufacturerId { get; set; }
        public   int?  ContainerId { get; set; }
        /// <summary>
        /// A string rather than a bool, so any text can be stored; nothing here checks its format.
        /// </summary>
        public   string  HasAttachment { get; set; }
        #endregion
    }
}
