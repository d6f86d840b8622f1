/*
 * Lookup row for an order subtype, with name, description, default flag, optional order type and
 * audit fields. Its two audit timestamps are normalized to UTC in their setters. It links to its
 * record status and to the orders using it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderSubtype : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Exposes OrderSubtypeId as Id for the identity interface. XmlIgnore avoids a duplicate
        /// key in XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderSubtypeId; }
            set { OrderSubtypeId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderSubtypeId { get; set; }
        public string OrderSubtypeDescription { get; set; }
        public short OrderSubtypeRecordStatus { get; set; }
        public string OrderSubtypeName { get; set; }
        public bool OrderSubtypeIsDefault { get; set; }
        /// <summary>
        /// Nullable, so a subtype can exist without being tied to an order type.
        /// </summary>
        public int? OrderTypeId { get; set; }
        public Guid? CreatedBy { get; set; }
        
        private System.DateTime? _fldCreatedDate;
        public System.DateTime? CreatedDate
        {
            get { return _fldCreatedDate; }
            // Null stays null. An Unspecified value is tagged Utc with the same clock time, and a
            // Local value is converted, for example 09:00 Local at UTC+2 becomes 07:00 Utc.
            set { _fldCreatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Guid? LastUpdatedBy { get; set; }
        
        private System.DateTime? _fldLastUpdatedDate;
        public System.DateTime? LastUpdatedDate
        {
            get { return _fldLastUpdatedDate; }
            set { _fldLastUpdatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }


        #endregion // Properties

        /// <summary>
        /// Starts Orders empty so the collection is never null.
        /// </summary>
        public WtOrderSubtype()
        {
            Orders = new HashSet<WtOrder>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }
        /// <summary>
        /// Navigation to the record status. The scalar OrderSubtypeRecordStatus is a short beside
        /// it.
        /// </summary>
        public virtual Pelmevia.MobileAsset.Model.WtRecordStatus RecordStatus { get; set; }

        #endregion // Foreign entities
    }
}
