/*
 * Keeps running cost figures for one asset at one site: next cost, moving average, accumulated
 * quantity and cost, and the ids of the latest additive, subtractive and zero-out transactions.
 * The transactions, cost rows and cost-queue rows hang from it as collections. Id aliases
 * AssetTransactionCostKeyId, and the row version is carried for concurrency checks.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtAssetTransactionCostKey : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// The three collections start empty, so an entity created with new can be added to at
        /// once.
        /// </summary>
        public WtAssetTransactionCostKey()
        {
            this.AssetTransaction = new HashSet<WtAssetTransaction>();
            this.AssetTransactionCost = new HashSet<WtAssetTransactionCost>();
            this.AssetTransactionCostQueue = new HashSet<WtAssetTransactionCostQueue>();
        }
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.AssetTransactionCostKeyId; }
            set { this.AssetTransactionCostKeyId = value; }
		}

        /// <summary>
        /// pk_AssetTransactionCostKey
        /// </summary>
        public int AssetTransactionCostKeyId { get; set; }
        /// <summary>
        /// AssetId and SiteId are both non-nullable, so a key always names an asset and a site,
        /// even if the number is 0.
        /// </summary>
        public int AssetId { get; set; }
        public int SiteId { get; set; }
        public byte[] CostKeyRowVersion { get; set; }
        public Nullable<decimal> CostKeyNextCost { get; set; }
        public Nullable<decimal> CostKeyMovingAvgCost { get; set; }
        public Nullable<decimal> CostKeyAccumulativeQuantity { get; set; }
        public Nullable<decimal> CostKeyAccumulativeCost { get; set; }
        /// <summary>
        /// These hold transaction ids and may be null, for example before any transaction of that
        /// kind has been recorded against the key.
        /// </summary>
        public Nullable<int> CostKeyLatestAdditiveTransId { get; set; }
        public Nullable<int> CostKeyLatestSubtractiveTransId { get; set; }
        public Nullable<int> CostKeyLatestZeroOutTransId { get; set; }
    
        /// <summary>
        /// References the associated asset to which this entity pertains and serves its cost transaction.
        /// </summary>
        public virtual WtAsset Asset { get; set; }
        /// <summary>
        /// Transactions associated with this cost key.
        /// </summary>
        protected internal ICollection<WtAssetTransaction> AssetTransaction { get; set; }
        /// <summary>
        /// Being protected internal, these collections can be reached only from this assembly or
        /// from derived types, unlike the public virtual Asset and Site navigations.
        /// </summary>
        protected internal ICollection<WtAssetTransactionCost> AssetTransactionCost { get; set; }
        /// <summary>
        /// References the location/site for which to track this entity's cost transactions.
        /// </summary>
        public virtual WtSite Site { get; set; }
        protected internal ICollection<WtAssetTransactionCostQueue> AssetTransactionCostQueue { get; set; }
    }
}
