using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using Newtonsoft.Json;

using Microsoft.Threading;

using Pelmevia.Common.Interface;

using static Pelmevia.Common.Class.EntropyCryptographer;

using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.EnumeratorExtensions;
using static Pelmevia.Common.ExtensionMethods.ValueTypeExtensionMethods;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#if DEBUG
#pragma warning disable IDE1006 // Naming Styles
#endif
namespace Pelmevia.Common.Class.Queuing
{
    public class MQClientSubscriber<TSecurity, TPocoMessage> : System.IDisposable where TSecurity : MQDefaultSecurityInfo, new() where TPocoMessage : class, new()
    {
        public const bool IsZeroAMQP = true;
        public IPelmeviaLogging Logger { get; set; }
        public MQClientSubscriber(ICryptographer encryptor) : this()
        {
            ICryptographer new_encryptor = encryptor;
            if (encryptor == null) { new_encryptor = EntropyCryptographer.Instance; }
            Cryptographer = new_encryptor;
        }
        protected SecureWebClient _secureWebClient = new SecureWebClient();
        protected ICryptographer Cryptographer { get; set; } = EntropyCryptographer.Instance;
        public Action<Exception, ConsumerAckType?, object> AcknowledgementFailureCallbackHandler { get; set; } = null;
        public const string DEQUEUE_PUBLISH_API_FUNCT = "api/message-queue/dequeue";
        public const string CONSUMER_ACKNOWLEDGE_API_FUNCT = "api/message-queue/acknowledge";
        public TimeSpan SubscriberTimeout { get; set; } = TimeSpan.Zero;
        public Action<Exception> DequeueExceptionHandler { get; set; } = null;
        public string ConfigEntryName { get; set; } = null;

        public MQClientSubscriber()
        {
            SubscriberPollingIntervals = null;
            #region decorateDefaultFactory 
            var connectLoadCredentials = MQDictionaryMessagePublisher.ConnectAndDeclareFromConfigurationHelper("");

            _secureWebClient = connectLoadCredentials.Item2;
            QueueName = connectLoadCredentials.Item3;
            ConfigEntryName = connectLoadCredentials.Item4 ?? string.Empty;

            #endregion decorateDefaultFactory
        }
        private string _fldQueueName = "";

        public virtual bool ChannelIsOpen()
        {
            return !string.IsNullOrEmpty(_secureWebClient?.StsUserName) && !string.IsNullOrEmpty(_secureWebClient?.ApiServerUrlBaseAddress?.AbsoluteUri);
        }

        public virtual void Dispose()
        {
            if (_secureWebClient != null)
            {
                _secureWebClient.Dispose();
                _secureWebClient = null;
            }
        }

        public virtual object AcknowlegeOrRejectMessage(DequeueItem<TSecurity, TPocoMessage> envelop, ConsumerAckType? dispositionCode)
        {
            if (Environment.UserInteractive && Debugger.IsAttached)
            {
                _secureWebClient.ClientTimeout = TimeSpan.FromHours(3.14159);
            }

            var request = new AcknowledgeModel()
            {
                MsgQueueName = envelop.AcknowledgementQueueName,
                MsgQueueIdentityId = envelop.AcknowledgementMsgIdentityId,
                IsPoison = dispositionCode == ConsumerAckType.KillWithExtremePrejudice,
                IsSuccess = dispositionCode == ConsumerAckType.Success
            };

            // Assure that we provide logger for the implied and inherited internal _secureWebClient.Logger...
            if (_secureWebClient.Logger == null) _secureWebClient.Logger = Logger;

            if(Logger is IPelmeviaLogging logger && logger.IsLoggingVerbose())
            {
                var ws = this._secureWebClient;

                logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                {
                    envelop.AcknowledgementMsgIdentityId,
                    dispositionCode,
                    request,
                    envelop,
                    ws.ApiServerUrlBaseAddress,
                    ws.AuthenticationServerUrlBaseAddress,
                    ws.StsUserName,
                    StsUserPassword = TryEncrypt(ws.StsUserPassword, null),
                    ws.StsClientTimeout,
                    ClientSecret = TryEncrypt(ws.ClientSecret, null),
                    ClientId = ws.GetClientId()
                }, false, "2021.03.22.ack.or.reject.message.foxtrot.oscar");
            }
            else if(Logger is IPelmeviaLogging logger1 && logger1.IsLoggingInfo())
            {
                var ws = _secureWebClient;

                logger1.LogSerializable(EPelmeviaLogLevel.INFO, new
                {
                    envelop.AcknowledgementMsgIdentityId,
                    dispositionCode,
                    request,
                    ws.ApiServerUrlBaseAddress,
                    ws.AuthenticationServerUrlBaseAddress,
                    ws.StsUserName,
                    ClientId = ws.GetClientId(),
                    comment = "message envelop not logged as INFO but as VERBOSE log level"
                }, false, "2021.03.22.ack.or.reject.message.foxtrot.bravo");
            }

