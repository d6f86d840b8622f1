/*
 * Represents a customer: contact fields, audit stamps, directory-sync fields, and navigation
 * collections to asset transactions, price levels and orders. The constructor creates these
 * collections as empty sets. Id is an alias of CustomerId and is left out of XML serialization.
 * The application id starts at None, and SetApplicationId moves it away from None only once. A
 * private twenty-slot array holds arbitrary per-instance tag data, which callers reach through the
 * typed get and set helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtCustomer : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldCustomerLdapWhenChanged;

        /// <summary>
        /// Returns an empty string, not null, when no SID bytes are held.
        /// </summary>
        public string CustomerLdapObjectSidAsBase64String()
        {
            var bytes = this.CustomerLdapObjectSid;
            return bytes != null ? Convert.ToBase64String(bytes) : string.Empty;
        }

        /// <summary>
        /// An index above 19 is clamped to slot 19, so index 25 overwrites whatever slot 19 held. A
        /// negative index is not clamped and throws IndexOutOfRangeException. The stored object is
        /// returned for chaining.
        /// </summary>
        public TData SetTagData<TData>(int ix0019, TData data) where TData : class
        {
            if (ix0019 > 19) ix0019 = 19; _auxillaryTagData[ix0019] = data; return data;
        }

        /// <summary>
        /// Uses the same clamping as SetTagData. The read uses an as cast, so a slot that holds a
        /// different type returns null instead of throwing.
        /// </summary>
        public TData GetTagData<TData>(int ix0019) where TData : class
        {
            if (ix0019 > 19) ix0019 = 19; return _auxillaryTagData[ix0019] as TData;
        }

        /// <summary>
        /// Empties all 20 slots.
        /// </summary>
        public void ClearTagData()
        {
            for (int i = 19; i >= 0; i--) _auxillaryTagData[i] = null;
        }

        private object[] _auxillaryTagData = new object[20];

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// Assigns only when the new value is not None and the current value is None, so the first
        /// real value sticks and later calls are ignored. The ApplicationId property setter can
        /// still overwrite the value directly.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }
        private short _fldApplicationId = (short)WtApplicationId.None;

        public WtCustomer()
        {
            this.AssetTransaction = new HashSet<WtAssetTransaction>();
            this.CustomerPriceLevel = new HashSet<WtCustomerPriceLevel>();
            this.Orders = new HashSet<WtOrder>();
        }

        /// <summary>
        /// Excluded from XML serialization. It reads and writes CustomerId, which is serialized.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.CustomerId; }
            set { this.CustomerId = value; }
        }

        #region *** fields ***

        public int CustomerId { get; set; }

        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        public string CustomerNumber { get; set; }

        public string CustomerFirstName { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerCompanyName { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerWebsite { get; set; }

        public string CustomerDepartment { get; set; }

        public string CustomerContactFirstName { get; set; }

        public string CustomerContactLastName { get; set; }

        public string CustomerContactEmail { get; set; }

        public DateTime? CustomerDateAdded
        {
            get { return this._fldCustomerDateAdded; }
            // Null stays null. A Local or Utc value is converted to UTC, and an Unspecified value
            // is relabelled as UTC without any shift. The other nullable date setters here follow
            // the same rule.
            set { this._fldCustomerDateAdded = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public bool? CustomerAllowShorting { get; set; }

        public Guid? CustomerUserId { get; set; }

        public Guid? CustomerCreatedBy { get; set; }

        public DateTime? CustomerCreatedDate
        {
            get { return this._fldCustomerCreatedDate; }
            set { this._fldCustomerCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public Guid? CustomerLastUpdatedBy { get; set; }

        public DateTime? CustomerLastUpdatedDate
        {
            get { return this._fldCustomerLastUpdatedDate; }
            set { this._fldCustomerLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public short CustomerRecordStatus { get; set; }

        public byte[] CustomerRowVersion { get; set; }

        public string CustomerLdapMemberOf { get; set; }

        public DateTime? CustomerLdapWhenChanged
        {
            get { return this._fldCustomerLdapWhenChanged; }
            set { this._fldCustomerLdapWhenChanged = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public long? CustomerLdapUsnChanged { get; set; }

        /// <summary>
        /// Holds the raw SID bytes. CustomerLdapObjectSidAsBase64String gives their text form.
        /// </summary>
        public byte[] CustomerLdapObjectSid { get; set; }

        public int? CustomerDefaultShipMethodId { get; set; }

        #endregion *** fields ***

        #region *** references ***

        public virtual ICollection<WtAssetTransaction> AssetTransaction { get; set; }

        public virtual ICollection<WtCustomerPriceLevel> CustomerPriceLevel { get; set; }

        public virtual WtShipMethod ShipMethod { get; set; }

        public virtual ICollection<WtOrder> Orders { get; set; }

        #endregion *** references ***
    }
}
