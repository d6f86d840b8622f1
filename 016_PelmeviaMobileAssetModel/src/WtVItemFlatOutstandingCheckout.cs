/*
 * Holds one flattened record of an outstanding checkout: the transaction and its location key,
 * customer, employee and supplier contact fields, the quantity still out, a due date and overdue
 * flag, the asset, its location and container location, and ten custom tracking values. An
 * application id lives in a short field that SetApplicationId fills only once, while the
 * ApplicationId property reads and writes that same field directly. DueDate is normalised to Utc
 * on write; the other members are plain auto-properties.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemFlatOutstandingCheckout : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Members
        /// <summary>
        /// Zero means no id yet: SetApplicationId treats it as empty, and GetApplicationId returns
        /// whatever is stored cast to WtApplicationId.
        /// </summary>
        private short _fldApplicationId = 0;
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)_fldApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Sets the id only once: on a fresh object SetApplicationId(3) stores 3, a later
            // SetApplicationId(5) leaves 3, and a zero argument is always ignored. The value is
            // narrowed to short before it is stored.
            if (newValue != 0 && _fldApplicationId == 0) _fldApplicationId = (short)newValue;
        }
        public int RowNumber { get; set; }
        /// <summary>
        /// Writes the backing field with no once-only check, so it can replace or clear an id; a
        /// nonzero value set here also makes later SetApplicationId calls do nothing.
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public int AssetTransactionId { get; set; }
        public int AssetTransactionLocationKeyId { get; set; }
        public int TransResTransactionCode { get; set; }
        public string CheckOutGuardianType { get; set; }
        public int? ResponsiblePartyId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads 0, while AtlkCurrentQty beside it stays null.
        /// </summary>
        public decimal OutstandingCheckoutQty { get; set; }
        public decimal? AtlkCurrentQty { get; set; }
        private DateTime? _fldDueDate;
        public DateTime? DueDate {
          get { return this._fldDueDate; }
          // Null passes through; an Unspecified value is relabelled Utc with its clock time kept,
          // and a Local one is shifted by ToUniversalTime, so a stored due date always has Kind
          // Utc.
          set { this._fldDueDate = (value == null) ? value : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        /// <summary>
        /// Nullable, so a record can leave the overdue state unknown; it is stored as given and not
        /// worked out from DueDate here.
        /// </summary>
        public bool? IsOverdue { get; set; }
        public int AssetId { get; set; }
        public int? AssetBelongsToDeptId { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public string AssetDescription { get; set; }
        public string AssetTag { get; set; }
        public string AssetModel { get; set; }
        public short AssetRecordStatus { get; set; }
        public string AssetSerialNumber { get; set; }
        public int ManufacturerId { get; set; }
        public int ConditionId { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetWarrantyProvider { get; set; }
        public int AtlkContainerId { get; set; }
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int? SiteId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string ContainerLocationCode { get; set; }
        public string ContainerLocationDescription { get; set; }
        public int? ContainerSiteId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactFirstName { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerDepartment { get; set; }
        public string CustomerWebsite { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeEmail { get; set; }
        public int? EmployeeDepartmentId { get; set; }
        public string EmployeeTitle { get; set; }
        public int? EmployeeManagerId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierWebsite { get; set; }
        public int? AssetTransTrackbyId { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyLpn { get; set; }
        public string TrackbyQtyCustom1 { get; set; }
        public string TrackbyQtyCustom2 { get; set; }
        public string TrackbyQtyCustom3 { get; set; }
        public string TrackbyQtyCustom4 { get; set; }
        public string TrackbyQtyCustom5 { get; set; }
        public string TrackbyQtyCustom6 { get; set; }
        public string TrackbyQtyCustom7 { get; set; }
        public string TrackbyQtyCustom8 { get; set; }
        public string TrackbyQtyCustom9 { get; set; }
        public string TrackbyQtyCustom10 { get; set; }
        #endregion

    }
}
