/*
 * Holds a flat set of values with no logic. The nullable properties stay null until set, while
 * ItemId, ItemTypeId, ManufacturerId, SyncStatus and BaseUomId read 0.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemForMobileResult
    {
        public int ItemId { get; set; }
        public int ItemTypeId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemAlterNumber { get; set; }
        public string ItemDescription { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public int ManufacturerId { get; set; }
        public Nullable<int> ItemCheckoutLength { get; set; }
        public Nullable<decimal> ItemCost { get; set; }
        public Nullable<int> ContainerType { get; set; }
        /// <summary>
        /// Plain bool, unlike the nullable AutoSerialNumber, so an unset value reads false.
        /// </summary>
        public bool ScanRequired { get; set; }
        public int SyncStatus { get; set; }
        public string SerialNumberFormat { get; set; }
        public Nullable<bool> AutoSerialNumber { get; set; }
        public int BaseUomId { get; set; }
    }
}
