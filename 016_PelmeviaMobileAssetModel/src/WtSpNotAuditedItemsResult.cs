/*
 * Holds one row of item, location, transaction and company values as plain settable properties,
 * with no validation, parsing or derived values. Most members are auto-properties that keep
 * exactly what the caller assigns. The three transaction dates are the exception: their setters
 * turn every non-null value into a UTC DateTime before storing it. ApplicationId is the only
 * nullable member with a starting value, 0. Other nullable members start as null, non-nullable
 * numbers start at 0 and strings start at null.
 */
using System;
using System.Xml.XPath;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Instances hold no shared state and need no call order, so any property may be set or read at
    /// any time, in any sequence.
    /// </summary>
    public class WtSpNotAuditedItemsResult
    {
        #region Fields
        /// <summary>
        /// These fields back the three normalized date properties and are written only by those
        /// setters, so a read returns either null or a value whose Kind is Utc.
        /// </summary>
        private DateTime? _fldAssetTransEntryDate;
        private DateTime? _fldAssetTransDate;
        private DateTime? _fldAssetTransDateAcquired;
        #endregion

        #region Properties

        /// <summary>
        /// This property is non-nullable, so a row that never assigns it reads back as 0 rather
        /// than null. ItemRecordStatus and ManufacturerId behave the same way.
        /// </summary>
        public Int32 AssetId
        {
            get; set;
        }

        public String ItemNumber
        {
            get; set;
        }

        public String ItemDescription
        {
            get; set;
        }

        public Int16 ItemRecordStatus
        {
            get; set;
        }

        public String ItemAlterNumber
        {
            get; set;
        }

        /// <summary>
        /// Amounts and sizes are Decimal?, so a missing value stays null instead of turning into 0.
        /// Nothing here checks one amount against another.
        /// </summary>
        public Decimal? ItemCost
        {
            get; set;
        }

        public Decimal? ItemListPrice
        {
            get; set;
        }

        public Decimal? ItemSalesPrice
        {
            get; set;
        }

        public Boolean? ItemUseSubitemCost
        {
            get; set;
        }

        public Decimal? ItemWidth
        {
            get; set;
        }

        public Decimal? ItemHeight
        {
            get; set;
        }

        public Decimal? ItemLength
        {
            get; set;
        }

        public Decimal? ItemWeight
        {
            get; set;
        }

        public String AssetClassDescription
        {
            get; set;
        }

        public Int32? CategoryId
        {
            get; set;
        }

        public String CategoryDescription
        {
            get; set;
        }

        public String SalesTaxCode
        {
            get; set;
        }

        public String SalesTaxCodeDesc
        {
            get; set;
        }

        public String CostMethodName
        {
            get; set;
        }

        public Int32 ManufacturerId
        {
            get; set;
        }

        public String ManufacturerName
        {
            get; set;
        }

        public Decimal? AtlkCurrentQty
        {
            get; set;
        }

        public Decimal? CheckoutQty
        {
            get; set;
        }

        public String LocationCode
        {
            get; set;
        }

        public String LocationDescription
        {
            get; set;
        }

        public Int32? SiteId
        {
            get; set;
        }

        public String SiteName
        {
            get; set;
        }

        /// <summary>
        /// These tracking values are kept as text exactly as assigned; nothing here parses them or
        /// reads them as flags.
        /// </summary>
        public String TrackbyQtyLot
        {
            get; set;
        }

        public String TrackbyQtyDateCode
        {
            get; set;
        }

        public String TrackbyQtySerialNumber
        {
            get; set;
        }

        public String ActualVsExpectedAdjustment
        {
            get; set;
        }

        public Int32? AssetTransactionId
        {
            get; set;
        }

        public Int32? LocationId
        {
            get; set;
        }

        public Int32? DepartmentId
        {
            get; set;
        }

        public Int32? TransTypeNo
        {
            get; set;
        }

        public Int32? PoId
        {
            get; set;
        }

        public String TransTypeDescription
        {
            get; set;
        }

        public Decimal? AssetTransQuantity
        {
            get; set;
        }

        public Decimal? AssetTransCurrentQty
        {
            get; set;
        }

        /// <summary>
        /// This value is stored as assigned and is not computed from AssetTransQuantity or either
        /// current-quantity property, so the caller must keep it consistent.
        /// </summary>
        public Decimal? TransactionQtyDiscrepancy
        {
            get; set;
        }

        public Int64? AssetTransBatchNo
        {
            get; set;
        }

        /// <summary>
        /// The getter returns the stored field unchanged, so all conversion happens once, in the
        /// setter.
        /// </summary>
        public DateTime? AssetTransEntryDate
        {
            get
            {
                return _fldAssetTransEntryDate;
            }

            set
            {
                // Null passes through unchanged. A value whose Kind is Unspecified is only
                // relabeled as Utc and keeps its clock reading, so 10:00 stays 10:00. A Local
                // value is shifted by the machine's time zone, so 10:00 Local on a UTC+2 machine
                // is stored as 08:00 Utc. A value that is already Utc comes back unchanged from
                // ToUniversalTime.
                _fldAssetTransEntryDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }

            set
            {
                // This setter uses the same rule as AssetTransEntryDate. Because Unspecified
                // values are relabeled, not converted, local clock time passed without a Kind is
                // stored as if it were already UTC.
                _fldAssetTransDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? AssetTransDateAcquired
        {
            get
            {
                return _fldAssetTransDateAcquired;
            }

            set
            {
                // This date is normalized on its own. Nothing orders or compares it against the
                // entry date or the transaction date.
                _fldAssetTransDateAcquired = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Int32? CustomerId
        {
            get; set;
        }

        public Int32? EmployeeId
        {
            get; set;
        }

        /// <summary>
        /// This property is separate storage from AssetTransCurrentQty, and nothing keeps the two
        /// in step.
        /// </summary>
        public Decimal? AssetTransQtyCurrentQty
        {
            get; set;
        }

        public Decimal? AssetTransCost
        {
            get; set;
        }

        public Guid? UserId
        {
            get; set;
        }

        public Int32? AssetTransOtherTransId
        {
            get; set;
        }

        public Int32? AssetTransactionLocationKeyId
        {
            get; set;
        }

        /// <summary>
        /// These Int64? values are stored as given, and nothing here checks the rankings against
        /// the count.
        /// </summary>
        public Int64? AssetIdLocationIdTcodeRanking
        {
            get; set;
        }

        public Int64? AssetIdLocationIdTcodeCount
        {
            get; set;
        }

        public Int64? AssetIdLocationIdDeptIdTcodeRanking
        {
            get; set;
        }

        public String CompanyName
        {
            get; set;
        }

        public String CompanyEmail
        {
            get; set;
        }

        public String CompanyWebsite
        {
            get; set;
        }

        public String CorporateAddress
        {
            get; set;
        }

        public String ReceivingAddress
        {
            get; set;
        }

        public String ShippingAddress
        {
            get; set;
        }

        public String BillingAddress
        {
            get; set;
        }

        public String BusinessNumber
        {
            get; set;
        }

        public String FaxNumber
        {
            get; set;
        }

        /// <summary>
        /// The field starts at 0 rather than null, so a row that never sets it reports 0.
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
                // The setter does no check, so null or any Int16 value replaces the starting 0.
                _fldApplicationId = value;
            }
        }
        #endregion
    }
}