            if (Logger != null)
            {
                string msg = string.Format("0AMQP ACK msg identity #{0} dispositionCode:{1} IsSuccess: {2} IsPoison: {3} request.MsgQueueName:{4} QueueName:{5} evenlop.AcknowledgementQueueName:{6}",
                    request.MsgQueueIdentityId, (dispositionCode ?? (ConsumerAckType)short.MaxValue).ToString(),
                    request.IsSuccess, request.IsPoison,
                    ((QueuingBaseModel)request).MsgQueueName,
                    this.QueueName, envelop.AcknowledgementQueueName);
                EPelmeviaLogLevel dbgLevel = (request.IsPoison == false && request.IsSuccess == true) ? EPelmeviaLogLevel.INFO : EPelmeviaLogLevel.WARN;
                Logger.Log(dbgLevel, msg);
            }

            if (!dispositionCode.HasValue || dispositionCode.Value == ConsumerAckType.DoNotSendAckItHasBeenSentAlready)
            {
                // SQL InsertUpdateDequeueLog has already sent the ACK...
                // Consumer is not required to send ACK so we do not want implied ACK to be sent
                // especially when this is a proxy-Consumer.
                return envelop;
            }

            string postDataJson = request.ToJsonEx(Formatting.Indented);
            try
            {
                var result1 = AsyncPump.Run(async () => await _secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<DequeueResponseModel>>(SecureWebClient.HttpVerb.Post, CONSUMER_ACKNOWLEDGE_API_FUNCT, postDataJson));

                if (result1 == null || result1.HasError)
                {
                    // In this case sending notification that we FAILED to ack or reject a message...
                    AcknowledgementFailureCallbackHandler?.Invoke(null, dispositionCode, envelop);
                }
            }
            catch (Exception ioe)
            {
                // Important not to rethrow because this can be poison message.
                // Instead we notify the sub-type via AcknowledgementFailureCallbackHandler callback notification...
                AcknowledgementFailureCallbackHandler?.Invoke(ioe, dispositionCode, envelop);
            }

            return envelop;
        }

        public virtual DequeueItem<TSecurity, TPocoMessage> DequeueAndProcess(ref DateTime incomingMessageTimestampUtc, Func<DequeueItem<TSecurity, TPocoMessage>, ConsumerAckType?> worker)
        {
            // Note: NOT thread-safe and not immenently appropriate for multi-threaded subscribers. Rather, that would require
            // a subclass to handle lower nested locking...

            DequeueItem<TSecurity, TPocoMessage> returnValue;
            var dlgtExHandler = this.DequeueExceptionHandler;
            if (dlgtExHandler == null)
            {
                returnValue = this.DequeueAndProcessInternalImpl(ref incomingMessageTimestampUtc, worker);
            }
            else
            {
                try
                {
                    returnValue = this.DequeueAndProcessInternalImpl(ref incomingMessageTimestampUtc, worker);
                }
                catch (Exception ioe)
                {
                    dlgtExHandler(ioe);
                    returnValue = null;
                }
            }

            return returnValue;
        }

        protected virtual DequeueItem<TSecurity, TPocoMessage> DequeueAndProcessInternalImpl(ref DateTime incomingMessageTimestampUtc, Func<DequeueItem<TSecurity, TPocoMessage>, ConsumerAckType?> worker)
        {
            if (Environment.UserInteractive && Debugger.IsAttached)
            {
                _secureWebClient.ClientTimeout = TimeSpan.FromHours(3.14159);
            }

            if (this.SubscriberPollingIntervals == null) this.SubscriberPollingIntervals = new List<TimeSpan>();

            DequeueItem<TSecurity, TPocoMessage> returnValue = null;

            DequeRequestModel request = new DequeRequestModel()
            {
                MsgQueueName = this.QueueName,
                SubscriberTimeout = this.SubscriberTimeout
            };

            string postDataJson = request.ToJsonEx(Newtonsoft.Json.Formatting.Indented);

            PelmeviaResult<DequeueResponseModel> result = null;

            var waitTimesMs = this.SubscriberPollingIntervals.Select(x => (int)x.TotalMilliseconds).ToList();
            var maxIndex = waitTimesMs.Count - 1;

            for (int indexSleepTime = 0; indexSleepTime <= maxIndex; indexSleepTime++)
            {
                if (Logger?.IsLoggingVerbose() == true) Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                {
                    method = SecureWebClient.HttpVerb.Post,
                    restOfUrl = DEQUEUE_PUBLISH_API_FUNCT,
                    jsonRequestObject = postDataJson,
                    _secureWebClient.AuthenticationServerUrlBaseAddress,
                    _secureWebClient.ApiServerUrlBaseAddress,
                    _secureWebClient.StsUserName,
                    _secureWebClient.StsTenant,
                    _secureWebClient.StsAppName,
                });

                var result1Task = _secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<DequeueResponseModel>>(SecureWebClient.HttpVerb.Post, DEQUEUE_PUBLISH_API_FUNCT, postDataJson);
                var result1 = AsyncPump.Run(async () => await result1Task);

                if(Logger?.IsLoggingVerbose() == true) Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                {
                    result = result1
                });

