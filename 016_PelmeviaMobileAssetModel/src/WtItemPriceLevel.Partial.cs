/*
 * Holds one price level that ties an item (AssetId) to a price tier (PriceTierId), with optional
 * minimum and maximum quantities, audit fields and navigation references to the item and the tier.
 * The key can be read through ItemPriceLevelId or Id. Both audit dates go through setters that
 * store every non-null value as UTC.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemPriceLevel : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Id reads and writes ItemPriceLevelId, so the two can never differ; XmlIgnore keeps
        /// XmlSerializer from writing the key a second time.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.ItemPriceLevelId; }
            set { this.ItemPriceLevelId = value; }
        }

        public int ItemPriceLevelId { get; set; }
        public int AssetId { get; set; }
        public int PriceTierId { get; set; }
        public decimal? ItemPriceLevelMinQty { get; set; }
        public decimal? ItemPriceLevelMaxQty { get; set; }
        public Guid? ItemPriceLevelCreatedBy { get; set; }

        public DateTime? ItemPriceLevelCreatedDate
        {
            get { return _fldItemPriceLevelCreatedDate; }
            // An Unspecified kind is relabeled as UTC without shifting ticks, while a Local value
            // is converted: 10:00 Unspecified stays 10:00 UTC, but 10:00 Local in a UTC+2 zone
            // becomes 08:00 UTC; null passes through.
            set { _fldItemPriceLevelCreatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public Guid? ItemPriceLevelLastUpdatedBy { get; set; }

        public DateTime? ItemPriceLevelLastUpdatedDate
        {
            get { return _fldItemPriceLevelLastUpdatedDate; }
            set { _fldItemPriceLevelLastUpdatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public short ItemPriceLevelRecordStatus { get; set; }
        public virtual WtItem Item { get; set; }
        public virtual WtPriceTier PriceTier { get; set; }

        private DateTime? _fldItemPriceLevelCreatedDate;
        private DateTime? _fldItemPriceLevelLastUpdatedDate;     
    }
}
