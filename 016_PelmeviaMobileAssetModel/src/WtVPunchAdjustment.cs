/*
 * Plain IPelmeviaEntity property bag whose only logic is the TcDate setter, which stores every
 * date with DateTimeKind.Utc.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPunchAdjustment : IPelmeviaEntity
    {
        public Int32   AdjustmentTypeId { get; set; }
        public Int32   AdjustmentAmount { get; set; }
        public string  MealBreakName { get; set; }
        
        private DateTime _fldTcDate;
        public DateTime TcDate {
			get { return _fldTcDate; }
			// Unspecified input is relabelled Utc unchanged; Local input is shifted by
			// ToUniversalTime.
			set { _fldTcDate = ( value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value, DateTimeKind.Utc ) ) : ( value.ToUniversalTime() )); }
		}
		
        /// <summary>
        /// TcTime is a DateTimeOffset that keeps its own offset and gets no normalization like
        /// TcDate's.
        /// </summary>
        public DateTimeOffset TcTime { get; set; }
        public int     TcPunchId { get; set; }
        public int     TcId { get; set; }
        public Int32   PayPeriodEmployeeId { get; set; }
    }
}
