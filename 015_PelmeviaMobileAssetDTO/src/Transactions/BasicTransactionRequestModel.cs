/*
 * Holds the request data for one asset transaction: quantity, date, user, notes, signature,
 * customer, employee, geolocation and an optional alternate unit of measure. Most setters
 * normalise input so the getters return a canonical form: negative ids become 0, empty strings
 * become null, and a non-positive alternate unit id reads back as null. The asset class id and a
 * sequence index sit in private fields reached only through methods rather than properties. The
 * constructor sets defaults, so a new request starts with zero quantity, the current UTC date and
 * an empty GeoLocation.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    #region Common Request Models
    [Serializable]
    public class BasicTransactionRequestModel : BasicTransItemAndLocationKeyModel, IModelUniqueRecordIdentifier, ITrackbyAllowableModel
    {
        public virtual string UniqueRecordIdentifier { get; set; }
        #region assetclassid support
        private int _assetClassId = 0;
        public virtual int MobileDeviceId { get; set; }
        /// <summary>
        /// Returns its argument so the call can be used inline; the stored id is read back only
        /// through IsFixedCapitalAsset.
        /// </summary>
        public int SetAssetClassId(int id) { _assetClassId = id; return id; }
        public bool IsFixedCapitalAsset()
        {
            return _assetClassId == (int)RootAssetClassTypeCode.Fixedcapital;
        }
        #endregion
        private int _sequenceNum1 = 0;
        public System.DateTime AssetTransDate { get; set; } = System.DateTime.UtcNow;
        public int SetSequenceIndex1(int id) { _sequenceNum1 = id; return id; }
        public int GetSequenceIndex1() => _sequenceNum1;
        #region userid support
        // user support
        private string _userId = null;      
        private string _userNotes = null;
        private int _signatureId = 0;
        #endregion
        public BasicTransactionRequestModel()
        {
            TransactAsWhole = false;
            TransactionQuantity = 0M;
            AssetTransDate = System.DateTime.UtcNow;
			// An empty but non-null location, which GetGeoLocationOrNull treats as absent until at
			// least one coordinate is set.
			this.GeoLocation = new GeoLocation();
        }
        #region Alternate Unit of Measure
        private int? _alternateUnitOfMeasureId = null; // Default (no value assigned)
        
        #endregion
        #region Customer/Employee Support 
        private int _fldCustomerId = 0;
        private int _employeeId = 0;
        #endregion
        #region signature support
        public int SignatureId
        {
            get => _signatureId;
            set
            {
                // Negative ids are clamped, so -5 is stored as 0.
                _signatureId = value >= 0 ? value : 0;
            }
        }
        public virtual byte[] Signature { get; set; }
        #endregion
        public string UserId
        {
            get => _userId;
            set
            {
                // An empty string is stored as null, so callers need only a null check.
                _userId = !string.IsNullOrEmpty(value) ? value : null;
            }
        }
        public GeoLocation GeoLocation { get; set; }
        public GeoLocation GetGeoLocationOrNull()
        {
            GeoLocation geoLocation = this.GeoLocation;
            if (null != geoLocation)
            {
                // Any one coordinate is enough; a null property, or a location with all three
                // coordinates unset, yields null.
                if (geoLocation.Latitude.HasValue || geoLocation.Longitude.HasValue || geoLocation.Altitude.HasValue)
                {
                    return geoLocation;
                }
            }
            return null;
        }
        public Guid GetUserIdGuid()
        {
            Guid userId;
            // A null, empty or non-GUID user id yields Guid.Empty instead of throwing.
            if (string.IsNullOrEmpty(this.UserId) || !Guid.TryParse(this.UserId, out userId))
            {
                userId = Guid.Empty;
            }
            return userId;
        }
        public decimal TransactionQuantity { get; set; }
        public virtual int? AlternateUnitOfMeasureId
        {
            // Values of 0 or below read back as null, so setting 0 returns null and setting 7
            // returns 7; the stored value itself is kept unchanged.
            get => _alternateUnitOfMeasureId.GetValueOrDefault(0) > 0 ? _alternateUnitOfMeasureId : (int?)null;
            set => _alternateUnitOfMeasureId = value;
        }
        // setting for note support
        public string UserNotes
        {
            get => _userNotes;
            set
            {
                _userNotes = !string.IsNullOrEmpty(value) ? value : null;
            }
        }
        // setting user ability to override dispose quantity
        public bool TransactAsWhole { get; set; }
        // More numerics
        public virtual int CustomerId
        {
            get => _fldCustomerId;
            set
            {
                // Same clamp as SignatureId and EmployeeId, so -1 becomes 0.
                _fldCustomerId = (value >= 0) ? value : 0;
            }
        }
        public virtual int EmployeeId
        {
            get => _employeeId;
            set
            {
                _employeeId = (value >= 0) ? value : 0;
            }
        }
    }
    #endregion
}
