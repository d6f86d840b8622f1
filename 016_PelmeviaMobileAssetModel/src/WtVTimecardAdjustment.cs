/*
 * Holds one timecard adjustment row; only TcDate has logic, which turns its value into UTC on
 * assignment.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTimecardAdjustment : IPelmeviaEntity
    {
        DateTime _fldTcDate;
        public Int32 AdjustmentTypeId
        {
            get;
            set;
        }

        public Int32 AdjustmentAmount
        {
            get;
            set;
        }

        public String MealBreakName
        {
            get;
            set;
        }

        public DateTime TcDate
        {
            get
            { return _fldTcDate; }
            // An Unspecified kind is relabelled Utc with the clock time unchanged. Local or Utc
            // values go through ToUniversalTime, so 09:00 Local on a UTC+2 machine is stored as
            // 07:00 Utc.
            set
            { _fldTcDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public Int32 TcId
        {
            get;
            set;
        }

        public Int32 PayPeriodEmployeeId
        {
            get;
            set;
        }

    }

}
