/*
 * Holds one mobile transaction record and the processing errors reported for it. The first group
 * carries values as text, dates and decimals, and the second carries numeric ids for the same
 * things. subItemTrans nests further records of the same type, so one record can form a tree.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MobileErrorTransactionModel
    {
        public int MobileDataRecordId { get; set; }
        public string TransType { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue, unlike DueDate below, which
        /// can be null.
        /// </summary>
        public DateTime TransDate { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public decimal TransQty { get; set; }
        public decimal TransCost { get; set; }
        public string AssetType { get; set; }
        public decimal AvailableQuantity { get; set; }
        public string ReferenceNumber { get; set; }
        public string ToValue { get; set; }
        public string FromValue { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// The Other* fields describe a second site, location, container and department beside the
        /// primary ones above.
        /// </summary>
        public string OtherSiteName { get; set; }
        public string OtherLocationCode { get; set; }
        public string OtherLocationName { get; set; }
        public string OtherContainerTag { get; set; }
        public string ContainerTag { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string OtherDepartmentCode { get; set; }
        public string OtherDepartmentName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeName { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        public DateTime? DueDate { get; set; }
        public string NoteText { get; set; }
        public string UomName { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
        public string DateCode { get; set; }
        public string DisposeReason { get; set; }
        public string User { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Not initialized, so it stays null unless purchase details are supplied.
        /// </summary>
        public AssetPurchaseDetailModel PurchaseDetails { get; set; }
        public List<string> ProcessingErrors { get; set; } = new List<string>();
        /// <summary>
        /// Each child is a full MobileErrorTransactionModel with its own error list and its own
        /// children, so code that walks these must recurse. The list starts empty, not null.
        /// </summary>
        public List<MobileErrorTransactionModel> subItemTrans { get; set; } = new List<MobileErrorTransactionModel>();

        /// <summary>
        /// Integer ids default to 0 when unset. Only AdjustTypeId is nullable, so only that one can
        /// tell "absent" apart from 0.
        /// </summary>
        public int TransTypeId { get; set; }
        public int AssetId { get; set; }
        public int AssetTypeId { get; set; }
        public int AssetClassId { get; set; }
        public int LocationId { get; set; }
        public int OtherLocationId { get; set; }
        public int DepartmentId { get; set; }
        public int ContainerId { get; set; }
        public int OtherContainerId { get; set; }
        public int OtherDepartmentId { get; set; }
        public int CustomerId { get; set; }
        public int EmployeeId { get; set; }
        public int VendorId { get; set; }
        public int ReasonId { get; set; }
        public string UserId { get; set; }
        public int UomId { get; set; }
        public int TrackbyId { get; set; }
        public int OrderId { get; set; }
        public int OrderLineId { get; set; }
        public int? AdjustTypeId { get; set; }
    }
}
