/*
 * Holds pay-period settings as an IPelmeviaEntity. Its three date properties store every value
 * they are given with DateTimeKind.Utc, while the integer settings are plain auto-properties, most
 * of them nullable.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTPayPeriodMasterForMobile : IPelmeviaEntity
    {
        public Nullable<int>  DaysInPayPeriod { get; set; }
        
        private DateTime _fldFirstDay;
        public DateTime FirstDay {
			get { return _fldFirstDay; }
			// An Unspecified value is relabelled Utc without shifting its clock time, and any
			// other Kind goes through ToUniversalTime: 09:00 Local at UTC+2 is stored as 07:00
			// Utc, but 09:00 Unspecified stays 09:00.
			set { _fldFirstDay = ( value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value, DateTimeKind.Utc ) ) : ( value.ToUniversalTime() )); }
		}
		
        private DateTime _fldLastDay;
        public DateTime LastDay {
			get { return _fldLastDay; }
			// Same rule as FirstDay, so FirstDay and LastDay are stored on the same Utc basis.
			set { _fldLastDay = ( value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value, DateTimeKind.Utc ) ) : ( value.ToUniversalTime() )); }
		}
		
        private Nullable<DateTime> _fldPayPeriodFirstStartDate;
        public Nullable<DateTime> PayPeriodFirstStartDate {
			get { return _fldPayPeriodFirstStartDate; }
			// Null is stored as null; a non-null value gets FirstDay's Utc normalization.
			set { _fldPayPeriodFirstStartDate = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        public int     PayPeriodId { get; set; }
        public Nullable<int>  PayPeriodStartDayWeek { get; set; }
        public Nullable<int>  PayPeriodStartDay1 { get; set; }
        public Nullable<int>  PayPeriodStartDay2 { get; set; }
        public Nullable<int>  PayPeriodTypeId { get; set; }
    }
}
