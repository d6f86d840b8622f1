/*
 * Address entity with up to four lines, city, state, postal code, country, mail stop, a primary
 * flag and an application id. Id aliases AddressId for single-key identity code. SetApplicationId
 * fills the application id only while it is unset. The constructor starts all five related
 * collections (geo locations, geofences and attendance logs) empty.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;

    public class WtAddress : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        #region - IPelmeviaApplicationId Members
        /// <summary>
        /// A value of 0 marks the application id as unset, which SetApplicationId checks.
        /// </summary>
        private short _fldApplicationId = (short)0;
        /// <summary>
        /// Casts the stored Int16 straight to the enum, with no check that the number is a defined
        /// member.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Ignores None and writes only while ApplicationId is 0, so the first non-None value
            // sticks. Starting from 0, SetApplicationId(X) stores X, and a later
            // SetApplicationId(Y) leaves X in place. The ApplicationId property setter has no such
            // guard.
            if (newValue != WtApplicationId.None)
                if (this.ApplicationId == 0)
                    this.ApplicationId = (Int16)newValue;
        }
        #endregion - IPelmeviaApplicationId Members
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Hidden from XML serialization, so the key appears only as AddressId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AddressId;
            }
            set
            {
                AddressId = value;
            }
        }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Int32 AddressId { get; set; }
        public System.Int32 AddressTypeId { get; set; }
        public System.Int32 AddressAssociationId { get; set; }
        public System.String Address1 { get; set; }
        public System.String Address2 { get; set; }
        public System.String Address3 { get; set; }
        public System.String Address4 { get; set; }
        public System.String AddressCity { get; set; }
        public System.String AddressState { get; set; }
        public System.String AddressPostalCode { get; set; }
        public System.String AddressCountry { get; set; }
        public System.String AddressMailStop { get; set; }
        public System.Boolean AddressIsPrimary { get; set; }
        public System.Int16 AddressRecordStatus { get; set; }
        public System.Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
        #region Navigation Properties
        public virtual System.Collections.Generic.ICollection<WtTransactionGeoLocation> TransactionGeoLocation { get; set; }
        public virtual WtAddressType AddressType { get; set; }
        public virtual System.Collections.Generic.ICollection<WtEmployeeGeofence> EmployeeGeofence { get; set; }
        public virtual System.Collections.Generic.ICollection<WtAssetGeoLocation> AssetGeoLocation { get; set; }
        public virtual System.Collections.Generic.ICollection<WtMasterAttendanceLog> MasterAttendanceLog { get; set; }
        public virtual System.Collections.Generic.ICollection<WtSiteGeofence> SiteGeofence { get; set; }
        #endregion
    
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can add items without a null
        /// check.
        /// </summary>
        public WtAddress()
        {
            this.TransactionGeoLocation = new HashSet<WtTransactionGeoLocation>();
            this.EmployeeGeofence = new HashSet<WtEmployeeGeofence>();
            this.AssetGeoLocation = new HashSet<WtAssetGeoLocation>();
            this.MasterAttendanceLog = new HashSet<WtMasterAttendanceLog>();
            this.SiteGeofence = new HashSet<WtSiteGeofence>();
        }
    }
}
