using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using System.Configuration;
using System.Configuration.Provider;

#nullable disable

namespace Pelmevia.Common.Class.Queuing
{
    /// <summary>
    /// Generic (and loosely coupled) message queue publisher client that pushes a Dictionary message to a queue through the secure web api. 
    /// This bypasses the compilation requirements on the client and instead relies on 
    /// using plain old dotnet language dictionary (a more flexible) type. The receiving consumer is the one 
    /// instead which must have parsing logic to handle dictionary message.
    /// </summary>
    public class MQDictionaryMessagePublisher : IDisposable
    {
        public const string MEDIAP_TYPE_HTTP_POST = @"application/json";
        public const string ENQUEUE_PUBLISH_API_FUNCT = @"api/message-queue/enqueue";
        public QueueMessagePriority DefaultQueueMessagePriority { get; set; } = QueueMessagePriority.Normal;
        public IPelmeviaLogging Logger { get; set; } = null;
        public string ConfigEntryName { get; set; } = null;

        bool _shouldDisposeSecureWebClient = true;
        SecureWebClient _secureWebClient = null;
        /// <summary>
        /// Created eagerly and replaced on connect, so Dispose always has a builder to release
        /// until the first Dispose.
        /// </summary>
        ProviderInvariantConnectionStringBuilder _connectionBuilder = new ProviderInvariantConnectionStringBuilder();

        public MQDictionaryMessagePublisher()
        {
        }

        public MQDictionaryMessagePublisher(string connectionName)
        {
            // Connects immediately, so a missing entry throws ConfigurationErrorsException from
            // the constructor.
            ConnectAndDeclareFromConfiguration(connectionName);
        }

        /// <summary>
        /// Format string used to build the default routing key from the tenant name.
        /// </summary>
        public string DefaultTopicFormatString
        {
            // With "{0}" the default routing key is the bare tenant, e.g. "acme".
            get { return "{0}"; }
        }

        public virtual MQDictionaryMessagePublisher SetDefaultQueueMessagePriority(QueueMessagePriority priority)
        {
            DefaultQueueMessagePriority = priority;
            return this;
        }

        public MQDictionaryMessagePublisher ConnectTo(string hostname = null, string username = null, string password = null, Action<object> configureConnectionFactory = null, Action<object> configureIConnection = null)
        {
            // All arguments are ignored. The connection always comes from configuration, using the
            // default entry name.
            ConnectAndDeclareFromConfiguration("");
            return this;
        }

        /// <summary>
        /// Compute from the queue name, but replace _queue with _exchange assuming that's why the developer
        /// has called DeclareExchange and passed in a name for an exchange.
        /// </summary>
        public string ExchangeName
        {
            get
            {
                string ret = QueueName;
                // Names of six characters or fewer are returned as they are; null becomes "".
                // Every "_queue" is replaced, matched case-insensitively, e.g. "mobile_data_queue"
                // gives "mobile_data_exchange".
                ret = ret != null && ret.Length > "_queue".Length ? ret.Replace("_queue", "_exchange", StringComparison.OrdinalIgnoreCase) : (ret ?? "");
                return ret;
            }
        }
        public MQDictionaryMessagePublisher DeclareExchange(string name, object exchangeType = null)
        {
            if (!string.IsNullOrEmpty(name))
            {
                this.QueueName = name;
            }

            return this;
        }

        public virtual async Task PingQueueServerAsync(TimeSpan? timeout)
        {
            // we cannot establish a real connection now because the
            // rest api doesn't have a ping operation, so a lookup of
            // messages is used instead.
            var list1 = new List<Int64>() { 10001, 100001, 1000001, 10000001, 100000001, 1000000001 };
            var res1 = await this.GetMessagesByMessageIndentityId64Async(list1);
            // Only a non-null Data without error is required. An empty list of found messages
            // still counts as reachable.
            if (res1?.Data == null || res1.HasError)
            {
                // The password is deliberately left out of the failure text.
                string msg = string.Format("*** Ping failed! STS:{0}\r\nAPI: {1}\r\nAPP: {2}\r\nSTS USER: {3}"
                        , this._secureWebClient.AuthenticationServerUrlBaseAddress
                        , this._secureWebClient.ApiServerUrlBaseAddress
                        , this._secureWebClient.StsAppName
                        , this._secureWebClient.StsUserName
                        );
                throw new BasicDataChainException<Int32>(-1, msg);
            }
        }

        /// <summary>
        /// NO-OP for now until we have the REST API route for it.
        /// </summary>
        public virtual List<MessageQueueBindingInfo> GetQueueBindingInfoForExchange(string withName = null, int andAdminPortNumber = -1)
        {
            if (String.IsNullOrEmpty(withName)) withName = "undefined_and_unknown_exchange";
            List<MessageQueueBindingInfo> result = new List<MessageQueueBindingInfo>();

            // Destination maps "_exchange" to "_queue" case-sensitively. Every other field is a
            // fixed placeholder.
            result.Add(new MessageQueueBindingInfo() { DestinationType = "Queue", Vhost="/", Source = "0", Arguments = "0", Destination = withName.Replace("_exchange", "_queue"), PropertiesKey = "0", RoutingKey="0" });
            return result;
        }

