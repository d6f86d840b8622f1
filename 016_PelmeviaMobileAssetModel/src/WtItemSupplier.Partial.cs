/*
 * Links an item (AssetId) to a supplier (SupplierId) with a description, SKU, price, optional
 * UomId, default flag and lead time, plus audit fields, a row-version byte array and navigation
 * references to both. ItemSupplierId is the key and Id mirrors it. The created and last-updated
 * dates are normalized to UTC on every assignment.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemSupplier : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Id is an alias for ItemSupplierId; XmlIgnore leaves only ItemSupplierId in XmlSerializer
        /// output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.ItemSupplierId; }
            set { this.ItemSupplierId = value; }
        }

        public int ItemSupplierId { get; set; }
        public int AssetId { get; set; }
        public int SupplierId { get; set; }
        public string ItemSupplierDesc { get; set; }
        public bool? ItemSupplierPerferred { get; set; }
        public string ItemSupplierSKU { get; set; }
        public decimal? ItemSupplierPrice { get; set; }
        public int? UomId { get; set; }
        public bool? ItemSupplierUomDefault { get; set; }
        public int? ItemSupplierLeadTime { get; set; }
        public Guid? ItemSupplierCreatedBy { get; set; }

        public DateTime? ItemSupplierCreatedDate
        {
            get { return _fldItemSupplierCreatedDate; }
            set { _fldItemSupplierCreatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public Guid? ItemSupplierLastUpdatedBy { get; set; }

        public DateTime? ItemSupplierLastUpdatedDate
        {
            get { return _fldItemSupplierLastUpdatedDate; }
            // Same rule as the created date: null stays null, Unspecified is tagged UTC with its
            // clock reading unchanged, and Local or UTC values go through ToUniversalTime, which
            // returns a UTC value as it is.
            set { _fldItemSupplierLastUpdatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public short ItemSupplierRecordStatus { get; set; }
        public byte[] ItemSupplierRowVersion { get; set; }
        public virtual WtItem Item { get; set; }
        public virtual WtSupplier Supplier { get; set; }

        private DateTime? _fldItemSupplierCreatedDate;
        private DateTime? _fldItemSupplierLastUpdatedDate;
    }
}
