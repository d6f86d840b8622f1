/*
 * Two shapes for an item's supplier. ItemSupplierListModel is a flat record holding the
 * item-supplier fields along with supplier name and number, UOM details and last purchase order
 * figures. ItemSupplierModel extends SupplierModel with the item-supplier fields. Its converting
 * constructor copies those fields from a list record and takes the notes as a separate argument.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    public class ItemSupplierListModel
    {
        public int ItemSupplierId { get; set; }
        public int AssetId { get; set; }
        public int SupplierId { get; set; }
        public string ItemSupplierDescription { get; set; }
        public bool? ItemSupplierPreferred { get; set; }
        public string Sku { get; set; }
        public decimal? Price { get; set; }
        public int? UomId { get; set; }
        public string UomAbbreviation {get;set;}
        public string UomName { get; set; }
        public bool? UomDefault { get; set; }
        public int? LeadTime { get; set; }
        public short? ItemSupplierRecordStatus { get; set; }
        /// <summary>
        /// The converting constructor passes this same array reference on to ItemSupplierModel.
        /// </summary>
        public byte[] ItemSupplierRowVersion { get; set; }
        public string SupplierName {get;set;}
        public string SupplierNumber {get;set;}
        public string LastPurchaseOrderNumber { get; set; }
        public decimal? LastReceivedQuantity { get; set; }
        public decimal? PurchaseOrderQuantity { get; set; }
        public decimal? PurchaseOrderPrice { get; set; }
        public DateTime? LastRecievedDate { get; set; }
        public decimal? PurchaseOrderReceivedQuantity { get; set; }
        public WtChangeType ChangeType { get; set; }
        public List<NoteModel> ItemSupplierNotes { get; set; }
    }

    [MobileApi]
    [Serializable]
    public class ItemSupplierModel : SupplierModel
    {
        public int ItemSupplierId { get; set; }
        public int AssetId { get; set; }
        public string ItemSupplierDescription { get; set; }
        public bool? ItemSupplierPreferred { get; set; }
        public string Sku { get; set; }
        public decimal? Price { get; set; }
        public int? UomId { get; set; }
        public bool? UomDefault { get; set; }
        public int? LeadTime { get; set; }
        public short ItemSupplierRecordStatus { get; set; }
        public byte[] ItemSupplierRowVersion { get; set; }
        public WtChangeType ChangeType { get; set; }
        public List<NoteModel> ItemSupplierNotes { get; set; }

        public ItemSupplierModel() : base() { }

        /// <summary>
        /// Requires a non-null itemSupplier, or it throws NullReferenceException. Notes come only
        /// from the notes argument, not from itemSupplier.ItemSupplierNotes, so leaving it out
        /// leaves ItemSupplierNotes null. ChangeType and the list record's UOM name, UOM
        /// abbreviation, supplier name and number, and purchase order fields are not carried over.
        /// </summary>
        public ItemSupplierModel(ItemSupplierListModel itemSupplier, List<NoteModel> notes = null) : base()
        {
            this.ItemSupplierId = itemSupplier.ItemSupplierId;
            this.AssetId = itemSupplier.AssetId;
            this.ItemSupplierDescription = itemSupplier.ItemSupplierDescription;
            this.ItemSupplierPreferred = itemSupplier.ItemSupplierPreferred;
            // A null record status in the list record becomes 0 here, because this property is not
            // nullable.
            this.ItemSupplierRecordStatus = itemSupplier.ItemSupplierRecordStatus.GetValueOrDefault();
            this.ItemSupplierRowVersion = itemSupplier.ItemSupplierRowVersion;
            this.LeadTime = itemSupplier.LeadTime;
            this.Price = itemSupplier.Price;
            this.Sku = itemSupplier.Sku;
            this.UomDefault = itemSupplier.UomDefault;
            this.UomId = itemSupplier.UomId;
            // SupplierId is not declared in this class, so this sets the member inherited from
            // SupplierModel.
            this.SupplierId = itemSupplier.SupplierId;
            this.ItemSupplierNotes = notes;
        }
    }
}
