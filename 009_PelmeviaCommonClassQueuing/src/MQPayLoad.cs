using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace Pelmevia.Common.Class.Queuing
{
    /// <summary>Indicates which ack method to call</summary>
    [Flags]
    public enum ConsumerAckType
    {
        Success = 2,
        NegativeAck = 8,
        FailureAck = 32,
        MessageRejected = 128,
        RejectAndRepublishForRetry = 256 | 128 | 64 | 32 | 128 | 32, // 128 (BasicReject) => 32 (BasicNegativeAck with Requeue ON) => 64 (RepublishMessage) => 128 (BasicReject MsgCopy) => 32 (BasicNegativeAck Original)
        KillWithExtremePrejudice = 2048,
        /// <summary>
        /// This sum is 32767, which sets every bit from 1 to 16384. A HasFlag test for any other
        /// member therefore returns true on this value.
        /// </summary>
        DoNotSendAckItHasBeenSentAlready = 16384 + 8192 + 4096 + 2048 + 1024 + 512 + 256 + 128 + 64 + 32 + 16 + 8 + 4 + 2 + 1 // Everything
    }

    /// <summary>helper class to process RabbitMQ message receipt (ie  - convert payload to correct type when needed)</summary>
    /// <typeparam name="TSecInfo">Type of Security Information Object!</typeparam>
    /// <typeparam name="TPoco">Type of POCO class being sent / received</typeparam>
    public class DequeueItem<TSecInfo, TPoco> where TSecInfo : MQDefaultSecurityInfo, new() where TPoco : class
    {
        private object _deliveryEventArgs = null;
        public bool IsZeroAMQP => true;

        /// <summary>Is publisher Envelope with Payload, Security Info and Session ID</summary>
        public MQPublisherEnvelop<TSecInfo, TPoco> ClientMessage { get; set; }

        /// <summary>Debug: Dictionary of BasicDeliverEventArgs Properties or  T ype (Size)</summary>
        public virtual OrdinalIgnoreCaseDictionary BasicDeliverEventArgs { get; set; }

        /// <summary>call to set BasicDeliverEventArgs property from object</summary>
        public OrdinalIgnoreCaseDictionary SetBasicDeliverEventArgs(object args)
        {
            // Keeps the raw object for GetBasicDeliverEventArgs even when it is null.
            _deliveryEventArgs = args;

            // A null argument still replaces BasicDeliverEventArgs, with an empty dictionary.
            var results = new OrdinalIgnoreCaseDictionary();
            if (args != null)
            {
                var propDict = args.GetType().GetPropertyDescriptorDictionary();
                foreach (var prop in propDict)
                {
                    var valType = prop.Value.PropertyType;
                    // Copies only value types, strings and byte arrays. Nested reference-typed
                    // properties are left out, so the dictionary holds plain values.
                    if (valType.IsValueType || (valType == typeof(string)) || (valType == typeof(byte[])))
                    {
                        results[prop.Key] = prop.Value.GetValue(args);
                    }
                }
            }
            BasicDeliverEventArgs = results;
            return results;
        }

        /// <summary>get BasicDeliverEventArgs object</summary>
        public object GetBasicDeliverEventArgs()
        {
            return _deliveryEventArgs;
        }

        /// <summary>ie queueName</summary>
        public string AcknowledgementQueueName { get; set; }
        /// <summary>for use with "zero-AMQP" usage (ie - rethinkDB)</summary>
        public long AcknowledgementMsgIdentityId { get; set; }
        /// <summary>ie BasicDeliverEventArgs.RoutingKey</summary>
        public string RoutingKey { get; set; }
        public string AppId { get; set; }
        /// <summary>perhaps better to use ClientMessage.AppSessionId</summary>
        public IDictionary<string, object> Headers { get; set; }
        public string MessageId { get; set; }

        /// <summary>ie,  0 undefined, 1 (low), 5 (normal), 9 (critical)</summary>
        public byte Priority { get; set; }
        /// <summary>
        /// Only 1 to 5 counts here. An undefined priority of 0 returns false, as does anything
        /// above 5.
        /// </summary>
        public bool IsMessagePriorityNormalOrLower()
        {
            byte n = Priority;
            return (n >= 1) && (n <= 5);
        }

        public QueueMessagePriority GetMessagePriority()
        {
            var n = Priority;
            // Values outside 1..9 map to 0 (Undefined), so 12 becomes Undefined. Values 2 and 4
            // lie inside the range and cast to numbers with no named member.
            return (QueueMessagePriority)((n >= 1) && (n <= 9) ? n : 0);
        }

        /// <summary>ie publisher's, RabbitMQ user account</summary>
        public string UserId { get; set; }

        public TSecInfo GetPublisherSecurityInfo()
        {
            // Returns null when no envelope is set.
            return ClientMessage?.SecInfo;
        }

        public virtual string GetPublisherMessageBodyAsText(System.Text.Encoding encoding = null)
        {
            return "";
        }

        /// <summary>gets the POCO/ Payload if message has one from the envelop</summary>
        /// <returns></returns>
        public TPoco GetPublisherMessagePoco()
        {
            // Returns null when there is no envelope or when the envelope has no payload.
            return ClientMessage?.Payload;
        }

        /// <summary>is true if envelop non-null and Payload non-null</summary>
        /// <returns></returns>
        public bool IsClientMessageOk()
        {
            var env = ClientMessage;
            bool retVal = ((env != null) && (env.Payload != null));
            return retVal;
        }

        /// <summary>Get properties of envelop for debugging</summary>
        public virtual OrdinalIgnoreCaseDictionary GetEnvelopDebugPropertyDictionary()
        {
            DequeueItem<TSecInfo, TPoco> me = this;
            var retVal = new OrdinalIgnoreCaseDictionary();


            return retVal;
        }
    }   // class

    /// <summary>Determines what content Type used when sending and receiving messages from broker</summary>
    public interface IMQClientSerializer<T> where T: class
    {
        /// <summary>Gets the mime content type.</summary>
        string GetMimeContentType();
        /// <summary>Gets the mime content encoding.</summary>
        string GetMimeContentEncoding();

        /// <summary>True to dump JSON with property indentations like Desktop JSONConvert.SerializeObject(object)</summary>
        bool FormatJsonWithIdentationDuringPublish { get; set; }

        /// <summary>Serializes to binary.</summary>
        byte[] SerializeToBinary(T data);
        /// <summary>Deserializes from binary.</summary>
        T DeserializeFromBinary(byte[] raw);
        /// <summary>Deserializes the string.</summary>
        T DeserializeString(string str);
    }
    /// <summary>
    /// CompliesWithPolicy counts as it checks. Call ResetMessageCount once a message is handled so
    /// that later deliveries of that id start again from 1.
    /// </summary>
    public interface IMQSubscriberSpamFilter: IDisposable
    {
        void ResetMessageCount(string messageId);
        bool CompliesWithPolicy(string messageId, int messageSize, byte[] messageBody);

        int MessageReceiptCountLimit { get; set; }
    }

    /// <summary>Client Exchange Types</summary>
    public enum MQClientExchangeType
    {
        /// <summary>Direct: Each queue has a routing_key (at time of bind).  Messages are sent with exchange routing_key; only queues with same routing_key will get message.</summary>
        Direct,
        /// <summary>Topic: Each queue has a routing_key (at time of bind) that can be wildcard pattern match with "." separator.  (Exchanage Routing_Key only gets messages matching queue's wildcard routing_key). "#" = multiple tokens (eg,  "*.london.*"), "*" = single token (eg, "london.*")</summary>
        Topic,
        /// <summary>Headers: Each queue has a routing_key (at time of bind) that is synonmous with message.  Only messages with routIngKey matching binding queue's qerverisd id will go to queue.</summary> 
        Headers,
        /// <summary>Fanout: (aka, Broadcast) Not a normal point-to-point queue.  The message publishd to routingKey gets copied to all queues that are bound to exchange (ie, broadcast operation). Note: MQ client app can only broadcast to exchanges.</summary>
        Fanout
    }

    /// <summary>one byte, indicates undefined = 0, __, __ [bits (0x10)] reserved but not used, __, Lowest = 1 [bit 0 (0x1)], Normal = 5 [bits 0 + 2 (0x5)], Critical = 9 (bits 0 + 3) (0x9)</summary>
    [Flags]
    public enum QueueMessagePriority : byte
    {
        /// <summary>zero</summary>
        Undefined = 0,
        /// <summary>zero</summary>
        None = 0,
        /// <summary>1</summary>
        Lowest = 1,
        /// <summary>
        /// This is 3, which holds the Lowest bit plus bit 1.
        /// </summary>
        MediumLow = Lowest + 2,
        /// <summary>5</summary>
        Normal = (1 + 4),
        /// <summary>
        /// This is 6.
        /// </summary>
        MediumHigh = Normal + 1,
        /// <summary>
        /// This is 7, which also tests as holding Lowest, MediumLow and Normal.
        /// </summary>
        Higher = MediumHigh + 1,
        /// <summary>
        /// This is 8, the only named level without the Lowest bit apart from 0.
        /// </summary>
        Important = 8,
        /// <summary>9</summary>
        Critical = (1 << 3) + 1,
        /// <summary>
        /// This is 9, the top of the range that GetMessagePriority accepts.
        /// </summary>
        InclusiveHighest = Critical
    }

}