                if (result1.HasError) throw new ApplicationException(result1.Messages[0].Message);

                if (result1.Data.MsgQueueIdentityId > 9999)
                {
                    result = result1;
                    this.LastMessageReceivedAt = (DateTimeOffset)(incomingMessageTimestampUtc = System.DateTime.UtcNow);
                    break;
                }
                else
                {
                    if (indexSleepTime < maxIndex)
                    {
                        var waitTime = waitTimesMs[indexSleepTime];
                        if (Logger?.IsLoggingVerbose() == true && waitTime > 2000) Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE, new
                        {
                            _secureWebClient.AuthenticationServerUrlBaseAddress,
                            _secureWebClient.ApiServerUrlBaseAddress,
                            ClientId = _secureWebClient.GetClientId(),
                            _secureWebClient.StsUserName,
                            indexSleepTime,
                            queue = request.MsgQueueName,
                            waitForAMessageForTimeSpan = request.SubscriberTimeout
                        }, false, "2022.03.20.dequeue.and.process.spin.wait.dequeue.polling");

                        SleepEx(waitTime);
                    }
                }
            }

            DequeueResponseModel responseModel = result?.Data;

            if (Logger?.IsLoggingVerbose() == true && responseModel != null) Logger.LogSerializable(
                EPelmeviaLogLevel.VERBOSE, new
                {
                    responseModel.MsgQueueIdentityId,
                    responseModel,
                    _secureWebClient.ApiServerUrlBaseAddress,
                    _secureWebClient.AuthenticationServerUrlBaseAddress,
                    AuthenticationServerUrlTenant = _secureWebClient.StsUserName,
                    StsClientPassword = TryEncrypt(_secureWebClient.StsUserPassword, null),
                    StsClientTimeout = _secureWebClient.StsClientTimeout,
                    ClientSecret = TryEncrypt(_secureWebClient.ClientSecret, null),
                    ClientId = _secureWebClient.GetClientId()
                }, false, "2021.03.22.dequeue.process.foxtrot.oscar");
            else if(Logger?.IsLoggingInfo() == true && responseModel != null)
                Logger.LogSerializable(EPelmeviaLogLevel.VERBOSE,  new
                {
                    responseModel.MsgQueueIdentityId,
                    responseModel.MsgQueueName,
                    responseModel.MsgQueuePriority,
                    responseModel.MsgQueueTenant,
                    responseModel.MsgQueuePublisherId,
                    _secureWebClient.ApiServerUrlBaseAddress,
                    _secureWebClient.AuthenticationServerUrlBaseAddress,
                    AuthenticationServerUrlTenant = _secureWebClient.StsUserName,
                    ClientId = _secureWebClient.GetClientId()
                }, false, "2021.03.22.dequeue.process.foxtrot.bravo");

            if (responseModel != null && responseModel.MsgQueueIdentityId > 9999)
            {
                var msgEnvelop = JsonSerializer.TryParseDeserialize<MQPublisherEnvelop<TSecurity, TPocoMessage>>(result.Data.MsgQueueEnvelop);

                MQPublisherEnvelop<TSecurity, TPocoMessage> clientMsg = new MQPublisherEnvelop<TSecurity, TPocoMessage>() { EnvelopPreamble = responseModel.MsgQueuePreamble, SecInfo = (TSecurity)msgEnvelop?.SecInfo, Payload = (TPocoMessage)msgEnvelop?.Payload };
                returnValue = new DequeueItem<TSecurity, TPocoMessage>()
                {
                    AppId = "0AMQP.v20220315",
                    AcknowledgementQueueName = responseModel.MsgQueueName.FallbackIfNullEmptyWhitespacesStringEx() ?? this.QueueName,
                    AcknowledgementMsgIdentityId = responseModel.MsgQueueIdentityId,
                    BasicDeliverEventArgs = new OrdinalIgnoreCaseDictionary(),
                    MessageId = result.Data.MsgQueueIdentityId.ToString(),
                    Priority = responseModel.MsgQueuePriority,
                    ClientMessage = clientMsg,
                    Headers = new OrdinalIgnoreCaseDictionary(),
                    RoutingKey = responseModel.MsgQueueRoutingKey
                };

                clientMsg?.SecInfo.FluentNullSafeEval(x =>
                {
                    x.SubcriberAttemptCount++;
                    x.LastSubcriberDomainUser = Environment.UserDomainName + "\\" + Environment.UserName;
                    x.LastSubscriberProcId = System.Diagnostics.Process.GetCurrentProcess().Id;
                    x.LastSubscriberUTC = DateTime.UtcNow;
                    x.LastSubsriberMachine = System.Net.Dns.GetHostName().FallbackIfNullEmptyWhitespacesStringEx() ?? System.Environment.MachineName;
                });

                if (worker != null)
                {
                    var workerResult = worker(returnValue);
                    this.AcknowlegeOrRejectMessage(returnValue, workerResult);
                }
            }

            return returnValue;
        }

        public virtual MQClientSubscriber<TSecurity, TPocoMessage> ConnectAndSubscribeToQueueFromConfiguration<TMQClientConnectionBuilder>(
            string webConfigConnectionName,
            string webConfigAlternateNameConnectionName,
            Func<DequeueItem<TSecurity, TPocoMessage>, ConsumerAckType?> receivedCallback,
            Func<MQClientSubscriber<TSecurity, TPocoMessage>, bool> noDataCallback) where TMQClientConnectionBuilder : MQClientConnectionBuilder, new()
        {
            return this;
        }

        public static MQClientSubscriber<TSecurity, TPocoMessage> CreateSubscriberFromConnectionStringName(string connectionStringName, bool shouldThrowException, IPelmeviaLogging logger, int maxConsecutiveAttemptCountToConnect = 1, TimeSpan? intervalBetweenEachAttempt = null)
        {
            MQClientSubscriber<TSecurity, TPocoMessage> returnValue = new MQClientSubscriber<TSecurity, TPocoMessage>();
            returnValue.QueueName = connectionStringName;
            returnValue.Logger = logger;
            return returnValue;
        }

        public static void ConnectSubscribeAndProcess<TMQClientSubscriber>(
            string connectionStringName,
            TimeSpan? restInterval,
            TimeSpan staleConnectionChanelLifeTime, Func<bool> shouldContinueProcessingCallback, Func<TMQClientSubscriber, DequeueItem<TSecurity, TPocoMessage>, ConsumerAckType?> messageReceivedCallback, Func<object, bool> userNoDataCallback = null, Action staleChanelDisposingCallback = null, Action<TMQClientSubscriber> newInstanceInitializer = null) where TMQClientSubscriber : MQClientSubscriber<TSecurity, TPocoMessage>, new()
        {
        }

        public string QueueName
        {
            get { return _fldQueueName; }
            set { _fldQueueName = MQDictionaryMessagePublisher.StandardizeQueueName(value); }
        }

        public virtual string SetQueueName(
            string queueName,
            IPelmeviaLogging logger,
            EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.VERBOSE
            )
        {
            if (!string.IsNullOrEmpty(queueName))
            {
                this.QueueName = queueName;
            }
            if (logger != null) { this.Logger = logger; }

            if (this.Logger?.LoggingParameters?.IsLevelActive(logLevel) == true)
            {
                var ws = this._secureWebClient;
                Logger.LogSerializable(logLevel, new
                {
                    this.QueueName,
                    authServer = ws.AuthenticationServerUrlBaseAddress?.ToString(),
                    apiServer = ws.ApiServerUrlBaseAddress?.ToString(),
                    StsUserName = ws?.StsUserName,
                    StsUserPassword = TryEncrypt(ws?.StsUserPassword ?? "", null),
                    ClientTimeout = ws?.ClientTimeout,
                    StsClientTimeout = ws?.StsClientTimeout,
                    StsAppName = ws?.StsAppName
                }, false, "2022.04.25.Zulu.ZeroAMQP.SetQueueName.init.zero.init");
            }
            return this.QueueName;
        }

        public virtual bool EnableEventSubcriberPattern { get; set; }

        Func<MQClientSubscriber<TSecurity, TPocoMessage>, bool> _noWaitingDataCallback = null;

        public virtual MQClientSubscriber<TSecurity, TPocoMessage> RegisterEventNonBlockingSubcriber(bool enableNonBlockingSubcriber, Func<MQClientSubscriber<TSecurity, TPocoMessage>, bool> noWaitingDataCallback)
        {
            this.EnableEventSubcriberPattern = enableNonBlockingSubcriber;
            this._noWaitingDataCallback = noWaitingDataCallback;
            return this;
        }

        public static bool IsMessageActionRequestServiceShutdown(IDictionary<string, object> message)
        {
            bool returnValue = false;
            #region handle shutdown
            string action = message.TryGetValueEx2("Action", "MessageAction")?.ToString() ?? "\t";
            returnValue = action.IsEqualToAny(StringComparison.OrdinalIgnoreCase, "Shutdown", "StopService", "ExitService");

            if (returnValue)
            {
                var messageActionAuthentication = message.TryGetValueEx2("ActionAuthentication", "MessageActionAuthentication")?.ToString() ?? string.Empty;
                var decryptedMessageActionEnvelop = TryDecryptPassword(messageActionAuthentication, null, false) ?? "\0";
                returnValue = false;

                if (decryptedMessageActionEnvelop.Length> (248+(int)(action.Length*2)) && messageActionAuthentication != decryptedMessageActionEnvelop && decryptedMessageActionEnvelop.SubstringEx(-action.Length, true) == action)
                {
                    DateTime nowUTC = System.DateTime.UtcNow;    
                    decryptedMessageActionEnvelop = decryptedMessageActionEnvelop.Substring(action.Length + 1, 248).TrimWhiteSpaceEx();
                    var decryptedMessageActionMessageTimestamp = decryptedMessageActionEnvelop.TryParseValueOrNullable<System.DateTime>();
                    if (decryptedMessageActionMessageTimestamp.HasValue)
                    {
                        // Accept only commands stamped within half a minute of now, to limit replay attacks.
                        DateTime lower = nowUTC.AddSeconds(-(15d+15d)), upper = nowUTC.AddSeconds(15d+15d);
                        DateTime stamp = decryptedMessageActionMessageTimestamp.Value;
                        if (stamp.Kind == DateTimeKind.Local) stamp = stamp.ToUniversalTime();
                        returnValue = !(stamp < lower || stamp > upper);
                    }
                }
            }
            #endregion handle shutdown
            return returnValue;
        }

        public DateTimeOffset? LastMessageReceivedAt
        {
            get { return _lastMessageReceivedAt; }
            protected internal set { _lastMessageReceivedAt = value; }
        }
        private DateTimeOffset? _lastMessageReceivedAt = DateTimeOffset.UtcNow;

        public Action<MQClientSubscriber<TSecurity, TPocoMessage>> ChannelIsClosedHandler = null;

        public static void SleepEx(int milliseconds)
        {
            #region
            const EventResetMode manualEvents = EventResetMode.ManualReset;
            bool flame = (manualEvents == EventResetMode.AutoReset);
            using (var eventSleep4Eva = new ManualResetEvent(flame))
            {
                // manual, non-signaled state
                if (milliseconds < 1) milliseconds = 1;
                else if (milliseconds > (int)((2.0e9))) milliseconds = (int)(2.0e9);
                System.Diagnostics.Debug.WriteLine($"\t\t{nameof(MQClientSubscriber<TSecurity,TPocoMessage>)}.{nameof(SleepEx)}({milliseconds})...");
                eventSleep4Eva.WaitOne((int)milliseconds);
            }
            #endregion
        }
        protected List<TimeSpan> _fldSubscriberPollingIntervals = null;
        public List<TimeSpan> SubscriberPollingIntervals
        {
            get { return _fldSubscriberPollingIntervals; }
            set { var x = value; if(x==null || x.Count==0) _fldSubscriberPollingIntervals = new List<TimeSpan>() { TimeSpan.FromMilliseconds(512), TimeSpan.FromMilliseconds(1024), TimeSpan.FromMilliseconds(2 * 1024), 
                TimeSpan.FromMilliseconds(4 * 1024), TimeSpan.FromMilliseconds(8 * 1024), TimeSpan.FromMilliseconds(16 * 1024) };
            else _fldSubscriberPollingIntervals = value.Where(xx => xx.TotalMilliseconds.IsBetween(1d, 16384.00001d)).OrderBy(xx => xx).Take(16).ToList();
        }
        }
    }
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
