using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Custom Json Date Converter for serialization in \/Date(milliseconds)\/ format.
    /// Example: {"myProperty":"/Date(1317427537573)/"}
    /// </summary>
    public class JsonCustomDateConverter : DateTimeConverterBase
    {
        /// <summary>
        /// Stored but not read by ReadJson or WriteJson here.
        /// </summary>
        private DateTimeKind _conversionDeserializerDateTimeKind = DateTimeKind.Local;

        public DateTimeKind DeserializerDateTimeKind
        {
            get { return _conversionDeserializerDateTimeKind; }
            set { _conversionDeserializerDateTimeKind = value; }
        }

        /// <summary>
        /// When null, ReadJson returns the value read unchanged.
        /// </summary>
        public TimeZoneInfoId DeserializerClientUtcOffset { get; set; }

        /// <summary>
        /// When null, WriteJson relabels the value as UTC without moving its clock time.
        /// </summary>
        public TimeZoneInfoId SerializerClientUtcOffset { get; set; }
        private string _dateFormat;

        public JsonCustomDateConverter()
        {
            this._dateFormat = null;
        }

        // the format is null if not specified or a single $ char
        public JsonCustomDateConverter(string dateFormat)
        {
            // Blank or "$" means the /Date(ms)/ form is written instead of a formatted string.
            if (string.IsNullOrWhiteSpace(dateFormat) || dateFormat == "$")
            {
                dateFormat = null;
            }
            _dateFormat = dateFormat;
        }

        /// <summary>
        /// Returns this so setup can be chained, for example new
        /// JsonCustomDateConverter().InitializeAction(c =&gt; c.DeserializerClientUtcOffset = z).
        /// </summary>
        public virtual JsonCustomDateConverter InitializeAction(Action<JsonCustomDateConverter> action)
        {
            if (action != null)
                action(this);

            return this; /*chainable*/
        }

        /// <summary>
        /// Determines whether the type can be converted.
        /// </summary>
        /// <param name="objectType">the object type to check</param>
        /// <returns>True if the type is DateTime or a nullable DateTime</returns>
        public override bool CanConvert(Type objectType)
        {
            // Only DateTime and DateTime? are handled; DateTimeOffset goes to other converters.
            return objectType == typeof(DateTime) || objectType == typeof(DateTime?);
        }

        /// <summary>
        /// Reads the UTC value and converts it to local time using the deserializer client offset.
        /// </summary>
        /// <param name="reader">the reader</param>
        /// <param name="objectType">the interchange value type</param>
        /// <param name="existingValue">the copy value to be replaced</param>
        /// <param name="serializer">the serializer</param>
        /// <returns>the converted value</returns>
        public override Object ReadJson(JsonReader reader,
            Type objectType, Object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The value comes from the reader (a null token gives null) and is then shifted.
            existingValue = (reader.TokenType == JsonToken.Null) ? null
                : (reader.Value is DateTimeOffset) ? ((DateTimeOffset)reader.Value).UtcDateTime
                : (object)Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
            var cuO = DeserializerClientUtcOffset;
            if (!TimeZoneInfoId.IsNull(cuO) && existingValue != null)
            {
                if (objectType == typeof(DateTime))
                {
                    var val = (DateTime)existingValue;
                    val = cuO.UTCToLocal(val);
                    existingValue = val;
                }
                else if (objectType == typeof(DateTime?))
                {
                    var val = (DateTime?)existingValue;
                    if (val.HasValue)
                    {
                        val = cuO.UTCToLocal(val);
                        // The boxed result is a plain DateTime even when the target type is
                        // nullable.
                        existingValue = val.Value;
                    }
                }
            }
            return existingValue;
        }

        /// <summary>
        /// Zero point of the /Date(ms)/ form; its Utc kind keeps the subtraction from adding a
        /// local offset.
        /// </summary>
        public static readonly DateTime UnixEpochDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Writes date times as UTC, converting with the serializer client offset when set.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, Object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The initial value is overwritten on every path past the null check below.
            DateTime? date = new DateTime();
            if (null == value) return;
            if (value.GetType() == typeof(DateTime?))
            {
                date = (DateTime?)value;
            }
            else
            {
                date = (DateTime)value;
            }

            if (date.HasValue)
            {
                var csO = SerializerClientUtcOffset;
                var givenKind = date.Value.Kind;
                // With no offset, a Local or Unspecified value keeps its clock time and is only
                // labelled UTC, so 10:00 local is written as 10:00Z.
                var result = TimeZoneInfoId.IsNull(csO) ?
                    date.Value.Kind != DateTimeKind.Utc ? DateTime.SpecifyKind(date.Value, DateTimeKind.Utc) : date.Value
                    : csO.LocalToUTC(date.Value);

                String stringDate;
                if (_dateFormat == null)
                {
                    // Example: 2011-09-30 23:25:37.573 UTC gives 1317425137573.
                    long longDateTime = (long)result.Subtract(UnixEpochDate).TotalMilliseconds;
                    // Clamps to DateTime's range, 9999-12-31 23:59:59.999 and 0001-01-01, in epoch
                    // milliseconds.
                    if (longDateTime > ((long)253402300799999))
                    {
                        longDateTime = 253402300799999; // Never later than 31 Dec 9999 23:59:59
                    }
                    else if (longDateTime < ((long)-62135596800000))
                    {
                        longDateTime = (long)-62135596800000;// Never sooner than 01 Jan 0001 00:00:00
                    }
                    // Writes "\/Date(n)\/" inside quotes; the escaped slashes mark it as a date
                    // and not a plain string.
                    stringDate = @"""\/Date(" + longDateTime.ToString() + @")\/""";
                }
                else
                {
                    // The formatted value is written raw, so the format must give valid JSON, such
                    // as a quoted string.
                    stringDate = result.ToString(_dateFormat);
                }
                // A raw value is written as it stands, with no quoting or escaping by the writer.
                writer.WriteRawValue(stringDate);
                writer.Flush();
            }
        }

        /// <summary>
        /// Creates initialized Json Settings with the given converter.
        /// </summary>
        /// <typeparam name="TConverter"></typeparam>
        /// <param name="initializer"></param>
        /// <returns></returns>
        public static JsonSerializerSettings NewJsonSerializerSettings<TConverter>(Action<TConverter> initializer) where TConverter : JsonConverter, new()
        {
            // The converter is created here and configured by the initializer before it is added
            // to the settings.
            var conv = new TConverter();
            if (initializer != null)
                initializer(conv);

            var settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Converters = new List<JsonConverter> { conv }
            };

            return settings;
        }

        public static JsonSerializerSettings NewMicrosoftDateSerializerSettings()
        {
            // Newtonsoft writes dates as "\/Date(ms)\/" under these settings, with no custom
            // offset handling.
            var settings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat
            };

            return settings;
        }

        /// <summary>
        /// Serializes an object to JSON string
        /// </summary>
        /// <typeparam name="T">Type of the value to serialize</typeparam>
        /// <param name="value">The valeue to serialize</param>
        /// <param name="indentFormat">If true generates formatted/indented JSON for readability</param>
        /// <param name="settings">Optional JSON settings for Date serialization</param>
        /// <returns>The JSON string</returns>
        public static string Serialize<T>(T value, bool indentFormat = true, JsonSerializerSettings settings = null)
        {
            // Indented is the default, so callers must pass false for compact output.
            var format = indentFormat ? Formatting.Indented : Formatting.None;
            var json = (settings != null) ?
                JsonConvert.SerializeObject(value, format, settings) :
                JsonConvert.SerializeObject(value, format);
            return json;
        }

        /// <summary>
        /// Deserializes JSON into an object
        /// </summary>
        /// <typeparam name="T">Type of the object instance to return</typeparam>
        /// <param name="json">JSON data to deserialize</param>
        /// <param name="settings">Optional JSON settings for Date Deserialization</param>
        /// <returns>Instance of the type</returns>
        public static T Deserialize<T>(string json, JsonSerializerSettings settings = null)
        {
            T value = (settings != null) ?
                JsonConvert.DeserializeObject<T>(json, settings) :
                JsonConvert.DeserializeObject<T>(json);
            return value;
        }

        /// <summary>
        /// Deserializes JSON into an object
        /// </summary>
        /// <param name="json">JSON data to deserialize</param>
        /// <param name="type">Type to deserialize from JSON</param>
        public static object Deserialize(string json, Type type, JsonSerializerSettings settings = null)
        {
            var value = (settings != null) ?
                JsonConvert.DeserializeObject(json, type, settings) :
                JsonConvert.DeserializeObject(json, type);
            return value;
        }
    }
}
