/*
 * Holds one flattened row of a check-in list: the asset transaction with its location key, batch
 * number and tracking values, the asset, site and location, the first due date, the quantity
 * checked out, customer, employee and supplier details, the asset type and the container.
 * TransFirstDueDateUtc normalises its value to Utc on write; every other member is a plain
 * auto-property.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemForCheckInList: IPelmeviaEntity
    {
        #region Members

        /// <summary>
        /// Two separate row-number properties exist, and nothing here ties one to the other, so
        /// each must be set on its own.
        /// </summary>
        public int VAssetForCheckInListRowNumber { get; set; }
        public   int  VItemForCheckInListRowNumber { get; set; }
        public   int  AssetId { get; set; }
        public   int  AssetTransactionId { get; set; }
        public   int?  AssetTransactionLocationKeyId { get; set; }
        public   long?  AssetTransBatchNo { get; set; }
        public   string  TrackbyQtySerialNumber { get; set; }
        public   string  TrackbyQtyLpn { get; set; }
        public   string  TrackbyQtyLot { get; set; }
        public   string  TrackbyQtyDateCode { get; set; }
        public   int  AssetTransTrackbyId { get; set; }
        public   string  AssetTag { get; set; }
        public   string  AssetDescription { get; set; }
        public   string  ItemAlterNumber { get; set; }
        public   int  AssetClassId { get; set; }
        public   int?  SiteId { get; set; }
        public   string  SiteName { get; set; }
        public   string  SiteDescription { get; set; }
        public   int  LocationId { get; set; }
        public   string  LocationCode { get; set; }
        public   string  LocationDescription { get; set; }
        private DateTime? _fldTransFirstDueDateUtc;
        public DateTime? TransFirstDueDateUtc {
          get { return this._fldTransFirstDueDateUtc; }
          // Null passes through; an Unspecified value keeps its clock time and is labelled Utc,
          // and a Local one is converted, so Local 10:00 at UTC+2 becomes 08:00 Utc.
          set { this._fldTransFirstDueDateUtc = (value == null) ? value : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        /// <summary>
        /// Non-nullable decimal, so an unset quantity reads 0.
        /// </summary>
        public decimal   QuantityCheckout { get; set; }
        /// <summary>
        /// The customer, employee and supplier ids are nullable, so a row can leave any of them
        /// null.
        /// </summary>
        public int?  CustomerId { get; set; }
        public   string  CustomerNumber { get; set; }
        public   string  CustomerLastName { get; set; }
        public   string  CustomerFirstName { get; set; }
        public   string  CustomerCompanyName { get; set; }
        public   string  CustomerContactEmail { get; set; }
        public   string  CustomerDepartment { get; set; }
        public int?  EmployeeId { get; set; }
        public   string  EmployeeNumber { get; set; }
        public   string  EmployeeLastName { get; set; }
        public   string  EmployeeFirstName { get; set; }
        public   string  EmployeeEmail { get; set; }
        public int?  SupplierId { get; set; }
        public   string  SupplierNumber { get; set; }
        public   string  SupplierName { get; set; }
        public   string  SupplierEmail { get; set; }
        public   string  SupplierContactName { get; set; }
        public   string  AssetTypeNumber { get; set; }
        public   int  AssetTypeId { get; set; }
        public   string  ContainerLpn { get; set; }
        public   int  ContainerId { get; set; }
        public   int  ContainerAssetId { get; set; }
        public   int?  ContainerLocationId { get; set; }
        public   int?  ContainerSiteId { get; set; }
        public int? ItemCategoryId { get; set; }
        #endregion
     }
}
