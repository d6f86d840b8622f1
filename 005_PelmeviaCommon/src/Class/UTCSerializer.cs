/*
 * Wraps Newtonsoft.Json with a UTCJavaScriptDateTimeConverter so that DateTime values are written
 * and read as UTC, and null members are left out when writing.
 */
using System.Globalization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    public static class UTCSerializer
    {
        /// <summary>
        /// Serializes to JSON, writing DateTime values as UTC.
        /// </summary>
        public static string Serialize(object o)
        {
            return JsonConvert.SerializeObject(o, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    Converters = new List<JsonConverter> { new UTCJavaScriptDateTimeConverter() }
                });
        }

        /// <summary>
        /// Deserializer forces all DateTime fileds values to be
        /// assumed to be UTC.
        /// </summary>
        public static T Deserialize<T>(string s)
        {
            // DateTimeOffset parse handling makes the reader yield DateTimeOffset values that keep
            // each date's offset, rather than DateTime values.
            return JsonConvert.DeserializeObject<T>(s, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DateParseHandling = DateParseHandling.DateTimeOffset,
                Converters = new List<JsonConverter>
                {
                    new UTCJavaScriptDateTimeConverter() {
                        // The converter gets the current thread culture, the 'u' pattern (as in
                        // 2008-04-10 13:30:00Z) and AssumeUniversal, so text with no zone is meant
                        // to be read as UTC.
                        Culture = CultureInfo.CurrentCulture,
                        DateTimeFormat = "u",
                        DateTimeStyles = DateTimeStyles.AssumeUniversal	}
                }
            });
        }
    }
}