        /// <summary>
        /// Gets the enqueued messages with the given identity ids from the web service.
        /// </summary>
        /// <param name="messageIdlist"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<QueuingMessageResponseModel>>> GetMessagesByMessageIndentityId64Async(IList<Int64> messageIdlist)
        {
            var json = JsonSerializer.Instance.SerializeToString(messageIdlist);
            var ret = await _secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<List<QueuingMessageResponseModel>>>(SecureWebClient.HttpVerb.Post, @"api/message-queue/GetEnqueuedMessagesById64", json);
            return ret;
        }

        /// <summary>
        /// Edits existing enqueued messages through the web service.
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<QueuingMessageResponseModel>>> EditExistingMessagesAsync(List<QueuingMessageEditRequestModel> models)
        {
            var json = JsonSerializer.Instance.SerializeToString(models);
            var ret = await _secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<List<QueuingMessageResponseModel>>>(SecureWebClient.HttpVerb.Post, @"api/message-queue/EditExistingMessages", json);
            return ret;
        }

        /// <summary>
        /// Queries enqueued messages from the web service using a server side (grid) request model.
        /// </summary>
        /// <param name="gridRequestModel"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<QueuingMessageResponseModel>>> GetMessagesUsingServerSideRequestModelAsync(Object gridRequestModel)
        {
            if (gridRequestModel == null)
            {
                throw new ArgumentNullException(@"gridRequestModel cannot be null and must be an instance of a GridRequestModel");
            }

            var allProps = gridRequestModel.GetType().GetPropertyDescriptorDictionary();
            // The model is checked by property names rather than by type, so any object exposing
            // PageNumber, PageSize and Filter is accepted.
            if (!allProps.ContainsKey(@"PageNumber") || !allProps.ContainsKey(@"PageSize") || !allProps.ContainsKey(@"Filter"))
            {
                throw new ArgumentException(@"gridRequestModel cannot be null and must be an instance of a GridRequestModel");
            }
            var json = JsonSerializer.Instance.SerializeToString(gridRequestModel);
            var ret = await _secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<List<QueuingMessageResponseModel>>>(SecureWebClient.HttpVerb.Post, @"api/message-queue/GetUsingServerSideRequest", json);
            return ret;
        }


        /// <summary>
        /// Convenience method to allow settting a default queue message priority using the message builder
        /// </summary>
        /// <param name="messageData"></param>
        /// <returns></returns>
        public virtual MQDictionaryMessagePublisher SetDefaultQueueMessagePriority(IDictionary<string, Object> messageData)
        {
            // An Undefined or out-of-range payload priority leaves the current default unchanged.
            var temp = GetQueueMessagePriorityFromConsumerPayload(messageData);
            if (temp != QueueMessagePriority.Undefined)
            {
                this.DefaultQueueMessagePriority = temp;
            }
            return this;
        }

        public static QueueMessagePriority GetQueueMessagePriorityFromConsumerPayload(IDictionary<string, Object> messageData)
        {
            byte priority = messageData.TryGetValueOrNullableEx<byte>("__QueueMessagePriorityByteValue__").GetValueOrDefault();
            // A missing key yields 0 through GetValueOrDefault. Any value rejected by IsBetween
            // maps to Undefined.
            if (!priority.IsBetween((byte)0, (byte)9)) priority = (byte)QueueMessagePriority.Undefined;
            var ret = (QueueMessagePriority)priority;
            return ret;
        }

        /// <summary>
        /// Static helper method used to immediately connect from the named configuration entry and publish a
        /// CSharp IDictionary&lt;string,object&gt; message with a short lived publisher.
        /// </summary>
        /// <param name="dummyConnectionStringName">Connection string name to load from the configuration</param>
        /// <param name="optionalSecInfo">Optional MQ Security data for the publisher; subscriber info is cleared out</param>
        /// <param name="poco">The message data to send</param>
        ///<param name="priority1to9">Queue priority from 1 to 9 (9 is highest). Any other value is ignored.</param>
        ///<param name="suffixToAppendToRouting">Message routing key used to make sure this message gets to its intended recipient.</param>
        /// <returns>The server result or error message.</returns>
        public static string ConnectWithConnectionStringAndPublish(string dummyConnectionStringName, MQDefaultSecurityInfo optionalSecInfo, IDictionary<string, Object> poco, byte priority1to9, string suffixToAppendToRouting)
        {
            using (var client = new MQDictionaryMessagePublisher())
            {
                client.ConnectAndDeclareFromConfiguration(dummyConnectionStringName);  // funky name, but this is the key from Web.config
                optionalSecInfo = optionalSecInfo ?? new MQDefaultSecurityInfo();
                // This clears subscriber info on the caller's own object when one is passed.
                optionalSecInfo.ClearOutSubscriberInfo();
                // Only 1..9 is applied. Any other byte leaves the default priority, Normal unless
                // changed.
                if (priority1to9.IsBetween((byte)1, (byte)9)) client.DefaultQueueMessagePriority = (QueueMessagePriority)priority1to9;
                var ret = client.PublishMessageInternalSynch(optionalSecInfo, poco, suffixToAppendToRouting);
                return ret;
             }
        }

