/*
 * Holds one queued cost entry for a cost key: a quantity, a unit cost and a UTC transaction date,
 * tied to one transaction and one key by integer ids. Its navigation leads back to
 * WtAssetTransactionCostKey.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// A queue of the following transactions (qty,unitCost,transDate): all unit withdrawals (constant cost) and unit additions (associated unit cost).
    /// </summary>
    public class WtAssetTransactionCostQueue : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Written only by the AssetTransCostQueueTransDate setter, so it is always Utc once set.
        /// Before that it is default(DateTime) with Kind Unspecified.
        /// </summary>
        private DateTime _fldAssetTransCostQueueTransDate;
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.AssetTransactionCostQueueId; }
            set { this.AssetTransactionCostQueueId = value; }
		}

        public int AssetTransactionCostQueueId { get; set; }
        /// <summary>
        /// Both ids are non-nullable, so each queue entry belongs to exactly one transaction and
        /// one cost key.
        /// </summary>
        public int AssetTransactionId { get; set; }
        public int AssetTransactionCostKeyId { get; set; }
        public Nullable<decimal> AssetTransCostQueueQty { get; set; }
        public Nullable<decimal> AssetTransCostQueueCost { get; set; }
        /// <summary>
        /// UTC date of transaction
        /// </summary>
        public DateTime AssetTransCostQueueTransDate
        {
            get { return this._fldAssetTransCostQueueTransDate; }
            // A Local 17:00 at UTC+1 is stored as 16:00 Utc. An Unspecified 17:00 is stored as
            // 17:00 Utc.
            set { this._fldAssetTransCostQueueTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        public byte[] AssetTransCostQueueRowVersion { get; set; }
    
        public virtual WtAssetTransactionCostKey AssetTransactionCostKey { get; set; }
    }
}
