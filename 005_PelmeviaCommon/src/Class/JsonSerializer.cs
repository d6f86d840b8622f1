using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Pelmevia.Common.Interface;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class JsonSerializer : IMessagingSerializer
    {
        /// <summary>
        /// Shared default instance. Subclasses inside the assembly can replace it with their own
        /// serializer.
        /// </summary>
        public static JsonSerializer Instance { get; protected internal set; } = new JsonSerializer();

        /// <summary>
        /// All byte conversions in this file and its subclasses use UTF-8, so bytes from one
        /// serializer can be read by another.
        /// </summary>
        public static readonly Encoding Encoding = System.Text.Encoding.UTF8;

        /// <summary>
        /// serializes an instance without data manipulation to a string
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual string SerializeToString<T>(T model)
        {
            // Adds $id/$ref fields so shared and cyclic references survive; the reader needs
            // matching settings to restore them.
            var ser = JsonConvert.SerializeObject(model, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects
            });

            return ser;
        }

        public bool FormatJsonWithIdentationDuringPublish { get; set; }

        /// <summary>
        /// Converts instance to a binary serialized byte array
        /// </summary>
        /// <typeparam name="T">Generic Type Of Instance To Serialize</typeparam>
        /// <param name="model">The instance to serialize</param>
        /// <returns>The encoded JSON bytes</returns>
        public virtual byte[] SerializeToBinary<T>(T model)
           where T : class
        {
            Newtonsoft.Json.Formatting fmt;
            if (FormatJsonWithIdentationDuringPublish)
                fmt = Newtonsoft.Json.Formatting.Indented;
            else
                fmt = Newtonsoft.Json.Formatting.None;

            // Unlike SerializeToString, no reference handling is applied, so a cyclic graph throws
            // here.
            var str = Newtonsoft.Json.JsonConvert.SerializeObject(model, fmt);

            // Uses GetBytes, so no byte order mark is added.
            byte[] retVal = Encoding.GetBytes(str);
            return retVal;
        }

        /// <summary>
        /// Try to parse and serialize an object by discovering context
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="candidate"></param>
        /// <returns></returns>
        public static T TryParseDeserialize<T>(String candidate) where T : class
        {
            T retVal = null;

            // Null, empty and non-JSON input return null rather than throwing.
            if (!String.IsNullOrEmpty(candidate))
            {
                // Trim end whitespace before detecting JSON format
                var endChar = candidate[candidate.Length - 1];
                if (Char.IsWhiteSpace(endChar) || Char.IsControl(endChar))
                {
                    candidate = candidate.TrimEndWhiteSpaceEx();
                }


                // If trimming emptied the string, '0' fails the bracket test below, so null is
                // returned.
                endChar = candidate.Length > 0 ? candidate[0] : '0';
                if (Char.IsWhiteSpace(endChar) || Char.IsControl(endChar))
                {
                    candidate = candidate.TrimStartWhiteSpaceEx();
                }

                // JSON Format candidate
                if ((candidate.StartsWith("{") && candidate.EndsWith("}")) ||
                    (candidate.StartsWith("[") && candidate.EndsWith("]")))
                {
                    // try to treat as JSON strig
                    try
                    {
                        // A JToken target is parsed directly, keeping it as raw JSON rather than
                        // converting it.
                        if(typeof(JToken) != typeof(T))
                        {
                            retVal = JsonConvert.DeserializeObject<T>(candidate);
                        }
                        else
                        {
                            retVal = JToken.Parse(candidate) as T;
                        }

                    }
                    catch (Exception)
                    {
                        // invalid JSON
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Deserialize a type from a string using this serializer implementation
        /// </summary>
        /// <typeparam name="T">The type of the model to deserialize</typeparam>
        /// <param name="str">The serialized form of the model</param>
        /// <returns></returns>
        public virtual T Deserialize<T>(string str) where T : class
        {
            // With object as the target, JsonConvert returns a JToken tree rather than a typed
            // model.
            T model = typeof(T) != typeof(object) ? JsonConvert.DeserializeObject<T>(str) : JsonConvert.DeserializeObject(str) as T;
            return model;
        }

        public virtual object Deserialize(string str, Type targetType)
        {
            var retval = JsonConvert.DeserializeObject(str, targetType);
            return retval;
        }

        public virtual T DeserializeFromBinary<T>(byte[] buffer)
            where T : class
        {
            // Assumes the bytes are UTF-8; other encodings give wrong text.
            var str = Encoding.GetString(buffer);
            return this.Deserialize<T>(str);
        }

        public virtual object DeserializeFromBinary(byte[] buffer, Type targetType)
        {
            var str = Encoding.GetString(buffer);
            return Deserialize(str, targetType);
        }
    }
}
