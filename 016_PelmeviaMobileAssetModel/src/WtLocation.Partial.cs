/*
 * Describes a location within a site. It holds a code, description, default flag, sequence,
 * LocationSaleable value, zone and usage type, physical dimensions with weight and volume limits
 * and their unit ids, and an optional ParentLocationId. Navigation properties reach the site, the
 * zone, employees, item locations, orders and two separate order-line collections, while Location1
 * and Location2 link locations to one another. The constructor starts every collection empty, the
 * two audit dates are stored in UTC, and SetApplicationId fixes the application id once.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLocation : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Id and LocationId share one value; XmlIgnore keeps Id out of XmlSerializer output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id
        {
            get { return this.LocationId; }
            set { this.LocationId = value; }
        }

        public int LocationId { get; set; }

        /// <summary>
        /// Starts at 0, which SetApplicationId treats as not yet assigned.
        /// </summary>
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }


        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// Example: on a new location, SetApplicationId(a) stores (short)a; a later call with b
        /// leaves a in place. Writing the ApplicationId property directly still changes the value.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if ((newValue != WtApplicationId.None) && (this.ApplicationId == 0))
                this.ApplicationId = (Int16)newValue;
        }

        #region Construction
        /// <summary>
        /// Each collection property, including both WtOrderLine sets and Location1, gets its own
        /// empty HashSet, so OrderLine and OrderLine1 do not share an instance at construction.
        /// </summary>
        public WtLocation()
        {
            this.AssetTransactionLocationKey = new HashSet<WtAssetTransactionLocationKey>();
            this.Employees = new HashSet<WtEmployee>();
            this.ItemLocation = new HashSet<WtItemLocation>();
            this.OrderLine = new HashSet<WtOrderLine>();
            this.OrderLine1 = new HashSet<WtOrderLine>();
            this.Orders = new HashSet<WtOrder>();
            this.Location1 = new HashSet<WtLocation>();
            
        }
        #endregion

        public int SiteId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public bool? DefaultLocation { get; set; }
        public Guid? LocationCreatedBy { get; set; }

        public DateTime? LocationCreatedDate
        {
            get { return _fldLocationCreatedDate; }
            // Normalizes to UTC: an Unspecified value is relabeled without moving its clock time,
            // a Local value is converted, and null is kept.
            set { _fldLocationCreatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public Guid? LocationLastUpdatedBy { get; set; }

        public DateTime? LocationLastUpdatedDate
        {
            get { return _fldLocationLastUpdatedDate; }
            set { _fldLocationLastUpdatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public short LocationRecordStatus { get; set; }
        public byte[] LocationRowVersion { get; set; }
        public decimal? LocationSequence { get; set; }
        public int? LocationSaleable { get; set; }
        /// <summary>
        /// ZoneId is nullable and sits beside the ItemZone reference; a null here means no zone id
        /// is recorded.
        /// </summary>
        public int? ZoneId { get; set; }
        public int? UsageTypeId { get; set; }
        public decimal? LocationWidth { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationDepth { get; set; }
        public int? LocationDimensionUomId { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        public int? LocationWeightUomId { get; set; }
        public decimal? LocationMaxVolume { get; set; }
        public int? LocationVolumeUomId { get; set; }
        public int? ParentLocationId { get; set; }
        public string LocationPrefix { get; set; }
        public virtual ICollection<WtAssetTransactionLocationKey> AssetTransactionLocationKey { get; set; }
        public virtual ICollection<WtEmployee> Employees { get; set; }
        public virtual ICollection<WtItemLocation> ItemLocation { get; set; }
        public virtual WtItemZone ItemZone { get; set; }
        public virtual WtSite Site { get; set; }
        public virtual ICollection<WtOrderLine> OrderLine { get; set; }
        public virtual ICollection<WtOrderLine> OrderLine1 { get; set; }
        public virtual ICollection<WtOrder> Orders { get; set; }
        public virtual ICollection<WtLocation> Location1 { get; set; }
        public virtual WtLocation Location2 { get; set; }

        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
    }
}
