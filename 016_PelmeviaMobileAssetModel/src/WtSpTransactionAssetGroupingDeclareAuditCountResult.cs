/*
 * Holds one grouped row of identifiers, quantities and the latest audit and reconcile references
 * as settable properties. Most members are auto-properties that return what they are given.
 * LatestAuditTransDate is stored through a setter that keeps null and otherwise converts to Utc,
 * relabeling Unspecified values and shifting Local ones. ApplicationId starts at 0, while AppId is
 * a separate Int32? that starts at null.
 */
using System;
using System.Xml.XPath;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpTransactionAssetGroupingDeclareAuditCountResult
    {
        #region Fields
        /// <summary>
        /// This field backs LatestAuditTransDate and is written only by its setter, so it holds
        /// null or a Utc value.
        /// </summary>
        private DateTime? _fldLatestAuditTransDate;
        #endregion

        #region Properties

        /// <summary>
        /// The property name is used as it stands. It holds text exactly as assigned.
        /// </summary>
        public String C0xdeadbeef
        {
            get; set;
        }

        public Nullable<Int32> AppId
        {
            get; set;
        }

        public Nullable<Int32> Aid
        {
            get; set;
        }

        public Nullable<Int32> TrackbyId
        {
            get; set;
        }

        public Nullable<Int32> LocaId
        {
            get; set;
        }

        public Nullable<Int32> ConId
        {
            get; set;
        }

        /// <summary>
        /// The bucket quantity is a non-nullable Decimal, so it reads as 0m until assigned.
        /// </summary>
        public Decimal InventoryQtyInBucket
        {
            get; set;
        }

        /// <summary>
        /// This Decimal? value is stored exactly as given; this class does not negate or derive it.
        /// </summary>
        public Decimal? NegatedAssetClassdId
        {
            get; set;
        }

        public Nullable<Int32> TopLevelLocationId
        {
            get; set;
        }

        public Nullable<Int32> AssetTransactionLocationKeyId
        {
            get; set;
        }

        public Nullable<Int32> AssetId
        {
            get; set;
        }

        public Nullable<Int32> LocationId
        {
            get; set;
        }

        /// <summary>
        /// ApplicationId is independent of AppId above. Setting one does not change the other.
        /// </summary>
        private Nullable<Int16> _fldApplicationId = (Int16?)0;

        public Nullable<Int16> ApplicationId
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

        public Nullable<Int32> AtlkTrackbyId
        {
            get; set;
        }

        public Nullable<Int32> AtlkContainerId
        {
            get; set;
        }

        public Nullable<Int32> AtlkContainerLocationId
        {
            get; set;
        }

        public Decimal? AtlkCurrentQty
        {
            get; set;
        }

        public Decimal? AtlkInclusiveNestedQty
        {
            get; set;
        }

        /// <summary>
        /// Only the array reference is stored, so changes made through the caller's array remain
        /// visible here.
        /// </summary>
        public Byte[] AtlkRowVersion
        {
            get; set;
        }

        public Nullable<Int32> LatestAuditTransId
        {
            get; set;
        }

        public Nullable<Int32> LatestReconcileTransId
        {
            get; set;
        }

        public DateTime? LatestAuditTransDate
        {
            get
            {
                return _fldLatestAuditTransDate;
            }

            set
            {
                // For example, 10:00 with Kind Unspecified is stored as 10:00 Utc, while 10:00
                // Local on a UTC+1 machine becomes 09:00 Utc. Null stays null.
                _fldLatestAuditTransDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }
        #endregion
    }
}
