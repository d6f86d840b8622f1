namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Item/product Id, location Id, and TrackBy Id are indexable by the combination of these properties to access the item or product's record for the location specified.
    /// </summary>
    public class WtAssetTransactionLocationKey : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Latest audit date is stored as UTC or null.
        /// </summary>
        private DateTime? _fldLatestAuditTransDate;
        /// <summary>
        /// Gets the enumeration value corresponding to the numeric value of the ApplicationId column property.
        /// </summary>
        /// <returns>Returns the enumeration value of the ApplicationId database column.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // Unchecked enum cast, so any short comes back as an enum value.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Sets the primitive short numeric value of the ApplicationId to the value of the newValue parameter acquired by a cast conversion. 
        /// The value is assigned only when newValue is nonzero and no ApplicationId has been set yet.
        /// </summary>
        /// <param name="newValue">Application id enumeration to assign as its numeric value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Write-once: zero is ignored and an id already set is kept. The value must fit in a
            // short.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (Int16) ((Int32) newValue);
        }
		
        public WtAssetTransactionLocationKey()
        {
            // Starts empty, never null, for new keys.
            this.AssetTransaction = new HashSet<WtAssetTransaction>();
        }
        [XmlIgnore]
        public virtual int Id
        {
            // Alias of AssetTransactionLocationKeyId. XmlIgnore keeps it out of XML.
            get { return this.AssetTransactionLocationKeyId; }
            set { this.AssetTransactionLocationKeyId = value; }
		}

        /// <summary>
        /// One row per combination of asset, location, track-by and container, as the summary
        /// states.
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public short ApplicationId { get; set; }
        public int AtlkTrackbyId { get; set; }
        /// <summary>
        /// pk_AssetContainer
        /// </summary>
        public int AtlkContainerId { get; set; }
        /// <summary>
        /// Nullable, unlike AtlkContainerId, which is always present.
        /// </summary>
        public Nullable<int> AtlkContainerLocationId { get; set; }
        /// <summary>
        /// Pc qty, length, or discrete quantity of the asset/item currently held at location and account of ownership/owner.
        /// </summary>
        public Nullable<decimal> AtlkCurrentQty { get; set; }
        /// <summary>
        /// Sum total of the quantity of all contained and nested assets/items in this key's map.
        /// </summary>
        public Nullable<decimal> AtlkInclusiveNestedQty { get; set; }
        /// <summary>
        /// Row version guards the quantities against lost updates.
        /// </summary>
        public byte[] AtlkRowVersion { get; set; }
        /// <summary>
        /// Latest audit and reconcile transaction ids. Null means none yet.
        /// </summary>
        public Nullable<int> LatestAuditTransId { get; set; }
        public Nullable<int> LatestReconcileTransId { get; set; }
        public Nullable<DateTime> LatestAuditTransDate
        {
            get { return this._fldLatestAuditTransDate; }
            // Unspecified is taken as UTC, Local is converted, and null stays null.
            set { this._fldLatestAuditTransDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
    
        public virtual WtAsset Asset { get; set; }
        /// <summary>
        /// Hidden behind protected internal, and not virtual.
        /// </summary>
        protected internal ICollection<WtAssetTransaction> AssetTransaction { get; set; }
        public virtual WtLocation Location { get; set; }
        public virtual WtTrackbyQuantityValue TrackbyQuantityValue { get; set; }
    }
}
