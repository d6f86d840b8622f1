/*
 * Holds one timecard punch history row: punch times, edit details, the user and device that
 * punched, geolocation and error data. The three DateTime properties convert to UTC in their
 * setters through private backing fields. The DateTimeOffset properties are plain auto-properties
 * that keep whatever offset they were given.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTimecardPunchHistory : IPelmeviaEntity
    {
        /// <summary>
        /// The getter reads this backing field directly, so before any assignment TcDate returns
        /// DateTime.MinValue with Unspecified kind.
        /// </summary>
        DateTime _fldTcDate;
        DateTime? _fldTcEditChangeDate;
        DateTime? _fldGeoLocationTimeUtc;
        public Int32 PayPeriodEmployeeId
        {
            get;
            set;
        }

        /// <summary>
        /// DateTimeOffset keeps its own offset; unlike TcDate, no UTC conversion is applied on set.
        /// </summary>
        public DateTimeOffset TcTime
        {
            get;
            set;
        }

        public DateTime TcDate
        {
            get
            { return _fldTcDate; }
            set
            { _fldTcDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public String MealBreakName
        {
            get;
            set;
        }

        public String PunchTypeName
        {
            get;
            set;
        }

        public DateTimeOffset? TcPrevTime
        {
            get;
            set;
        }

        public String TcEditCode
        {
            get;
            set;
        }

        public DateTime? TcEditChangeDate
        {
            get
            { return _fldTcEditChangeDate; }
            // Null is stored as null. Otherwise the same rule as TcDate applies, so an Unspecified
            // 14:30 becomes 14:30 Utc.
            set
            { _fldTcEditChangeDate = (value == null) ? value : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        /// <summary>
        /// Non-nullable, unlike TcPrevTime, so an unset value reads as default(DateTimeOffset)
        /// rather than null.
        /// </summary>
        public DateTimeOffset TcEditTime
        {
            get;
            set;
        }

        public String UserFirstName
        {
            get;
            set;
        }

        public String UserLastName
        {
            get;
            set;
        }

        public String PushClockSerialNr
        {
            get;
            set;
        }

        public String MobileDeviceName
        {
            get;
            set;
        }

        public String BrowserUniqueId
        {
            get;
            set;
        }

        public String PunchSource
        {
            get;
            set;
        }

        /// <summary>
        /// The geolocation values are Decimal? and are not range-checked, so a latitude or
        /// longitude outside the usual bounds is stored as given.
        /// </summary>
        public Decimal? GeoLocationAccuracy
        {
            get;
            set;
        }

        public Decimal? GeoLocationAltitude
        {
            get;
            set;
        }

        public Decimal? GeoLocationLatitude
        {
            get;
            set;
        }

        public Decimal? GeoLocationLongitude
        {
            get;
            set;
        }

        public DateTime? GeoLocationTimeUtc
        {
            get
            { return _fldGeoLocationTimeUtc; }
            // Uses the same null-keeping UTC conversion as TcEditChangeDate.
            set
            { _fldGeoLocationTimeUtc = (value == null) ? value : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Int32? AddressId
        {
            get;
            set;
        }

        public Int32? ErrorCode
        {
            get;
            set;
        }

        public String ErrorMsg
        {
            get;
            set;
        }

        public Int32 TcPunchId
        {
            get;
            set;
        }

        public Int32? TcErrors
        {
            get;
            set;
        }

        /// <summary>
        /// Int64 row number, separate from the Int32 TcPunchId; this class never assigns it.
        /// </summary>
        public Int64 VTimecardPunchHistoryRowNumber
        {
            get;
            set;
        }

    }

}
