/*
 * Describes one price tier: a name, description, pricing type, a tier value, an optional date
 * window and optional quantity bounds. It also carries audit fields and a row version. The
 * constructor gives the customer and item price level collections empty sets, and Id forwards to
 * PriceTierId. Every date setter normalizes to UTC.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPriceTier : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPriceTier()
        {
            CustomerPriceLevel = new HashSet<WtCustomerPriceLevel>();
            ItemPriceLevel = new HashSet<WtItemPriceLevel>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PriceTierId; } set { PriceTierId = value; } }
        public int PriceTierId { get; set; }
        public string PriceTierName { get; set; }
        public string PriceTierDesc { get; set; }
        public int PricingTypeId { get; set; }
        /// <summary>
        /// Non-nullable decimal, so a tier always carries a value, defaulting to 0 until set. This
        /// class does not interpret it against PricingTypeId.
        /// </summary>
        public decimal PriceTierValue { get; set; }
        private DateTime? _fldPriceTierStartDate = null;
        /// <summary>
        /// Start and end dates are each optional and normalized independently, and nothing here
        /// checks that the start precedes the end. An Unspecified 00:00 stays 00:00 Utc, while a
        /// Local midnight at UTC-5 becomes 05:00 Utc.
        /// </summary>
        public DateTime? PriceTierStartDate { get { return _fldPriceTierStartDate; } set { _fldPriceTierStartDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        private DateTime? _fldPriceTierEndDate = null;
        public DateTime? PriceTierEndDate { get { return _fldPriceTierEndDate; } set { _fldPriceTierEndDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        /// <summary>
        /// Both bounds are optional and unvalidated here; nothing checks that the minimum is not
        /// above the maximum.
        /// </summary>
        public decimal? PriceTierMinQty { get; set; }
        public decimal? PriceTierMaxQty { get; set; }
        public Guid? PriceTierCreatedBy { get; set; }
        private DateTime? _fldPriceTierCreatedDate = null;
        public DateTime? PriceTierCreatedDate { get { return _fldPriceTierCreatedDate; } set { _fldPriceTierCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? PriceTierLastUpdatedBy { get; set; }
        private DateTime? _fldPriceTierLastUpdatedDate = null;
        public DateTime? PriceTierLastUpdatedDate { get { return _fldPriceTierLastUpdatedDate; } set { _fldPriceTierLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public short PriceTierRecordStatus { get; set; }
        public byte[] PriceTierRowVersion { get; set; }
        public virtual ICollection<WtCustomerPriceLevel> CustomerPriceLevel { get; set; }
        public virtual ICollection<WtItemPriceLevel> ItemPriceLevel { get; set; }
        public virtual WtPricingType PricingType { get; set; }
    }
}