        string _fldQueueName { get; set; }
        public string QueueName
        {
            get
            {
                return _fldQueueName;
            }
            set
            {
                // Every assignment is normalized, so ExchangeName is always derived from the
                // standardized name.
                this._fldQueueName = StandardizeQueueName(value);
            }
        }

        /// <summary>
        /// IDisposable implementation
        /// </summary>
        public virtual void Dispose()
        {
            this.Logger = null;

            if (this._secureWebClient != null)
            {
                if (this._shouldDisposeSecureWebClient)
                {
                    this._secureWebClient.Logger = null;  // since multi use shared object, don't Dispose of their logger!
                    this._secureWebClient?.Dispose();
                }
                // The reference is dropped even when the client is not disposed. Later publishes
                // then fail with InvalidOperationException rather than using a disposed client.
                this._secureWebClient = null;
            }

            if (this._connectionBuilder != null)
            {
                this._connectionBuilder?.Dispose();
                this._connectionBuilder = null;
            }
        }


        /// <summary>
        /// Maps legacy or loosely spelled queue names onto the standard queue names, and exchange names onto their queue names.
        /// </summary>
        /// <param name="mangledQueueName"></param>
        /// <returns></returns>
        public static string StandardizeQueueName(string mangledQueueName)
        {
            // The checks run in this order and the first match wins. A name that would satisfy
            // several patterns gets the earliest mapping, so reordering them changes where
            // messages go.
            if (String.IsNullOrEmpty(mangledQueueName)) mangledQueueName = "";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Ten", "ant", "Prov")) mangledQueueName = "tenant_provisioning_add_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Later")) mangledQueueName = "report_schedule_later_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Now")) mangledQueueName = "report_schedule_now_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "mobile", "data")) mangledQueueName = "mobile_data_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "dead", "let")) mangledQueueName = "dead_letter_queue";
            else if (mangledQueueName.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "poison", "prejudice", "extreme", "kill with", "KillWith")) mangledQueueName = "dead_letter_queue";
            // pelmevia variants
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "pelmevia", "alph")) mangledQueueName = "pelmevia_alpha_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "pelmevia", "beta")) mangledQueueName = "pelmevia_beta_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "pelmevia", "gamma")) mangledQueueName = "pelmevia_gamma_queue";
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "pelmevia", "time")) mangledQueueName = "pelmevia_time_queue";
            // unique
            else if (mangledQueueName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "pack", "track")) mangledQueueName = "pelmevia_package_tracker_queue";
            else
            {
                // do nothing for now
            }

            // This runs after the mapping, so it only changes names that matched no pattern, e.g.
            // "orders_exchange" becomes "orders_queue".
            if (mangledQueueName.EndsWith("_exchange", StringComparison.OrdinalIgnoreCase))
            {
                mangledQueueName = mangledQueueName.Replace("_exchange", "_queue");
            }

            return mangledQueueName;
        }

        /// <summary>
        /// Attempts to load the connection string and its provider invariant name from the named connection strings in Web.config,
        /// trying the well known connection names before the supplied one.
        /// </summary>
        /// <param name="connectionStringName"></param>
        /// <returns></returns>
        public static (string connectionString, string providerInvariantName) LoadConnectionStringFromConfiguration(string connectionStringName)
        {
            // Null or empty falls back to "MessageQueueConnectionString".
            if (string.IsNullOrEmpty(connectionStringName))
            {
                // try standard name nothing was supplied by caller
                connectionStringName = "MessageQueueConnectionString";
            }

            // The well-known names are passed ahead of the caller's name.
            var tupRet = ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(
                ConfigExtensionMethods.GetConnectionStringFlags.Default,
                "ZeroAmqpApiControllerConnnection",
                "@ZeroAMPQApiControllerConnnection",
                "TenantControllerConnection",
                "UnitTestConnection", "UnitTestConnectionIC",
                connectionStringName);

            // Element 0 is the connection string. An empty one throws, naming the requested entry,
            // which may be the substituted default.
            var temp = tupRet.ElementAtEx(0, "");
            if (string.IsNullOrEmpty(temp))
            {
                throw new ConfigurationErrorsException(@"ConnectionString with name '" + connectionStringName + @"' not found!");
            }

            // Element 2 is preferred over element 1. The result is what
            // ConnectAndDeclareFromConfiguration stores as ConfigEntryName.
            var tempProvInvariantName = tupRet.ElementAtEx(2) ?? tupRet.ElementAtEx(1, "");
            var retVal = (temp, tempProvInvariantName);
            return retVal;
        }


		/// <summary>
		/// Attempts to load our msg q connection settings from the connectionStringName: this allows rebinding connection via a single Web.config variable.
		/// </summary>
		/// <param name="connectionStringName"></param>
		/// <returns></returns>
		public static (ProviderInvariantConnectionStringBuilder ConnectionBuilder, MQSecureWebClient WebClient, string QueueName, string ConfigEntryName, ProviderInvariantConnectionStringBuilder FallbackConnectionInfo) ConnectAndDeclareFromConfigurationHelper(string connectionStringName)
		{
			// the actual routing name is taken from the configuration settings
			// which also remains plenty agile for machine--agnostic reconfiguration

            var (tempConnString, tempProvInvariantName) = LoadConnectionStringFromConfiguration(connectionStringName);
            var connBuilder = new ProviderInvariantConnectionStringBuilder();
            connBuilder.ConnectionString = tempConnString;

            var secureWebClient = new MQSecureWebClient();
            secureWebClient.LoadFromConnectionString(tempConnString);

            // Key precedence is QueueName, Queue, SubscribeToQueue, Exchange, ExchangeName, then
            // the connection name itself. A null or empty name with none of these keys becomes ""
            // through the QueueName setter.
            var queueNameProxy =
                connBuilder[@"QueueName"]?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                connBuilder[@"Queue"]?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                connBuilder[@"SubscribeToQueue"]?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                connBuilder[@"Exchange"]?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                connBuilder[@"ExchangeName"]?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                connectionStringName;
            ;

			// The fallback connection is optional. When neither name is configured,
			// FallbackConnectionInfo is null.
			var fallBackConnectionValue = ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(
				ConfigExtensionMethods.GetConnectionStringFlags.Default, "MsgQueueFallbackDbConnection", "MessageQueueFallbackDbConnection").ElementAtEx(0, "");
			var fallBackConnectionInfo = fallBackConnectionValue.TryEvaluateEx((string xx) =>
			{
				if (string.IsNullOrEmpty(xx)) return null;
				var retBuilder = new ProviderInvariantConnectionStringBuilder();
				retBuilder.ConnectionString = xx;
				return retBuilder;
			});

			var ret = (ConnectionBuilder: connBuilder, WebClient: secureWebClient, QueueName: queueNameProxy
				, ConfigEntryName: tempProvInvariantName, FallbackConnectionInfo: fallBackConnectionInfo);
			return ret;
		}

		/// <summary>
		/// Supply the provider invariant connection string name stored in config file.
		/// </summary>
		/// <param name="connectionStringName"></param>
		public virtual MQDictionaryMessagePublisher ConnectAndDeclareFromConfiguration(string connectionStringName)
		{
            var result1 = ConnectAndDeclareFromConfigurationHelper(connectionStringName);
			this.ConfigEntryName = result1.ConfigEntryName;
            this._secureWebClient = result1.WebClient;
			this._connectionBuilder = result1.ConnectionBuilder;
			// The logger is copied only at connect time. Setting Logger afterwards does not reach
			// the web client unless ConnectAndDeclareFromConfiguration runs again.
			this._secureWebClient.Logger = this.Logger;
            // can override it here if you desire..
			if (!string.IsNullOrEmpty(connectionStringName))
			{
                this.QueueName = connectionStringName;
			}
            else
            {
                this.QueueName = result1.QueueName;
            }

			return this;
        }

        /// <summary>
        /// Just create the secure web client here..right now no other connection types are supported
        /// </summary>
        /// <param name="webConfigConnectionName"></param>
        /// <param name="webConfigAlternateNameConnectionName"></param>
        /// <returns></returns>
        public virtual MQDictionaryMessagePublisher ConnectAndDeclareFromConfiguration<TMQClientConnectionBuilder>(string webConfigConnectionName, string webConfigAlternateNameConnectionName)
        {
            // Both names and the type argument are ignored; the default configuration entry is
            // loaded.
            return ConnectAndDeclareFromConfiguration((string)null);
        }



        /// <summary>
        /// This overload is picked for Dictionary arguments and must stay in step with the
        /// IDictionary version.
        /// </summary>
        public static QueueMessagePriority GetQueueMessagePriorityFromConsumerPayload(Dictionary<string, Object> messageData)
        {
            byte priority = messageData.TryGetValueOrNullableEx<byte>("__QueueMessagePriorityByteValue__").GetValueOrDefault();
            if (!priority.IsBetween((byte)0, (byte)9)) priority = (byte)QueueMessagePriority.Undefined;
            var ret = (QueueMessagePriority)priority;
            return ret;
        }


        #region backward compat section

        /// <summary>
        /// Support old method call signature with a default security info; injects the routing suffix and a default
        /// queue priority into the message before publishing it.
        /// </summary>
        /// <param name="legacySecInfoString"></param>
        /// <param name="dict"></param>
        /// <param name="tenantNameOrRoutingSuffix"></param>
        public virtual string PublishMessageWithLegacyDefaultSecInfo(string legacySecInfoString, IDictionary<string, Object> dict, string tenantNameOrRoutingSuffix)
        {
            // A null dictionary returns "" without publishing, whereas Publish with secinfo
            // substitutes an empty dictionary and still sends.
            if (dict == null)
            {
                return "";
            }
            else
            {
                // step 1 - add in the routing suffix.
                var x = dict;
                // The caller's dictionary is changed in place. An existing RoutingSuffix is kept.
                if (!x.ContainsKey("RoutingSuffix"))
                {
                    x["RoutingSuffix"] = tenantNameOrRoutingSuffix ?? string.Empty;
                }

                // step 2 - If there's no queue priority, inject a default priority
                if (GetQueueMessagePriorityFromConsumerPayload(x) == QueueMessagePriority.Undefined)
                {
                    var temp = this.DefaultQueueMessagePriority;
                    if (this.DefaultQueueMessagePriority != QueueMessagePriority.Undefined)
                    {
                        // A priority is injected only when the publisher default is defined;
                        // otherwise the message stays without one.
                        x["__QueueMessagePriorityByteValue__"] = (Byte)temp;
                    }
                }

                var secInfo = new MQDefaultSecurityInfo().ClearOutSubscriberInfo();
                secInfo.PublisherQueuePriority = this.DefaultQueueMessagePriority;

                string ret = null;
                // A null suffix formats as ".", so the routing key is never null.
                ret = PublishMessageInternalSynch(secInfo, x, string.Format(".{0}", tenantNameOrRoutingSuffix));

                return ret;
            }
        }



        #endregion

        public virtual OrdinalIgnoreCaseDictionary GetUnderlyingInfoForLogging()
        {
            OrdinalIgnoreCaseDictionary ret = new OrdinalIgnoreCaseDictionary();
            // Without a connected client, the defaults of a fresh MQSecureWebClient are reported.
            var wc = this._secureWebClient ?? new MQSecureWebClient();
            // reminder: don't log password if we want durable audit logs!
            ret["GetClientId"] = wc.GetClientId();
            ret["StsAppName"] = wc.StsAppName;
            ret["StsClientTimeout"] = wc.StsClientTimeout;
            ret["StsTenant"] = wc.StsTenant;
            ret["StsUserName"] = wc.StsUserName;
            // Only whether a password exists is reported: "" when empty, otherwise a mask.
            ret["StsUserPassword"] = string.IsNullOrEmpty(wc.StsUserPassword) ? "" : "********";
            ret["ApiServerUrlBaseAddress"] = wc.ApiServerUrlBaseAddress;
            ret["AuthenticationServerUrlBaseAddress"] = wc.AuthenticationServerUrlBaseAddress;
            ret["AuthRefeshTokenRetryCount"] = wc.AuthRefeshTokenRetryCount;
            ret["AttemptProcessHttpResponseAlways"] = wc.AttemptProcessHttpResponseAlways;
            //--msg queue client status
            ret["QueueName"] = this.QueueName;
            ret["DefaultQueueMessagePriorityByte"] = (byte)this.DefaultQueueMessagePriority;
            ret["DefaultQueueMessagePriority"] = this.DefaultQueueMessagePriority.ToString();
            ret["ConfigEntryName"] = this.ConfigEntryName;

            return ret;
        }

        #region publisher methods

        /// <summary>
        /// Dictionary based publisher, this is commonly used in views.
        /// </summary>
        /// <param name="messageData"></param>
        /// <param name="routingKey"></param>
        /// <returns></returns>
        public virtual string Publish(Dictionary<string, Object> messageData, string routingKey)
        {
            string ret = Publish(null, messageData, routingKey);
            return ret;
        }


        /// <summary>
        /// Dictionary based publisher, this is commonly used in views.
        /// </summary>
        /// <param name="messageData"></param>
        /// <param name="routingKey"></param>
        /// <returns></returns>
        public virtual async Task<string> PublishAsync(Dictionary<string, Object> messageData, string routingKey)
        {
            // The synchronous publish blocks on AsyncPump, so it is moved to the thread pool to
            // keep the awaiting caller free.
            var task1 = Task.Run(() => Publish(null, messageData, routingKey));
            string ret = await task1;
            return ret;
        }

        public virtual async Task<string> PublishAsync(MQDefaultSecurityInfo secinfo, Dictionary<string, Object> messageData, string routingKey)
        {
            var task1 = Task.Run(() => Publish(secinfo, messageData, routingKey));
            string ret = await task1;
            return ret;
        }


        /// <summary>
        /// Prepares the routing information injected into the message data before it is published.
        /// </summary>
        public virtual string Publish(MQDefaultSecurityInfo secinfo, Dictionary<string, Object> messageData, string routingKey)
        {
            // Leading dots are stripped so "acme", ".acme" and "..acme" all give "acme". One dot
            // is added back when publishing, giving ".acme", while RoutingSuffix stores the form
            // without the dot.
            routingKey = (routingKey ?? string.Empty).TrimStart('.');

            messageData = messageData ?? new Dictionary<string, Object>();
            if (!messageData.ContainsKey("RoutingSuffix"))
            {
                messageData["RoutingSuffix"] = routingKey ?? string.Empty;
            }

            // If there's no queue priority, inject a default priority
            if (GetQueueMessagePriorityFromConsumerPayload(messageData) == QueueMessagePriority.Undefined)
            {
                var temp = this.DefaultQueueMessagePriority;
                if (this.DefaultQueueMessagePriority != QueueMessagePriority.Undefined)
                {
                    messageData["__QueueMessagePriorityByteValue__"] = (Byte)temp;
                };
            }

            // A caller-supplied secinfo is modified in place: its PublisherQueuePriority is
            // overwritten with the publisher default, not with the priority found in the message.
            var secInfo = secinfo ?? new MQDefaultSecurityInfo().ClearOutSubscriberInfo();
            secInfo.PublisherQueuePriority = this.DefaultQueueMessagePriority;

            string ret = PublishMessageInternalSynch(secInfo, messageData, "." + routingKey);

            return ret;
        }


        /// <summary>
        /// Core publishing startegy
        /// </summary>
        /// <param name="enqueueRequestModel"></param>
        /// <returns></returns>
        public virtual EnqueueResponseModel Publish(EnqueueRequestModel enqueueRequestModel, bool isConsoleApplicationMode = false)
        {
            // Console mode blocks directly on the task. Otherwise AsyncPump runs the call to
            // completion on its own context before returning.
            var ret = isConsoleApplicationMode ? PublishAsync(enqueueRequestModel).GetAwaiter().GetResult() : Microsoft.Threading.AsyncPump.Run(async () => await this.PublishAsync(enqueueRequestModel));
            return ret;
        }

        public virtual async Task<EnqueueResponseModel> PublishAsync(EnqueueRequestModel enqueueRequestModel)
        {
            var ret = new EnqueueResponseModel() { MsgQueueIdentityId = Int32.MinValue, MsgQueueName = "<message not delivered (bad model)>" };

            // Only an envelope of exactly MQPublisherEnvelop<OrdinalIgnoreCaseDictionary> is sent.
            // Any other envelope type, or a null payload, skips the post and returns the "<message
            // not delivered (bad model)>" result with MsgQueueIdentityId Int32.MinValue.
            var payloadEnvelop = enqueueRequestModel?.PayloadEnvelop as MQPublisherEnvelop<OrdinalIgnoreCaseDictionary>;
            var pocoMessage = payloadEnvelop?.Payload;

            if (enqueueRequestModel == null)
            {
                return ret;
            }
            enqueueRequestModel.MsgQueueName = enqueueRequestModel.MsgQueueName.FallbackIfNullEmptyWhitespacesStringEx() ?? this.QueueName.FallbackIfNullEmptyWhitespacesStringEx();
            if (!string.IsNullOrEmpty(enqueueRequestModel?.MsgQueueName) && payloadEnvelop != null && pocoMessage != null)
            {

                var securityInfo = payloadEnvelop.SecInfo ?? new MQDefaultSecurityInfo().ClearOutSubscriberInfo();
                securityInfo.PublisherQueuePriority = DefaultQueueMessagePriority;
                int procId = Process.GetCurrentProcess().Id;
                var localTime = DateTime.UtcNow;
                var preamble = EntropyCryptographer.TryEncrypt(localTime.ToString("o"));
                payloadEnvelop.EnvelopPreamble = preamble;

                // The tenant comes from the model, then the payload's "Tenant" or "TenantName".
                // When none is found, "(unspecified)" is written back to both the model and the
                // payload.
                string tenant = enqueueRequestModel.Tenant.FallbackIfNullEmptyWhitespacesStringEx() ?? pocoMessage.TryGetValueEx2(@"Tenant", @"TenantName", (object)null)?.ToString().FallbackIfNullEmptyWhitespacesStringEx();
                if (string.IsNullOrEmpty(tenant))
                {
                    tenant = "(unspecified)";
                    enqueueRequestModel.Tenant = tenant;
                    pocoMessage[@"Tenant"] = tenant;   // go ahead and supply it to the poco even if none supplied by the caller.
                }

                string machine = Dns.GetHostName().FallbackIfNullEmptyWhitespacesStringEx() ?? Environment.MachineName;

                // if none defined, inject it. Make sure it is also injected into the SecurityInfo
                // the reason is that is what the API is going to use to dispatch the request.
                var routingKey = enqueueRequestModel.RoutingKey.FallbackIfNullEmptyWhitespacesStringEx() ?? securityInfo.PublisherRoutingKey.FallbackIfNullEmptyWhitespacesStringEx() ?? string.Format(this.DefaultTopicFormatString, tenant);
                securityInfo.PublisherRoutingKey = routingKey;
                enqueueRequestModel.RoutingKey = routingKey;


                // This clamps the instance's default priority, and the change stays on the
                // publisher for later calls.
                if (DefaultQueueMessagePriority == QueueMessagePriority.Undefined) DefaultQueueMessagePriority = QueueMessagePriority.Normal;
                else if (DefaultQueueMessagePriority < QueueMessagePriority.Lowest) DefaultQueueMessagePriority = QueueMessagePriority.Lowest;
                else if (DefaultQueueMessagePriority > QueueMessagePriority.Critical) DefaultQueueMessagePriority = QueueMessagePriority.Critical;

                // Serialize only after the tenant, routing key and queue name are injected, so the
                // posted JSON carries them.
                var postDataJson = enqueueRequestModel.ToJsonEx(Formatting.Indented);

                var result1Task = this._secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<EnqueueResponseModel>>(SecureWebClient.HttpVerb.Post, ENQUEUE_PUBLISH_API_FUNCT, postDataJson);
                var result1 = await result1Task;
                ret = result1?.Data;
                // Only the first server message is reported, formatted "code: message: field". The
                // identity id is forced to Int32.MinValue so callers can detect the failure.
                if (result1 != null && result1.HasError)
                {
                    ret = ret ?? new EnqueueResponseModel();
                    ret.MsgQueueIdentityId = Int32.MinValue;
                    ret.MsgQueueName = $"{result1.Messages[0].ResultCode}: {result1.Messages[0].Message}: {result1.Messages[0].FieldName}";
                }
                else
                {
                }
            }
            // A reply with null Data and no error still ends as a failure with Int32.MinValue.
            ret = ret ?? new EnqueueResponseModel() { MsgQueueIdentityId = Int32.MinValue, MsgQueueName = "<message publisher failed>" };

            return ret;
        }



        /// <summary>
        /// Simple utility method used to prepare a message for publishing: the message contents and secinfo are wrapped
        /// in an envelop whose preamble is an encrypted timestamp, along with the routing, tenant and publisher details.
        /// </summary>
        /// <param name="priority"></param>
        /// <param name="tenant"></param>
        /// <param name="queueName"></param>
        /// <param name="securityInfo"></param>
        /// <param name="pocoMessage"></param>
        /// <param name="routingKey"></param>
        public static EnqueueRequestModel MakeEnqueueModelForPublishing(QueueMessagePriority priority, string tenant, string queueName, MQDefaultSecurityInfo securityInfo, IDictionary<string, Object> pocoMessage, string routingKey)
        {
            // Priority is clamped into Lowest..Critical before it is stored on the security info
            // and the model.
            if (priority < QueueMessagePriority.Lowest) priority = QueueMessagePriority.Lowest;
            else if (priority > QueueMessagePriority.Critical) priority = QueueMessagePriority.Critical;


            // The fallback uses the raw tenant argument, before the tenant fallback further down.
            // Queue "mobile_data_queue" with tenant "acme" gives "mobile_data_queue.acme", and a
            // null tenant gives "mobile_data_queue.".
            routingKey = routingKey.FallbackIfNullEmptyWhitespacesStringEx() ?? queueName + "." + tenant;

            securityInfo = securityInfo ?? new MQDefaultSecurityInfo().ClearOutSubscriberInfo();
            securityInfo.PublisherRoutingKey = routingKey;
            securityInfo.PublisherQueuePriority = priority;

            int procId = System.Diagnostics.Process.GetCurrentProcess().Id;
            var localTime = DateTime.UtcNow;

            // A Dictionary<string, Object> is used as the payload by reference, keeping its own
            // key comparer. Any other IDictionary is copied into a case-insensitive dictionary,
            // where keys differing only by case collapse to the last one. pocoMessage must not be
            // null here.
            var payload = pocoMessage as Dictionary<string, Object>;
            if (payload == null)
            {
                payload = new OrdinalIgnoreCaseDictionary();
                foreach (var kvp in pocoMessage) payload[kvp.Key] = kvp.Value;
            }
            var publisherEnvelop = new MQPublisherEnvelop<MQDefaultSecurityInfo, Dictionary<String, Object>>()
            {
                EnvelopPreamble = EntropyCryptographer.TryEncrypt(localTime.ToString("o")),
                SecInfo = securityInfo,
                Payload = payload,
            };

            // Tenant precedence is the argument, then payload "Tenant", then "TenantName", then
            // "(unspecified)".
            tenant = tenant.FallbackIfNullEmptyWhitespacesStringEx() ?? pocoMessage.GetValueOrDefault("Tenant", "")?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ?? pocoMessage.GetValueOrDefault("TenantName", "")?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ?? "(unspecified)";
            string machine = Dns.GetHostName().FallbackIfNullEmptyWhitespacesStringEx() ?? Environment.MachineName;
            if (string.IsNullOrEmpty(securityInfo?.PublisherRoutingKey)) securityInfo.PublisherRoutingKey = routingKey; else routingKey = securityInfo.PublisherRoutingKey;

            // encrypt generic timestamp as the payload preamble
            string preamble = EntropyCryptographer.TryEncrypt(localTime.ToString("o"));

            var retModel = new EnqueueRequestModel() { MsgQueueName = queueName, Tenant = tenant, PublisherMachine = machine, PublisherProcessId = procId, Priority = (byte)priority, RoutingKey = routingKey, PayloadEnvelop = publisherEnvelop, Preamble = preamble };

            return retModel;
        }

    /// <summary>
    /// Core component for publishing messages through the view or controller frameworks
    /// </summary>
    /// <param name="securityInfo"></param>
    /// <param name="pocoMessage"></param>
    /// <returns></returns>
    protected virtual string PublishMessageInternalSynch(MQDefaultSecurityInfo securityInfo, IDictionary<string, Object> pocoMessage, string routingKey)
        {
            string ret = null;
            // This is also hit after Dispose, which clears the client reference.
            if (this._secureWebClient == null)
            {
                string msg = "Internal web api secure web client is null. Make sure you have invoked: " + this.GetType().Name + ".ConnectAndDeclareFromConfiguration(\"<name of configured queue name>\");";
                throw new InvalidOperationException(msg);
            }

            // A null message sends nothing and returns null.
            if (pocoMessage != null)
            {
                // Tenant precedence is payload "Tenant", then "TenantName", then the web client's
                // StsTenant, then "(unspecified)".
                string tenant = pocoMessage.GetValueOrDefault("Tenant", "")?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                    pocoMessage.GetValueOrDefault("TenantName", "")?.ToString().FallbackIfNullEmptyWhitespacesStringEx() ??
                    this._secureWebClient?.StsTenant.FallbackIfNullEmptyWhitespacesStringEx() ??
                    "(unspecified)";


                // The publisher's QueueName is always the target here; the message cannot choose
                // another queue.
                var enqueueRequestModel = MakeEnqueueModelForPublishing(DefaultQueueMessagePriority, tenant, this.QueueName, securityInfo, pocoMessage, routingKey);

                var postDataJson = enqueueRequestModel.ToJsonEx(Formatting.Indented);

                var result1Task = this._secureWebClient.InvokeHttpVerbWithJsonAsync<PelmeviaResult<OrdinalIgnoreCaseDictionary>>(SecureWebClient.HttpVerb.Post, ENQUEUE_PUBLISH_API_FUNCT, postDataJson);
                var result1 = Microsoft.Threading.AsyncPump.Run(async () => await result1Task);

                // Callers get either the server data re-serialized as JSON or the first error
                // text, null if there is none. The two are told apart only by content.
                if (result1?.Data == null || result1.HasError)
                {
                    ret = result1?.Messages.ElementAtEx(0, null)?.Message;
                }
                else
                {
                    ret = JsonSerializer.Instance.SerializeToString(result1.Data);
                }
            }

            return ret;
        }
        #endregion publisher methods

        /// <summary>
        /// Gets the configured message queue server host name.
        /// </summary>
        /// <returns></returns>
        public virtual string GetConfiguredMessageQueueServerHostName()
        {
            // Start with the HostName defined in the Web.config
            string ret = this._connectionBuilder["HostName", ""]?.ToString() ?? "";
            return ret;
        }

        /// <summary>
        /// Gets the virtual host for a connection factory
        /// </summary>
        /// <returns></returns>
        public virtual string GetConfiguredMessageQueueConnectionVirtualHost()
        {
            // Start with the VHost defined in the Web.config
            string ret = this._connectionBuilder["VHost", ""]?.ToString() ?? "";

            // Apply default root behavior if it's empty or just whitespace.
            ret = string.IsNullOrWhiteSpace(ret) ? "/" : ret;

            // Replace any url encoded slash with a plain slash.
            ret = ret.Replace("%2f", "/", StringComparison.InvariantCultureIgnoreCase);
            return ret;
        }

        /// <summary>
        /// Gets the user name used for connections, or null when none is configured.
        /// </summary>
        /// <returns></returns>
        public virtual string GetConfiguredMessageQueueConnectionUserName()
        {
            // Start with the user name of the secure web client
            string ret = this._secureWebClient?.StsUserName;
            // Blank user names are normalized to null so callers test a single value.
            ret = string.IsNullOrWhiteSpace(ret) ? null : ret;
            return ret;
        }

        /// <summary>
        /// This is used to adapt to<br />
        /// client -> server RPC format. The message holds the http verb, the api function and the api data serialized as json.
        /// </summary>
        /// <param name="verb"></param>
        /// <param name="apiFunction"></param>
        /// <param name="optionalApiData"></param>
        /// <returns></returns>
        public static Dictionary<string, Object> CreatePublisherMessage<TData>(SecureWebClient.HttpVerb verb, string apiFunction, TData optionalApiData = null)
            where TData : class
        {
            // Strings and StringBuilders pass through as they are, not JSON-quoted, so pre-built
            // JSON is sent verbatim. Null stays null.
            var argJson = optionalApiData == null ? null
                : optionalApiData is string || optionalApiData is StringBuilder ? optionalApiData.ToString()
                : new MQClientJsonSerializer<TData>().SerializeToString<TData>(optionalApiData);
            // Keys are matched case-insensitively with the invariant culture, so consumers may
            // read "HttpVerb" or "httpverb".
            var ret = new InvariantCultureIgnoreCaseDictionary<Object>()
                {
                    { "httpVerb", verb.ToString() },
                    { "urlString", apiFunction },
                    { "apiDataAsJson", argJson }
                };

            return ret;
        }
    }   // MQDictionaryMessagePublisher class
}   // Pelmevia.Common.Class.Queuing namespace
