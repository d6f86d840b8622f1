namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Faster retrieval of an asset's CurrentCost at any point in time. Allocation is 1:1 with each instance of <code>Pelmevia.MobileAsset.Model.WtAssetTransaction</code>.
    /// </summary>
    public class WtAssetTransactionCost : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Transaction date is kept in UTC for ordering cost history.
        /// </summary>
        private DateTime _fldAssetTransCostTransDate;
        /// <summary>
        /// Primary key of this entity.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            // Shares its key with the transaction, giving the 1:1 mapping in the summary.
            get { return this.AssetTransactionId; }
            set { this.AssetTransactionId = value; }
		}

        /// <summary>
        /// pk_AssetTransaction
        /// </summary>
        public int AssetTransactionId { get; set; }
        /// <summary>
        /// Cost in effect after this transaction. Null means it is unknown.
        /// </summary>
        public Nullable<decimal> AssetTransCostCurrentCost { get; set; }
        /// <summary>
        /// Running quantity sum up to this transaction.
        /// </summary>
        public Nullable<decimal> AssetTransCostPartialSumQty { get; set; }
        public DateTime AssetTransCostTransDate
        {
            get { return this._fldAssetTransCostTransDate; }
            // Unspecified is stored as UTC and Local is converted. default(DateTime) stays at
            // 0001-01-01.
            set { this._fldAssetTransCostTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        public byte[] AssetTransCostRowVersion { get; set; }
        public Nullable<int> AssetTransactionCostKeyId { get; set; }
    
        /// <summary>
        /// Not virtual and only protected internal, so it is hidden from outside the assembly.
        /// </summary>
        protected internal WtAssetTransaction AssetTransaction { get; set; }
        public virtual WtAssetTransactionCostKey AssetTransactionCostKey { get; set; }
    }
}
