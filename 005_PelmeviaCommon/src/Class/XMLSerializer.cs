/*
 * Gives the JsonSerializer contract two other backends by overriding its string and byte methods:
 * one delegates to JavaScriptSerializer and the other to XmlSerializer. The XML backend builds a
 * new XmlSerializer for the target type on every call and passes through UTF-8 bytes in a
 * MemoryStream in both directions. Its string and non-generic read paths funnel into
 * DeserializeFromBinary(byte[], Type). The generic string read builds its own reader, and both
 * readers have external resolution turned off.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Web.Script.Serialization;
using Pelmevia.Common.Interface;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Obsolete with error set to true, so any code that references this type fails to compile.
    /// </summary>
    [Obsolete("Micro$ost JSON Serialization is safe after we can move the human population to the core of the sun", true)]
    public class MSJavascriptSerializer : JsonSerializer, IMessagingSerializer
    {
        /// <summary>
        /// MaxJsonLength set to Int32.MaxValue lifts the serializer's default size cap on JSON
        /// strings.
        /// </summary>
        JavaScriptSerializer _ser = new JavaScriptSerializer() { MaxJsonLength = Int32.MaxValue };

        public override string SerializeToString<T>(T model)
        {
            string value = _ser.Serialize(model);
            return value;
        }
        public override byte[] SerializeToBinary<T>(T model)
        {
            string value = _ser.Serialize(model);
            var bytes = JsonSerializer.Encoding.GetBytes(value);
            return bytes;
        }

        public override T Deserialize<T>(String str)
        {
            T retVal = typeof(T) != typeof(Object) ? _ser.Deserialize<T>(str) : _ser.DeserializeObject(str) as T;
            return retVal;
        }

        public override object Deserialize(String str, Type targetType)
        {
            dynamic retval = _ser.Deserialize(str, targetType);
            return retval;
        }

    }
    /// <summary>
    /// Keeps the byte-array API of the JSON serializer but reads and writes XML.
    /// </summary>
    public class XMLSerializer : JsonSerializer, IMessagingSerializer
    {
        public override String SerializeToString<T>(T model)
        {
            var ser = new XmlSerializer(typeof(T));

            String retval = null;
            // The XML is written into memory and then decoded back to a string with the same UTF-8
            // encoding.
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter wtr = new StreamWriter(ms, new System.Text.UTF8Encoding(false)))
                {
                    ser.Serialize(wtr, model);
                    wtr.Flush();

                    // The writer emits no byte order mark, so the text has no leading U+FEFF.
                    retval = JsonSerializer.Encoding.GetString(ms.ToArray());
                }
            }


            return retval;
        }

        public override byte[] SerializeToBinary<T>(T model)
        {
            var ser = new XmlSerializer(typeof(T));
            byte[] retval = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // Encoding.UTF8 has a preamble, so these bytes begin with the UTF-8 byte order
                // mark, unlike the text from SerializeToString.
                using (StreamWriter wtr = new StreamWriter(ms, JsonSerializer.Encoding))
                {
                    ser.Serialize(wtr, model);
                    wtr.Flush();

                    retval = ms.ToArray();
                }
            }

            return retval;
        }

        public override T Deserialize<T>(string str)
        {
            var ser = new XmlSerializer(typeof(T));

            var retVal = default(T);
            var buffer = JsonSerializer.Encoding.GetBytes(str);

            using (var ms = new MemoryStream(buffer))
            {
                using (var rdr = new XmlTextReader(ms))
                {
                    // A null XmlResolver stops the reader from fetching external DTDs or entities.
                    rdr.XmlResolver = null;
                    // The as cast gives null, not an exception, when the result is not a T.
                    retVal = ser.Deserialize(rdr) as T;
                }
            }
            return retVal;
        }

        public override object Deserialize(String str, Type targetType)
        {
            // Re-encodes the text as UTF-8 so that string and byte input share one XML reading
            // path.
            return DeserializeFromBinary(JsonSerializer.Encoding.GetBytes(str), targetType);
        }

        public override object DeserializeFromBinary(byte[] buffer, Type targetType)
        {
            var ser = new XmlSerializer(targetType);
            Object retval = null;

            using (var ms = new MemoryStream(buffer))
            {
                using (var rdr = new XmlTextReader(ms))
                {
                    rdr.XmlResolver = null;
                    retval = ser.Deserialize(rdr);
                }
            }
            return retval;
        }

        public override T DeserializeFromBinary<T>(byte[] buffer)
        {
            // Unlike Deserialize<T>, this cast throws InvalidCastException when the result is not
            // a T.
            return (T)DeserializeFromBinary(buffer, typeof(T));
        }
    }
}
