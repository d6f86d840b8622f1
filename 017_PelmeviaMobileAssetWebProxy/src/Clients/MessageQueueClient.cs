/*
 * Client-side proxy for a message-queue web API, where every public operation posts one body to a
 * fixed relative route under api/message-queue through the Client inherited from ClientExtensions.
 * Each route is wrapped five ways: a generic async form that decodes into a caller-chosen subtype,
 * an async form fixed to the base response model, a raw async form that returns the
 * HttpResponseMessage, and synchronous twins of both decoded forms. The synchronous twins call the
 * matching virtual async method through AsyncPump.Run, so an override of an async form is also
 * seen by its blocking caller. The class declares no fields of its own, and the client, log and
 * time zone id all go to the base constructor.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Queuing;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Every public operation method below is virtual, so a subclass or test double can replace one
    /// route's behaviour without touching the others. The explicit IClientBase members only forward
    /// to the base.
    /// </summary>
    public  class MessageQueueClient : ClientExtensions, IMessageQueueClient
    {
        /// <summary>
        /// Convenience overload. It logs through a new PelmeviaTraceLogging and passes a null time
        /// zone id, the same as leaving that argument out on the full constructor.
        /// </summary>
        public MessageQueueClient(IPelmeviaHttpClient httpClient)
            : this(httpClient, new PelmeviaTraceLogging())
        {
        }

        /// <summary>
        /// The time zone id defaults to null and, like the client and log, is passed straight to
        /// the base constructor. Nothing is stored or checked in this body.
        /// </summary>
        public MessageQueueClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Explicit interface implementation, so this property is reached through an IClientBase
        /// reference. It only forwards to base.Client, so both paths return the same object.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        /// <summary>
        /// Forwards to base.Log without wrapping it, so interface callers log through the same
        /// logger the base uses.
        /// </summary>
        IPelmeviaLogging IClientBase.Log => base.Log;

        /// <summary>
        /// Forwards to base.Response. No method in this class assigns it, including the Raw forms,
        /// which hand their response to the caller instead.
        /// </summary>
        HttpResponseMessage IClientBase.Response => base.Response;

        /// <summary>
        /// Passes the message list unchanged to the base ExtractMessages, so any change to how
        /// server messages are turned into a string belongs there, not here.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
        /// <summary>
        /// Generic enqueue form: the caller picks a subtype TT of EnqueueResponseModel, and
        /// DecodePelmeviaResult is called with TT, so the reply is decoded as that type instead of
        /// the base model. For example, EnqueueAsyncAs&lt;MyEnqueueResponse&gt;(model) posts
        /// exactly the same body as EnqueueAsync(model) but yields
        /// PelmeviaResult&lt;MyEnqueueResponse&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> EnqueueAsyncAs<TT>(EnqueueRequestModel model)where TT : EnqueueResponseModel
        {
            // PostAsync runs before DecodePelmeviaResult, which receives the pending task rather
            // than a finished response. The name string matches this method's name, so rename both
            // together. The (object) cast makes overload resolution see an object body whatever
            // the model's static type is.
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/enqueue", (object)model), "EnqueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57498);
            return _result;
        }

        /// <summary>
        /// Synchronous twin: AsyncPump.Run invokes the delegate and returns its result, so the
        /// caller is blocked until the post and decode finish. Because the delegate calls the
        /// virtual EnqueueAsyncAs, overriding that method changes this one too.
        /// </summary>
        public virtual PelmeviaResult<TT> EnqueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel
        {
            return AsyncPump.Run(() => EnqueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic form fixed to EnqueueResponseModel. It repeats the post and decode instead
        /// of calling EnqueueAsyncAs&lt;EnqueueResponseModel&gt;, so the two decode paths stay
        /// independent and each passes its own name string.
        /// </summary>
        public virtual async Task<PelmeviaResult<EnqueueResponseModel>> EnqueueAsync(EnqueueRequestModel model)
        {
            // The enqueue route string appears three times: here, in EnqueueAsyncAs and in
            // RawEnqueueAsync. The two synchronous forms reach it only through those, so editing
            // these three keeps all five forms in step.
            PelmeviaResult<EnqueueResponseModel> _result = await DecodePelmeviaResult<EnqueueResponseModel>(Client.PostAsync("api/message-queue/enqueue", (object)model), "EnqueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57516);
            return _result;
        }

        /// <summary>
        /// Skips DecodePelmeviaResult and returns the response as received, and no status code is
        /// checked here. The caller owns the HttpResponseMessage and must dispose it. This method
        /// shares no code with the decoded forms, so overriding one does not affect the other.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEnqueueAsync(EnqueueRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/enqueue", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking counterpart of EnqueueAsync. It returns the same decoded PelmeviaResult the
        /// async form produces, obtained through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<EnqueueResponseModel> Enqueue(EnqueueRequestModel model)
        {
            return AsyncPump.Run(() => EnqueueAsync(model));
        }
        /// <summary>
        /// Publish-now route. It uses the same EnqueueRequestModel and EnqueueResponseModel pair as
        /// enqueue, and on this side only the route string publish-now-svc-queue and the name
        /// string tell the two apart.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PublishNowSvcQueueAsyncAs<TT>(EnqueueRequestModel model)where TT : EnqueueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/publish-now-svc-queue", (object)model), "PublishNowSvcQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57545);
            return _result;
        }

        /// <summary>
        /// Blocks on PublishNowSvcQueueAsyncAs through AsyncPump.Run, so an override of the generic
        /// async form also applies here.
        /// </summary>
        public virtual PelmeviaResult<TT> PublishNowSvcQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel
        {
            return AsyncPump.Run(() => PublishNowSvcQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model form of publish-now. Like the other non-generic forms, it repeats the route
        /// literal instead of delegating to its generic sibling.
        /// </summary>
        public virtual async Task<PelmeviaResult<EnqueueResponseModel>> PublishNowSvcQueueAsync(EnqueueRequestModel model)
        {
            PelmeviaResult<EnqueueResponseModel> _result = await DecodePelmeviaResult<EnqueueResponseModel>(Client.PostAsync("api/message-queue/publish-now-svc-queue", (object)model), "PublishNowSvcQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57563);
            return _result;
        }

        /// <summary>
        /// Undecoded publish-now response. It follows the same contract as RawEnqueueAsync, with
        /// the route as the only difference.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPublishNowSvcQueueAsync(EnqueueRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/publish-now-svc-queue", (object)model);
            return _result;
        }

        /// <summary>
        /// Synchronous publish-now, which goes through the virtual PublishNowSvcQueueAsync.
        /// </summary>
        public virtual PelmeviaResult<EnqueueResponseModel> PublishNowSvcQueue(EnqueueRequestModel model)
        {
            return AsyncPump.Run(() => PublishNowSvcQueueAsync(model));
        }
        /// <summary>
        /// Publish-later route, with the same shape as publish-now apart from the route and name
        /// strings. Each form passes its own method name, so PublishLaterSvcQueueAsync and
        /// PublishNowSvcQueueAsync stay distinguishable to DecodePelmeviaResult even though their
        /// bodies otherwise match.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PublishLaterSvcQueueAsyncAs<TT>(EnqueueRequestModel model)where TT : EnqueueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/publish-later-svc-queue", (object)model), "PublishLaterSvcQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57592);
            return _result;
        }

        public virtual PelmeviaResult<TT> PublishLaterSvcQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel
        {
            return AsyncPump.Run(() => PublishLaterSvcQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model publish-later. Its route literal publish-later-svc-queue must match the one
        /// in the generic and raw forms.
        /// </summary>
        public virtual async Task<PelmeviaResult<EnqueueResponseModel>> PublishLaterSvcQueueAsync(EnqueueRequestModel model)
        {
            PelmeviaResult<EnqueueResponseModel> _result = await DecodePelmeviaResult<EnqueueResponseModel>(Client.PostAsync("api/message-queue/publish-later-svc-queue", (object)model), "PublishLaterSvcQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57610);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawPublishLaterSvcQueueAsync(EnqueueRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/publish-later-svc-queue", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking publish-later through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<EnqueueResponseModel> PublishLaterSvcQueue(EnqueueRequestModel model)
        {
            return AsyncPump.Run(() => PublishLaterSvcQueueAsync(model));
        }
        /// <summary>
        /// Publish to the mobile-data queue with the same request and response types as the other
        /// publish routes. The dequeue side of this queue is served by the DequeueMobileSvcQueue
        /// methods, whose route is dequeue-mobile-data-svc.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PublishMobileDataQueueAsyncAs<TT>(EnqueueRequestModel model)where TT : EnqueueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/publish-mobile-data-queue", (object)model), "PublishMobileDataQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57639);
            return _result;
        }

        public virtual PelmeviaResult<TT> PublishMobileDataQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel
        {
            return AsyncPump.Run(() => PublishMobileDataQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model mobile-data publish. It shares the publish-mobile-data-queue literal with the
        /// generic and raw forms.
        /// </summary>
        public virtual async Task<PelmeviaResult<EnqueueResponseModel>> PublishMobileDataQueueAsync(EnqueueRequestModel model)
        {
            PelmeviaResult<EnqueueResponseModel> _result = await DecodePelmeviaResult<EnqueueResponseModel>(Client.PostAsync("api/message-queue/publish-mobile-data-queue", (object)model), "PublishMobileDataQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57657);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawPublishMobileDataQueueAsync(EnqueueRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/publish-mobile-data-queue", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking mobile-data publish through the virtual PublishMobileDataQueueAsync.
        /// </summary>
        public virtual PelmeviaResult<EnqueueResponseModel> PublishMobileDataQueue(EnqueueRequestModel model)
        {
            return AsyncPump.Run(() => PublishMobileDataQueueAsync(model));
        }
        /// <summary>
        /// Looks up messages by 64-bit id. The list of longs is itself the request body, so new
        /// List&lt;long&gt; { 10, 42 } is posted as that collection, even though this is a lookup.
        /// The reply is decoded as a list of TT, where TT is QueuingMessageResponseModel or a
        /// subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetEnqueuedMessagesById64AsyncAs<TT>(List<long> enqueuedMessageIds)where TT : QueuingMessageResponseModel
        {
            PelmeviaResult<List<TT>> _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/message-queue/GetEnqueuedMessagesById64", (object)enqueuedMessageIds), "GetEnqueuedMessagesById64AsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57686);
            return _result;
        }

        /// <summary>
        /// Synchronous id lookup. The lambda captures the caller's list, and AsyncPump.Run returns
        /// the decoded list result.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetEnqueuedMessagesById64As<TT>(List<long> enqueuedMessageIds) where TT : QueuingMessageResponseModel
        {
            return AsyncPump.Run(() => GetEnqueuedMessagesById64AsyncAs<TT>(enqueuedMessageIds));
        }

        /// <summary>
        /// Base-model id lookup. The outer PelmeviaResult wraps a
        /// List&lt;QueuingMessageResponseModel&gt;, so callers unwrap the result and then iterate
        /// the list.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>>> GetEnqueuedMessagesById64Async(List<long> enqueuedMessageIds)
        {
            PelmeviaResult<List<QueuingMessageResponseModel>> _result = await DecodePelmeviaResult<List<QueuingMessageResponseModel>>(Client.PostAsync("api/message-queue/GetEnqueuedMessagesById64", (object)enqueuedMessageIds), "GetEnqueuedMessagesById64Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57704);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetEnqueuedMessagesById64Async(List<long> enqueuedMessageIds)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/GetEnqueuedMessagesById64", (object)enqueuedMessageIds);
            return _result;
        }

        /// <summary>
        /// Blocking id lookup through the virtual GetEnqueuedMessagesById64Async.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>> GetEnqueuedMessagesById64(List<long> enqueuedMessageIds)
        {
            return AsyncPump.Run(() => GetEnqueuedMessagesById64Async(enqueuedMessageIds));
        }
        /// <summary>
        /// Server-side grid query: a GridRequestModel is posted and a list of queue messages comes
        /// back. The method names end in Model but the route is GetUsingServerSideRequest, so trace
        /// the server endpoint by the route string, not the method name.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetUsingServerSideRequestModelAsyncAs<TT>(GridRequestModel model)where TT : QueuingMessageResponseModel
        {
            PelmeviaResult<List<TT>> _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/message-queue/GetUsingServerSideRequest", (object)model), "GetUsingServerSideRequestModelAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57733);
            return _result;
        }

        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetUsingServerSideRequestModelAs<TT>(GridRequestModel model) where TT : QueuingMessageResponseModel
        {
            return AsyncPump.Run(() => GetUsingServerSideRequestModelAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model grid query. It carries the same route literal as the generic and raw forms.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>>> GetUsingServerSideRequestModelAsync(GridRequestModel model)
        {
            PelmeviaResult<List<QueuingMessageResponseModel>> _result = await DecodePelmeviaResult<List<QueuingMessageResponseModel>>(Client.PostAsync("api/message-queue/GetUsingServerSideRequest", (object)model), "GetUsingServerSideRequestModelAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57751);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideRequestModelAsync(GridRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/GetUsingServerSideRequest", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking grid query through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>> GetUsingServerSideRequestModel(GridRequestModel model)
        {
            return AsyncPump.Run(() => GetUsingServerSideRequestModelAsync(model));
        }
        /// <summary>
        /// Bulk edit: the whole list of QueuingMessageEditRequestModel items goes out in one post
        /// to EditExistingMessages, and the reply is decoded as a list of TT. As with the grid
        /// query, the route name differs from the method name.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> EditExistingMessageQueueEntriesAsyncAs<TT>(List<QueuingMessageEditRequestModel> models)where TT : QueuingMessageResponseModel
        {
            PelmeviaResult<List<TT>> _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/message-queue/EditExistingMessages", (object)models), "EditExistingMessageQueueEntriesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57780);
            return _result;
        }

        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> EditExistingMessageQueueEntriesAs<TT>(List<QueuingMessageEditRequestModel> models) where TT : QueuingMessageResponseModel
        {
            return AsyncPump.Run(() => EditExistingMessageQueueEntriesAsyncAs<TT>(models));
        }

        /// <summary>
        /// Base-model bulk edit, returning List&lt;QueuingMessageResponseModel&gt; inside the
        /// result.
        /// </summary>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>>> EditExistingMessageQueueEntriesAsync(List<QueuingMessageEditRequestModel> models)
        {
            PelmeviaResult<List<QueuingMessageResponseModel>> _result = await DecodePelmeviaResult<List<QueuingMessageResponseModel>>(Client.PostAsync("api/message-queue/EditExistingMessages", (object)models), "EditExistingMessageQueueEntriesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57798);
            return _result;
        }

        /// <summary>
        /// Undecoded bulk-edit response for callers that read the HTTP reply themselves.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEditExistingMessageQueueEntriesAsync(List<QueuingMessageEditRequestModel> models)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/EditExistingMessages", (object)models);
            return _result;
        }

        /// <summary>
        /// Blocking bulk edit through the virtual EditExistingMessageQueueEntriesAsync.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<QueuingMessageResponseModel>> EditExistingMessageQueueEntries(List<QueuingMessageEditRequestModel> models)
        {
            return AsyncPump.Run(() => EditExistingMessageQueueEntriesAsync(models));
        }
        /// <summary>
        /// General dequeue route. It takes a DequeRequestModel and decodes into
        /// DequeueResponseModel or subtype TT. The tenant-provisioning, now, later and mobile-data
        /// variants below use these same types and differ only in route and name strings.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DequeueAsyncAs<TT>(DequeRequestModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/dequeue", (object)model), "DequeueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57827);
            return _result;
        }

        public virtual PelmeviaResult<TT> DequeueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => DequeueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model dequeue posting to api/message-queue/dequeue.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> DequeueAsync(DequeRequestModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/dequeue", (object)model), "DequeueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57845);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDequeueAsync(DequeRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/dequeue", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking dequeue through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> Dequeue(DequeRequestModel model)
        {
            return AsyncPump.Run(() => DequeueAsync(model));
        }
        /// <summary>
        /// Here the request is a DequeueResponseModel, the same type the dequeue routes return, so
        /// a value from a dequeue call can be posted back unchanged. The reply is decoded into that
        /// type or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> VerifyRowVersionSinceLastDequeueAsyncAs<TT>(DequeueResponseModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/verify-row-version-since-last-dequeue", (object)model), "VerifyRowVersionSinceLastDequeueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57874);
            return _result;
        }

        public virtual PelmeviaResult<TT> VerifyRowVersionSinceLastDequeueAs<TT>(DequeueResponseModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => VerifyRowVersionSinceLastDequeueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model form. Both its argument and its decoded result are DequeueResponseModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> VerifyRowVersionSinceLastDequeueAsync(DequeueResponseModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/verify-row-version-since-last-dequeue", (object)model), "VerifyRowVersionSinceLastDequeueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57892);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawVerifyRowVersionSinceLastDequeueAsync(DequeueResponseModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/verify-row-version-since-last-dequeue", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking form of the row-version call through the virtual async method.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> VerifyRowVersionSinceLastDequeue(DequeueResponseModel model)
        {
            return AsyncPump.Run(() => VerifyRowVersionSinceLastDequeueAsync(model));
        }
        /// <summary>
        /// Tenant-provisioning dequeue, which posts the same DequeRequestModel as the general
        /// dequeue to dequeue-tenant-provisioning.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DequeueTenantProvisioningAsyncAs<TT>(DequeRequestModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/dequeue-tenant-provisioning", (object)model), "DequeueTenantProvisioningAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57921);
            return _result;
        }

        public virtual PelmeviaResult<TT> DequeueTenantProvisioningAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => DequeueTenantProvisioningAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model tenant-provisioning dequeue.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> DequeueTenantProvisioningAsync(DequeRequestModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/dequeue-tenant-provisioning", (object)model), "DequeueTenantProvisioningAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57939);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDequeueTenantProvisioningAsync(DequeRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/dequeue-tenant-provisioning", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking tenant-provisioning dequeue through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> DequeueTenantProvisioning(DequeRequestModel model)
        {
            return AsyncPump.Run(() => DequeueTenantProvisioningAsync(model));
        }
        /// <summary>
        /// The route here is dequeue-now-svc, without the -queue suffix that the method name and
        /// the publish-now route carry. Search for the exact literal when matching server code.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DequeueNowSvcQueueAsyncAs<TT>(DequeRequestModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/dequeue-now-svc", (object)model), "DequeueNowSvcQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57968);
            return _result;
        }

        public virtual PelmeviaResult<TT> DequeueNowSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => DequeueNowSvcQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model dequeue from dequeue-now-svc.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> DequeueNowSvcQueueAsync(DequeRequestModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/dequeue-now-svc", (object)model), "DequeueNowSvcQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 57986);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDequeueNowSvcQueueAsync(DequeRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/dequeue-now-svc", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking now-queue dequeue through the virtual DequeueNowSvcQueueAsync.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> DequeueNowSvcQueue(DequeRequestModel model)
        {
            return AsyncPump.Run(() => DequeueNowSvcQueueAsync(model));
        }
        /// <summary>
        /// Later-queue dequeue whose route is dequeue-later-svc, which again lacks the -queue
        /// suffix used by publish-later-svc-queue.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DequeueLaterSvcQueueAsyncAs<TT>(DequeRequestModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/dequeue-later-svc", (object)model), "DequeueLaterSvcQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58015);
            return _result;
        }

        public virtual PelmeviaResult<TT> DequeueLaterSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => DequeueLaterSvcQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model dequeue from dequeue-later-svc.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> DequeueLaterSvcQueueAsync(DequeRequestModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/dequeue-later-svc", (object)model), "DequeueLaterSvcQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58033);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDequeueLaterSvcQueueAsync(DequeRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/dequeue-later-svc", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking later-queue dequeue through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> DequeueLaterSvcQueue(DequeRequestModel model)
        {
            return AsyncPump.Run(() => DequeueLaterSvcQueueAsync(model));
        }
        /// <summary>
        /// The method name says Mobile but the route is dequeue-mobile-data-svc, which is the
        /// dequeue counterpart in name to publish-mobile-data-queue.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DequeueMobileSvcQueueAsyncAs<TT>(DequeRequestModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/dequeue-mobile-data-svc", (object)model), "DequeueMobileSvcQueueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58062);
            return _result;
        }

        public virtual PelmeviaResult<TT> DequeueMobileSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => DequeueMobileSvcQueueAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model mobile-data dequeue, which shares its route literal with the generic and raw
        /// forms.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> DequeueMobileSvcQueueAsync(DequeRequestModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/dequeue-mobile-data-svc", (object)model), "DequeueMobileSvcQueueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58080);
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDequeueMobileSvcQueueAsync(DequeRequestModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/dequeue-mobile-data-svc", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking mobile-data dequeue through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> DequeueMobileSvcQueue(DequeRequestModel model)
        {
            return AsyncPump.Run(() => DequeueMobileSvcQueueAsync(model));
        }
        /// <summary>
        /// Acknowledge posts an AcknowledgeModel but decodes the reply as DequeueResponseModel or
        /// subtype TT rather than a separate acknowledgement type. TT therefore carries the same
        /// constraint as on the dequeue routes.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> AcknowledgeAsyncAs<TT>(AcknowledgeModel model)where TT : DequeueResponseModel
        {
            PelmeviaResult<TT> _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/message-queue/acknowledge", (object)model), "AcknowledgeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58109);
            return _result;
        }

        public virtual PelmeviaResult<TT> AcknowledgeAs<TT>(AcknowledgeModel model) where TT : DequeueResponseModel
        {
            return AsyncPump.Run(() => AcknowledgeAsyncAs<TT>(model));
        }

        /// <summary>
        /// Base-model acknowledge returning PelmeviaResult&lt;DequeueResponseModel&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<DequeueResponseModel>> AcknowledgeAsync(AcknowledgeModel model)
        {
            PelmeviaResult<DequeueResponseModel> _result = await DecodePelmeviaResult<DequeueResponseModel>(Client.PostAsync("api/message-queue/acknowledge", (object)model), "AcknowledgeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 58127);
            return _result;
        }

        /// <summary>
        /// Undecoded acknowledge response. The caller disposes it and reads its status, as with the
        /// other Raw forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAcknowledgeAsync(AcknowledgeModel model)
        {
            HttpResponseMessage _result = await Client.PostAsync("api/message-queue/acknowledge", (object)model);
            return _result;
        }

        /// <summary>
        /// Blocking acknowledge through AsyncPump.Run. It calls the virtual AcknowledgeAsync, so
        /// overriding that method is enough to change both forms.
        /// </summary>
        public virtual PelmeviaResult<DequeueResponseModel> Acknowledge(AcknowledgeModel model)
        {
            return AsyncPump.Run(() => AcknowledgeAsync(model));
        }
    }
}
