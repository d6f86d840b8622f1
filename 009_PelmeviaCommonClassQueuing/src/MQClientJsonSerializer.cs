/*
 * Adapts the base JSON serializer to the queue client serializer contract by adding fixed JSON
 * MIME type and UTF-8 charset values, and by forwarding binary serialization and the indentation
 * flag to the base class.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Queuing;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQClientJsonSerializer<T> : JsonSerializer<T>, IMQClientSerializer<T>
        where T : class
        {
        public virtual string GetMimeContentType()
        {
            return "application/json";
        }

        public virtual string GetMimeContentEncoding()
        {
            return "charset=utf-8";
        }

        public virtual byte[] SerializeToBinary(T envelop)
        {
            return base.SerializeToBinary(envelop);
        }

        /// <summary>
        /// This is an explicit interface implementation, so the indentation flag is reached only
        /// through the interface and simply reads and writes the inherited base property.
        /// </summary>
        bool IMQClientSerializer<T>.FormatJsonWithIdentationDuringPublish
        {
            get { return base.FormatJsonWithIdentationDuringPublish; }
            set { base.FormatJsonWithIdentationDuringPublish = value; }
        }
    }
}
