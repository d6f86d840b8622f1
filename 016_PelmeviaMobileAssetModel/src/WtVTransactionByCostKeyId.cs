/*
 * Holds one transaction row with location and cost keys, quantity, unit cost and batch number. Its
 * two DateTime members are turned into UTC on set; the rest are plain auto-properties.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionByCostKeyId : IPelmeviaEntity
    {
        public Int32 TransactionId
        {
            get;
            set;
        }

        public Int32 TransTypeNo
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable flag stored as given; TransEffectiveQty is not signed or adjusted from it here.
        /// </summary>
        public Boolean? IsAdditiveQty
        {
            get;
            set;
        }

        public Int32? LocationKeyId
        {
            get;
            set;
        }

        public Int32? CostKeyId
        {
            get;
            set;
        }

        public Decimal? TransEffectiveQty
        {
            get;
            set;
        }

        public Decimal? TransUnitCost
        {
            get;
            set;
        }

        public Int64? TransBatchNo
        {
            get;
            set;
        }

        DateTime _fldTransInsertDate;
        public DateTime TransInsertDate
        {
            get
            { return _fldTransInsertDate; }
            // An Unspecified kind is relabelled Utc unchanged, and other kinds go through
            // ToUniversalTime. TransDate below uses the same rule, and before any assignment both
            // read DateTime.MinValue.
            set
            { _fldTransInsertDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        DateTime _fldTransDate;
        public DateTime TransDate
        {
            get
            { return _fldTransDate; }
            set
            { _fldTransDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

    }

}
