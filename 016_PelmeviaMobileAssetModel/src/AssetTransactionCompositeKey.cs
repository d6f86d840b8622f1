/*
 * Joins an asset transaction's cost key and location key behind one flat set of id properties, and
 * clamps every negative id written through it to 0. AssetId, SiteId and the cost-key id read and
 * write CostKey. LocationId, TrackbyId, ContainerId and the location-key id read and write
 * LocaKey. Only the AssetId setter creates a missing key object and writes both keys plus the base
 * class, so the other accessors need both keys assigned first. The key also carries a table of
 * track-by parameters with chainable setters, and it compares equal to another key on location and
 * site alone.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Model
{
    public class AssetTransactionCompositeKey : AssetTransactionLogicalLocation, IWtAssetTransactionCompositeIdentity, IEquatable<AssetTransactionCompositeKey>
    {
        /// <summary>
        /// Holds the asset, site and cost-key id. AssetId, SiteId and TransactionCostKeyId
        /// dereference it, so it must be non-null before they are read.
        /// </summary>
        public WtAssetTransactionCostKey CostKey;
        /// <summary>
        /// Holds the asset, location, track-by, container and location-key id. Every location-side
        /// accessor dereferences it without a null check.
        /// </summary>
        public WtAssetTransactionLocationKey LocaKey;
        /// <summary>
        /// A negative value becomes 0, and that value then goes to both keys and to the base class,
        /// so the keys agree on the asset. For example, setting -5 stores 0 in CostKey, LocaKey and
        /// base.
        /// </summary>
        public virtual Int32 AssetId { get { return CostKey.AssetId; } set { var _assetIdValue = (value >= 0) ? value : 0; if (CostKey == null) CostKey = new WtAssetTransactionCostKey(); if (LocaKey == null) LocaKey = new WtAssetTransactionLocationKey(); CostKey.AssetId = _assetIdValue; LocaKey.AssetId = _assetIdValue; base.SetAssetId(_assetIdValue); } }
        public AssetTransactionCompositeKey() : base() { this.TrackByParameters = new Dictionary<int, string>(); }
        /// <summary>
        /// The constructor starts this empty, but the public setter lets a caller replace it, even
        /// with null.
        /// </summary>
        public virtual Dictionary<Int32, String> TrackByParameters { get; set; }
        public virtual AssetTransactionCompositeKey ClearAllTrackByParameters() { this.TrackByParameters.Clear(); return this; }
        /// <summary>
        /// Null or empty values throw ArgumentNullException. A second value for the same track-by
        /// type overwrites the first rather than adding a duplicate, and the method returns this so
        /// calls can be chained.
        /// </summary>
        public virtual AssetTransactionCompositeKey SetTrackByParameter(WtTrackbyTypeIdEnum trackByTypeId, String trackByParameterValue)
        {
            if (trackByParameterValue == null || !(trackByParameterValue.Length > 0)) { throw new ArgumentNullException("trackByParameterValue", "Interface implemention IWtAssetTransactionCompositeIdentity.SetTrackByParameter(Pelmevia.Common.Interface.WtTrackbyTypeIdEnum trackByTypeId, string trackByParameterValue) DOES NOT tolerate null reference or empty value as a track-by parameter"); }
            // The enum is stored under its Int32 value as the dictionary key.
            TrackByParameters[(Int32)trackByTypeId] = trackByParameterValue; return this;
        }        

        /// <summary>
        /// Reads the cost key rather than base state, so it reflects the last value written through
        /// AssetId.
        /// </summary>
        public override Int32 GetAssetId() { return CostKey.AssetId; }
        /// <summary>
        /// base.SetAssetId runs twice: first with the raw id, then from the AssetId setter with the
        /// clamped id. A negative id therefore still ends as 0.
        /// </summary>
        public override AssetTransactionLogicalLocation SetAssetId(Int32 id) { base.SetAssetId(id); AssetId = id; return this; }

        /// <summary>
        /// This setter and the ones below clamp negatives to 0, but none of them creates the
        /// underlying key object.
        /// </summary>
        public override Int32 SiteId { get { return CostKey.SiteId; } set { CostKey.SiteId = (value >= 0) ? value : 0; } } 
        public virtual Int32 TransactionCostKeyId { get { return CostKey.AssetTransactionCostKeyId; } set { CostKey.AssetTransactionCostKeyId = (value >= 0) ? value : 0; } }
        public virtual Int32 TransactionLocationKeyId { get { return LocaKey.AssetTransactionLocationKeyId; } set { LocaKey.AssetTransactionLocationKeyId = (value >= 0) ? value : 0; } }
        public override Int32 LocationId { get { return LocaKey.LocationId; } set { LocaKey.LocationId = (value >= 0) ? value : 0; } }
        public override Int32 TrackbyId { get { return LocaKey.AtlkTrackbyId; } set { LocaKey.AtlkTrackbyId = (value >= 0) ? value : 0; } }
        public override Int32 ContainerId { get { return LocaKey.AtlkContainerId; } set { LocaKey.AtlkContainerId = (value >= 0) ? value : 0; } }

        /// <summary>
        /// A TrackbyId of 0 counts as zero here, since the setter clamps negatives to 0.
        /// </summary>
        public virtual bool IsZeroOrNullLocation()
        { return ((this.LocationId <= 0) && (this.SiteId <= 0) && (this.TrackbyId <= 0) && !(this.ContainerId > 0)); }

        /// <summary>
        /// Only LocationId and SiteId are compared. Two keys for different assets, track-bys or
        /// containers at the same site and location are equal.
        /// </summary>
        public virtual bool Equals(AssetTransactionCompositeKey other)
        {
            // The object casts force a reference comparison, and a null other yields false.
            return ((object)this == (object)other) || ((other != null) && (this.LocationId == other.LocationId) && (this.SiteId == other.SiteId));
        }
    }
}
