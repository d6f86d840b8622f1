using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// ISO date-times that are always UTC: a value is turned to UTC before it is written, and a
    /// value read is returned as UTC (one with no zone is taken as UTC).
    /// </summary>
    public class UTCJavaScriptDateTimeConverter : IsoDateTimeConverter
    {
        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            if (value is DateTime dt) value = dt.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt, DateTimeKind.Utc) : dt.ToUniversalTime();
            base.WriteJson(writer, value, serializer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Date && reader.Value is DateTimeOffset offset && IsDateTime(objectType))
                return offset.UtcDateTime;
            var value = base.ReadJson(reader, objectType, existingValue, serializer);
            if (value is DateTime dt) return dt.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt, DateTimeKind.Utc) : dt.ToUniversalTime();
            return value;
        }

        internal static bool IsDateTime(Type objectType)
        {
            return objectType == typeof(DateTime) || objectType == typeof(DateTime?);
        }
    }

    /// <summary>
    /// ISO date-times in UTC on the wire and in the user's time zone in the objects: a value is
    /// turned from the zone to UTC when written and from UTC to the zone when read. Without a zone
    /// nothing is converted.
    /// </summary>
    public class LocaltimeJavaScriptDateTimeConverter : IsoDateTimeConverter
    {
        private readonly TimeZoneInfoId _timeZone;

        public LocaltimeJavaScriptDateTimeConverter(TimeZoneInfoId timeZone)
        {
            _timeZone = timeZone;
        }

        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            if (value is DateTime dt && !TimeZoneInfoId.IsNull(_timeZone)) value = _timeZone.LocalToUTC(dt);
            base.WriteJson(writer, value, serializer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            var value = reader.TokenType == JsonToken.Date && reader.Value is DateTimeOffset offset && UTCJavaScriptDateTimeConverter.IsDateTime(objectType)
                ? offset.UtcDateTime
                : base.ReadJson(reader, objectType, existingValue, serializer);
            if (value is DateTime dt && !TimeZoneInfoId.IsNull(_timeZone)) return _timeZone.UTCToLocal(dt.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt, DateTimeKind.Utc) : dt.ToUniversalTime());
            return value;
        }
    }
}
