namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Tool checkout transaction.
    /// </summary>
    public class WtAssetTransactionCheckout : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Primary key of this entity.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            // Alias of AssetTransactionId. XmlIgnore keeps it out of XML.
            get { return this.AssetTransactionId; }
            set { this.AssetTransactionId = value; }
		}

        /// <summary>
        /// [IDENTITY]
        /// </summary>
        public int AssetTransactionId { get; set; }
        /// <summary>
        /// pk_AssetTransaction_AssetTransactionLocationKey>AssetTransactionLocationKeyId 
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }
        /// <summary>
        /// pk_WtTransactionCode>TransactionCode 
        /// </summary>
        public int TransResTransactionCode { get; set; }
        /// <summary>
        /// Null means no responsible party is recorded for the checkout.
        /// </summary>
        public Nullable<int> ResponsiblePartyId { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities such as lengths are allowed. No sign check is made
        /// here.
        /// </summary>
        public decimal TransResQty { get; set; }
        private DateTime? _fldDueDate;
        /// <summary>
        /// If ToolCheckout, then null: Not required by Tools Loan Management. If ToolReserve, then value must be specified.
        /// </summary>
        public Nullable<System.DateTime> DueDate
        {
            get { return this._fldDueDate; }
            // Unspecified is taken as UTC and Local is converted. Null is valid, and per the
            // summary it is required only for reservations.
            set { this._fldDueDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        /// <summary>
        /// Concurrency row version supplied by the store.
        /// </summary>
        public byte[] TransResRowVersion { get; set; }
    
        /// <summary>
        /// References the associated transaction information for this entity.
        /// </summary>
        protected internal WtTransactionType TransactionType { get; set; }
    }
}
