/*
 * Binds the JSON serializer to one reference type T, so callers can read a T from a string or from
 * UTF-8 bytes without naming the type, or can parse text into a JObject.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Pelmevia.Common.Interface;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class JsonSerializer<T> : JsonSerializer, IMessagingSerializer where T : class
    {
        public virtual T DeserializeString(string str)
        {
            // Goes straight to JsonConvert, so an override of the inherited Deserialize<T> does
            // not affect this path.
            var retVal = JsonConvert.DeserializeObject<T>(str);
            return retVal;
        }
        
        public virtual T DeserializeFromBinary(byte[] raw)
        {
            return base.DeserializeFromBinary<T>(raw);
        }

        public virtual object ParseJObject(string str)
        {
            var ser = JObject.Parse(str);
            return ser;
        }
    }
}
