using System.Collections.Generic;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQClientPublisher<TMQDefaultSecurityInfo, TDatagram> : MQDictionaryMessagePublisher
        where TMQDefaultSecurityInfo : MQDefaultSecurityInfo
        where TDatagram : class
    {
        public virtual string Publish(TDatagram messageData, string tenantNameOrRoutingSuffix)
        {
            // A null message publishes nothing and returns an empty string.
            if (messageData == null) return "";
            var d = messageData as Dictionary<string, object>;
            // A message that is already a dictionary goes out as is; any other object is copied
            // into a case-insensitive map first.
            d = d ?? (Dictionary<string, object>)new OrdinalIgnoreCaseDictionary().AddOrReplaceFromPocoEx(messageData, null, "");

            if (d != null)
            {
                return base.Publish(d, tenantNameOrRoutingSuffix);
            }
            // If no map results, nothing is published.
            return "";
        }

        /// <summary>
        /// Added (called by MQRawStringMessagePublisher.Publish): enqueues messageData (a dictionary as is,
        /// anything else under the key "Message") with the routing key, then hands the new message's id to
        /// publishedCallback; it is not called when the web API refused the message.
        /// </summary>
        public virtual void PublishMessage(string publisherMachine, TDatagram messageData, string routingKey, System.Action<string, long> publishedCallback)
        {
            var payload = new OrdinalIgnoreCaseDictionary();
            if (messageData is IDictionary<string, object> d) foreach (var kv in d) payload[kv.Key] = kv.Value;
            else payload["Message"] = messageData;
            var response = Publish(new EnqueueRequestModel { MsgQueueName = QueueName, PublisherMachine = publisherMachine, RoutingKey = routingKey, PayloadEnvelop = new MQPublisherEnvelop<OrdinalIgnoreCaseDictionary> { Payload = payload } }, true);
            if (response.MsgQueueIdentityId > 0) publishedCallback?.Invoke(response.MsgQueueIdentityId.ToString(), response.MsgQueueIdentityId);
        }
    }
}
