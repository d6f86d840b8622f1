/*
 * Asset transaction entity recording a typed movement of an asset with dates, quantity, cost,
 * parties, order links, and its cost and location keys. GetAssetTransactionKey wraps the two key
 * navigation objects in one cached AssetTransactionCompositeKey. The GetCiCo accessors read
 * ResponsiblePartyId as a customer, employee or supplier id depending on TransTypeNo. All three
 * DateTime setters store UTC, Id aliases AssetTransactionId, and the application id is set only
 * once, starting from zero.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;

    public class WtAssetTransaction : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        /// <summary>
        /// Builds the key on the first call from the current AssetTransactionCostKey and
        /// AssetTransactionLocationKey and caches it. Later calls return the same instance even if
        /// those properties are replaced. The key references the same objects rather than copies,
        /// so writes through it change this transaction's keys. Load both properties before the
        /// first call, because most key accessors dereference them.
        /// </summary>
        public AssetTransactionCompositeKey GetAssetTransactionKey()
        {
            return _assetTransKey = _assetTransKey ?? new AssetTransactionCompositeKey
            {
                CostKey = this.AssetTransactionCostKey,
                LocaKey = this.AssetTransactionLocationKey
            };
        }
        /// <summary>
        /// Null means the flag was never set, and IsAssetIdAFixedCapitalAsset then reports false.
        /// </summary>
        private System.Nullable<bool> _isFixedAssetId = default(System.Nullable<bool>);
        public virtual void SetIsAssetIdAFixedCapitalAssetFlag(bool flag)
        {
            _isFixedAssetId = flag;
        }
        public virtual bool IsAssetIdAFixedCapitalAsset()
        {
            return _isFixedAssetId.GetValueOrDefault(false);
        }
        /// <summary>
        /// Returns ResponsiblePartyId only when TransTypeNo is 301 or 351, and null otherwise. For
        /// example, TransTypeNo 301 with ResponsiblePartyId 42 gives 42 here and null from the
        /// employee and supplier getters.
        /// </summary>
        public virtual System.Nullable<System.Int32> GetCiCoCustomerId()
        {
            switch (TransTypeNo)
            {
                case 351:
                case 301:
                    return ResponsiblePartyId;
                default:
                    return default(int?);
            }
        }
        /// <summary>
        /// Same pattern as the customer getter, for TransTypeNo 302 and 352.
        /// </summary>
        public virtual System.Nullable<Int32> GetCiCoEmployeeId()
        {
            switch (TransTypeNo)
            {
                case 352:
                case 302:
                    return ResponsiblePartyId;
                default:
                    return default(int?);
            }
        }
        /// <summary>
        /// Same pattern for TransTypeNo 303 and 353. Any TransTypeNo outside the six listed codes
        /// gives null from all three getters.
        /// </summary>
        public virtual System.Nullable<System.Int32> GetCiCoSupplierId()
        {
            switch (TransTypeNo)
            {
                case 353:
                case 303:
                    return ResponsiblePartyId;
                default:
                    return default(Int32?);
            }
        }
        /// <summary>
        /// Cache filled by GetAssetTransactionKey. Nothing in this class resets it.
        /// </summary>
        private AssetTransactionCompositeKey _assetTransKey = null;
        public virtual WtTransactionReason DisposeReason { get; set; }
        #region implement IPelmeviaEntity
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Hidden from XML serialization, so the key is written once, as AssetTransactionId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AssetTransactionId;
            }
            set
            {
                AssetTransactionId = value;
            }
        }
        public System.Int32 AssetTransactionId { get; set; }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Nullable<System.Int32> AssetTransactionLocationKeyId { get; set; }
        public System.Nullable<System.Int32> AssetTransactionCostKeyId { get; set; }
        public Int32 TransTypeNo { get; set; }
        private System.DateTime _fldAssetTransEntryDate;
        public System.DateTime AssetTransEntryDate
        {
            get
            {
                return _fldAssetTransEntryDate;
            }
            set
            {
                // An Unspecified kind is tagged UTC as-is and a Local kind is converted. The entry
                // date and the transaction date share this rule.
                _fldAssetTransEntryDate = (((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()));
            }
        }
        private System.DateTime _fldAssetTransDate;
        public System.DateTime AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }
            set
            {
                _fldAssetTransDate = (((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()));
            }
        }
        private System.Nullable<global::System.DateTime> _fldAssetTransDateAcquired;
        public System.Nullable<System.DateTime> AssetTransDateAcquired
        {
            get
            {
                return _fldAssetTransDateAcquired;
            }
            set
            {
                // Nullable form of the same UTC rule, where null is kept.
                _fldAssetTransDateAcquired = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Guid UserId { get; set; }
        public System.Nullable<Int32> ConditionId { get; set; }
        public System.Nullable<Decimal> AssetTransQuantity { get; set; }
        public System.Nullable<Decimal> AssetTransCost { get; set; }
        public System.String AssetTransRecordSource { get; set; }
        public System.Nullable<Decimal> AssetTransCurrentQty { get; set; }
        public System.String AssetTransSerialNumber { get; set; }
        public System.Nullable<Int64> AssetTransBatchNo { get; set; }
        public System.String AssetTransReceiptNum { get; set; }
        public System.Nullable<Int32> AssetTransOtherAssetId { get; set; }
        public System.Nullable<Int32> AssetTransOtherTransId { get; set; }
        public System.Nullable<Int32> OrderId { get; set; }
        /// <summary>
        /// A value of 0 means unset, which SetApplicationId relies on.
        /// </summary>
        private short _fldApplicationId = (short)0;
        public short ApplicationId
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
        public System.Nullable<Int32> AssetTransAdjustTypeId { get; set; }
        public System.Nullable<Int32> AssetTransAdjustReasonId { get; set; }
        public System.String AssetTransAdjustTransCode { get; set; }
        public System.Nullable<Int32> ReasonId { get; set; }
        public System.Nullable<Int32> ResponsiblePartyId { get; set; }
        public System.Nullable<Int32> AssetTransSupplierId { get; set; }
        public System.Nullable<Int32> AssetTransCustomerId { get; set; }
        public System.Nullable<Int32> AssetTransOrdinalSeq { get; set; }
        public System.Nullable<Int32> OrderLineId { get; set; }
        public System.Nullable<Int32> AssetTransEmployeeId { get; set; }
        public System.Nullable<Int32> AlternateCaptureUomId { get; set; }
        #region Navigation p
        public virtual WtAsset Asset { get; set; }
        public virtual WtAssetTransactionCostKey AssetTransactionCostKey { get; set; }
        public virtual WtAssetTransactionLocationKey AssetTransactionLocationKey { get; set; }
        public virtual WtCondition Condition { get; set; }
        /// <summary>
        /// Not virtual, and visible only inside the assembly or to subclasses, unlike the public
        /// navigation properties.
        /// </summary>
        protected internal WtAssetTransactionCost AssetTransactionCost { get; set; }
        public virtual WtCustomer Customer { get; set; }
        public virtual WtEmployee Employee { get; set; }
        protected internal WtAssetTransactionExt AssetTransactionExt { get; set; }
        public virtual WtSupplier Supplier { get; set; }
        public virtual WtUser User { get; set; }
        #endregion
        #region IPelmeviaApplicationId implement
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Keeps only a non-None value written onto a zero ApplicationId. Later calls leave the
            // stored value unchanged.
            if (newValue != WtApplicationId.None)
                if (this.ApplicationId == 0)
                    this.ApplicationId = (Int16)newValue;
        }
        #endregion IPelmeviaApplicationId implement
        #endregion implement IPelmeviaEntity
    }
}
