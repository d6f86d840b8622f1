/*
 * Holds one unit-of-measure row keyed by UomId, with its type id, name, abbreviation, discrete
 * flag, audit fields and row version. It also carries a reference to its WtUomType and collections
 * of related items, order lines and conversions. The created and last-updated dates go through
 * setters that store them as UTC.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    
    public class WtUom: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        private DateTime? _fldUomCreatedDate;
        private DateTime? _fldUomLastUpdatedDate;

        /// <summary>
        /// Creates all eight collections as empty HashSets, six of them separate WtItem
        /// collections. A new instance therefore exposes no null collection unless one is later
        /// replaced with null.
        /// </summary>
        public WtUom()
        {
            this.Items = new HashSet<WtItem>();
            this.Items1 = new HashSet<WtItem>();
            this.Items2 = new HashSet<WtItem>();
            this.Items3 = new HashSet<WtItem>();
            this.Items4 = new HashSet<WtItem>();
            this.Items5 = new HashSet<WtItem>();
            this.OrderLine = new HashSet<WtOrderLine>();
            this.UomConversion = new HashSet<WtUomConversion>();
        }

        /// <summary>
        /// Alias that reads and writes UomId, left out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id { get { return UomId; } set { UomId = value; } }
    
        public int UomId { get; set; }
        /// <summary>
        /// UomTypeId and the UomType reference are independent properties; setting one does not
        /// update the other.
        /// </summary>
        public int UomTypeId { get; set; }
        public string UomName { get; set; }
        public string UomAbbreviation { get; set; }
        public bool UomDiscrete { get; set; }
        public Nullable<System.Guid> UomCreatedBy { get; set; }
        /// <summary>
        /// An Unspecified value is relabelled Utc without shifting, a Local value is converted with
        /// ToUniversalTime, and null stays null. UomLastUpdatedDate below uses the same rule.
        /// </summary>
        public Nullable<System.DateTime> UomCreatedDate {
            get
            {
                return this._fldUomCreatedDate;
            }
            set
            {
                this._fldUomCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<System.Guid> UomLastUpdatedBy { get; set; }
        public Nullable<System.DateTime> UomLastUpdatedDate {
            get
            {
                return this._fldUomLastUpdatedDate;
            }
            set
            {
                this._fldUomLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public short UomRecordStatus { get; set; }
        public byte[] UomRowVersion { get; set; }
    
        public virtual ICollection<WtItem> Items { get; set; }
        public virtual ICollection<WtItem> Items1 { get; set; }
        public virtual ICollection<WtItem> Items2 { get; set; }
        public virtual ICollection<WtItem> Items3 { get; set; }
        public virtual ICollection<WtItem> Items4 { get; set; }
        public virtual ICollection<WtItem> Items5 { get; set; }
        public virtual ICollection<WtOrderLine> OrderLine { get; set; }
        public virtual ICollection<WtUomConversion> UomConversion { get; set; }
        public virtual WtUomType UomType { get; set; }
    }
}
