namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// The concurrency check key to guard against unintended race conditions that may result in incorrect stock values. Validates that the quantity held across all locations for the asset/item ID is the same quantity the request originator expects to transact with.
    /// </summary>
    public class WtAssetTransactionConcurrencyKey : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Always holds UTC after the setter runs.
        /// </summary>
        private DateTime _fldAtckLastAssertedOn;
        /// <summary>
        /// Primary key of this entity.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            // Key is the asset id, so there is one concurrency row per asset.
            get { return this.AtckAssetId; }
            set { this.AtckAssetId = value; }
		}

        /// <summary>
        /// pk_Asset
        /// </summary>
        public int AtckAssetId { get; set; }
        /// <summary>
        /// Total quantity across all locations that a caller must match before transacting. Null
        /// means it has not been resolved.
        /// </summary>
        public Nullable<decimal> AtckQuantity { get; set; }
        /// <summary>
        /// Holds a cost times quantity product. It is stored, not computed, here.
        /// </summary>
        public Nullable<decimal> AtckCostQtyProduct { get; set; }
        /// <summary>
        /// UTC date the quantity reflected in this entity was resolved.
        /// </summary>
        public DateTime AtckLastAssertedOn
        {
            get { return this._fldAtckLastAssertedOn; }
            set { this._fldAtckLastAssertedOn = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        /// <summary>
        /// Row version lets a concurrent writer fail instead of overwriting a stale quantity.
        /// </summary>
        public byte[] AtckRowVersion { get; set; }
    }
}
