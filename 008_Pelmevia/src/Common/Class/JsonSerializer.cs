/*
 * Typed JSON serializer for reference types: text goes through JsonConvert, binary input through
 * the non-generic base, and ParseJObject returns raw JObject trees.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    public class JsonSerializer<T> : JsonSerializer, IMessagingSerializer
        where T : class
    {

        public virtual T DeserializeString(string str)
        {
            return JsonConvert.DeserializeObject<T>(str);
        }

        public virtual T DeserializeFromBinary(Byte[] raw)
        {
            return base.DeserializeFromBinary<T>(raw);
        }

        //Added to deal with JSON validation in a more generic context
        public virtual object ParseJObject(string str)
        {
            // JObject.Parse throws when the text is not a JSON object, such as an array.
            var strTypeVar = JObject.Parse(str);
            return strTypeVar;
        }

    }
}
