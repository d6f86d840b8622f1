using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    public static class LocalTimeSerializer
    {
        /// <summary>
        /// Serializes to JSON, converting DateTime values with the given time zone.
        /// </summary>
        public static string Serialize(object o,TimeZoneInfoId timeZoneDifference)
        {
            // The same converter instance and zone are used for every DateTime in the object
            // graph.
            return JsonConvert.SerializeObject(o, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    Converters = new List<JsonConverter> { new LocaltimeJavaScriptDateTimeConverter(timeZoneDifference) }
                });
        }

        /// <summary>
        /// Deserializes JSON, converting DateTime values with the given time zone.
        /// </summary>
        public static T Deserialize<T>(string s, TimeZoneInfoId timeZoneDifference)
        {
            // Reading and writing both use the given zone, so a round trip with the same zone
            // returns the starting values.
            return JsonConvert.DeserializeObject<T>(s, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Converters = new List<JsonConverter>
                {
                    new LocaltimeJavaScriptDateTimeConverter(timeZoneDifference)
                }
            });
        }
    }
}
