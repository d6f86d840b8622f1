// Added: the message-queue request and response models that 009 (publisher, subscriber) and 017
// (MessageQueueClient) post to and read from the web API's api/message-queue/* routes; they are used but
// defined nowhere in the code. Members are the ones those callers set and read.
using System;

namespace Pelmevia.Common.Class.Queuing
{
    public class QueuingBaseModel
    {
        public string MsgQueueName { get; set; }
    }

    public class EnqueueRequestModel : QueuingBaseModel
    {
        public string Tenant { get; set; }
        public string PublisherMachine { get; set; }
        public int PublisherProcessId { get; set; }
        public byte Priority { get; set; }
        public string RoutingKey { get; set; }
        public object PayloadEnvelop { get; set; }
        public string Preamble { get; set; }
    }

    public class EnqueueResponseModel : QueuingBaseModel
    {
        public long MsgQueueIdentityId { get; set; }
    }

    public class DequeRequestModel : QueuingBaseModel
    {
        public TimeSpan SubscriberTimeout { get; set; }
    }

    public class DequeueResponseModel : QueuingBaseModel
    {
        public long MsgQueueIdentityId { get; set; }
        public byte MsgQueuePriority { get; set; }
        public string MsgQueueTenant { get; set; }
        public string MsgQueuePublisherId { get; set; }
        public string MsgQueueRoutingKey { get; set; }
        public string MsgQueuePreamble { get; set; }
        public string MsgQueueEnvelop { get; set; }
    }

    public class AcknowledgeModel : QueuingBaseModel
    {
        public long MsgQueueIdentityId { get; set; }
        public bool IsSuccess { get; set; }
        public bool IsPoison { get; set; }
    }

    public class QueuingMessageResponseModel : QueuingBaseModel
    {
    }

    public class QueuingMessageEditRequestModel : QueuingBaseModel
    {
    }

    public class MessageQueueBindingInfo
    {
        public string Source { get; set; }
        public string Vhost { get; set; }
        public string Destination { get; set; }
        public string DestinationType { get; set; }
        public string RoutingKey { get; set; }
        public string Arguments { get; set; }
        public string PropertiesKey { get; set; }
    }
}

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// How much of an exception is logged; MQClientBase casts it to the log level it logs a failed
    /// dispose at. HResultOnly, the least detail, is the fatal bit, so such a failure is logged
    /// whenever any level is on.
    /// </summary>
    public enum EPelmeviaExceptionLogDetailLevel
    {
        HResultOnly = 1,
    }
}
