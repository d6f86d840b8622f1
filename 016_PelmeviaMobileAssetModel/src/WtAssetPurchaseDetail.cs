/*
 * Stores one purchase of an asset: a PO number, an optional supplier, a quantity, a unit cost and
 * a purchase date held in UTC. Id aliases AssetPdId, and it is excluded from XML.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtAssetPurchaseDetail : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        private DateTime? _fldAssetPdPurchaseDate;
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.AssetPdId; }
            set { this.AssetPdId = value; }
		}

        public int AssetPdId { get; set; }
        public int AssetId { get; set; }
        public string AssetPdPoNumber { get; set; }
        public Nullable<DateTime> AssetPdPurchaseDate
        {
            get { return this._fldAssetPdPurchaseDate; }
            // Local dates are converted to UTC. Unspecified ones are relabelled UTC as they are,
            // so a bare date of midnight stays midnight. Null passes through unchanged.
            set { this._fldAssetPdPurchaseDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<int> SupplierId { get; set; }
        /// <summary>
        /// Quantity and cost are both nullable and independent, so a row can record a cost with no
        /// quantity.
        /// </summary>
        public Nullable<decimal> AssetPdOrderQty { get; set; }
        /// <summary>
        /// Purchase supplier unit cost.
        /// </summary>
        public Nullable<decimal> AssetPdCost { get; set; }
    
        public virtual WtAsset Asset { get; set; }
        public virtual WtSupplier Supplier { get; set; }
    }
}
