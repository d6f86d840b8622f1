using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Queuing;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part009Tests
    {
        // The web API stand-in (stubs/WebApiStandIn) on the port and token of tests/App.config, started once.
        private static readonly Lazy<WebApiStandIn> StandIn = new Lazy<WebApiStandIn>(() =>
        {
            var standIn = new WebApiStandIn("c3RhbmQtaW4=", port: 5095);
            AppDomain.CurrentDomain.DomainUnload += (s, e) => standIn.Dispose();
            return standIn;
        });

        private static MQClientSubscriber<MQDefaultSecurityInfo, OrdinalIgnoreCaseDictionary> NewSubscriber(string queue)
        {
            Assert.NotNull(StandIn.Value);
            return new MQClientSubscriber<MQDefaultSecurityInfo, OrdinalIgnoreCaseDictionary>
            {
                QueueName = queue,
                SubscriberPollingIntervals = new List<TimeSpan> { TimeSpan.FromMilliseconds(50), TimeSpan.FromMilliseconds(50) },
            };
        }

        private static JToken StoredQueue(string queue)
            => StandIn.Value.Stored()["Queues"][queue];

        [Fact]
        public void PublishedMessage_IsDequeuedProcessedAndAcknowledged()
        {
            Assert.NotNull(StandIn.Value);
            string published;
            using (var publisher = new MQDictionaryMessagePublisher("pelmevia_alpha_queue"))
                published = publisher.Publish(new Dictionary<string, object> { ["Tenant"] = "t009", ["Text"] = "hello queue" }, "t009");
            Assert.Contains("MsgQueueIdentityId", published);

            string seen = null;
            using (var subscriber = NewSubscriber("pelmevia_alpha_queue"))
            {
                var receivedAt = DateTime.MinValue;
                var item = subscriber.DequeueAndProcess(ref receivedAt, x => { seen = x.GetPublisherMessagePoco()["Text"]?.ToString(); return ConsumerAckType.Success; });
                Assert.EndsWith("t009", item.RoutingKey);
                Assert.NotEqual(DateTime.MinValue, receivedAt);
            }
            Assert.Equal("hello queue", seen);
            Assert.Empty(StoredQueue("pelmevia_alpha_queue"));
        }

        [Fact]
        public void RawStringPublisher_PublishesTheTextAndReturnsItsMessageId()
        {
            Assert.NotNull(StandIn.Value);
            string id;
            using (var publisher = new MQRawStringMessagePublisher().ConnectAndDeclareFromConfiguration("pelmevia_gamma_queue"))
                id = publisher.Publish("raw text", "t009");

            var row = (JObject)Assert.Single(StoredQueue("pelmevia_alpha_queue"), r => (string)r["MsgQueueIdentityId"] == id);
            Assert.Contains("raw text", (string)row["MsgQueueEnvelop"]);
            using (var subscriber = NewSubscriber("pelmevia_alpha_queue"))
            {
                var receivedAt = DateTime.MinValue;
                subscriber.DequeueAndProcess(ref receivedAt, x => ConsumerAckType.Success);
            }
        }

        [Fact]
        public void DequeueOnAnEmptyQueue_ReturnsNothingAndDoesNotCallTheWorker()
        {
            using (var subscriber = NewSubscriber("pelmevia_beta_queue"))
            {
                var receivedAt = DateTime.MinValue;
                var called = false;
                var item = subscriber.DequeueAndProcess(ref receivedAt, x => { called = true; return ConsumerAckType.Success; });
                Assert.Null(item);
                Assert.False(called);
                Assert.Equal(DateTime.MinValue, receivedAt);
            }
        }

        [Fact]
        public void AcknowledgingAnUnknownMessage_ReportsTheFailureToTheCallback()
        {
            using (var subscriber = NewSubscriber("pelmevia_beta_queue"))
            {
                ConsumerAckType? reported = null;
                subscriber.AcknowledgementFailureCallbackHandler = (ex, code, envelop) => reported = code;
                var item = new DequeueItem<MQDefaultSecurityInfo, OrdinalIgnoreCaseDictionary> { AcknowledgementQueueName = "pelmevia_beta_queue", AcknowledgementMsgIdentityId = 424242 };

                subscriber.AcknowlegeOrRejectMessage(item, ConsumerAckType.Success);

                Assert.Equal(ConsumerAckType.Success, reported);
            }
        }

        [Theory]
        [InlineData("TenantProvisioningAdd", "tenant_provisioning_add_queue")]
        [InlineData("report_later", "report_schedule_later_queue")]
        [InlineData("Dead-Letters", "dead_letter_queue")]
        [InlineData("orders_exchange", "orders_queue")]
        [InlineData(null, "")]
        public void StandardizeQueueName_MapsLooseNamesOntoTheStandardQueues(string given, string expected)
        {
            Assert.Equal(expected, MQDictionaryMessagePublisher.StandardizeQueueName(given));
        }

        [Fact]
        public void SpamFilter_RejectsADeliveryPastTheLimitUntilReset()
        {
            using (var filter = new MQSubscriberSpamFilter { MessageReceiptCountLimit = 2 })
            {
                Assert.Equal(4, filter.MessageReceiptCountLimit);
                for (var i = 0; i < 4; i++)
                    Assert.True(filter.CompliesWithPolicy("ID-1", 0, null));
                Assert.False(filter.CompliesWithPolicy("id-1", 0, null));
                filter.ResetMessageCount("ID-1");
                Assert.True(filter.CompliesWithPolicy("id-1", 0, null));
            }
        }
    }
}
