/*
 * Declares a message queue client contract whose operations each come as four overloads: awaitable
 * and blocking generic forms, plus awaitable and blocking forms fixed to the base response type.
 * Every member wraps its payload in PelmeviaResult. Enqueue and the Publish groups take
 * EnqueueRequestModel and yield EnqueueResponseModel, and every Dequeue group takes
 * DequeRequestModel. The Dequeue groups and VerifyRowVersionSinceLastDequeue yield
 * DequeueResponseModel, so a value from a dequeue call fits directly as
 * VerifyRowVersionSinceLastDequeue's input. The lookup, grid and edit groups work on lists of
 * QueuingMessageResponseModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Queuing;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Because the contract extends IDisposable alongside IClientBase, holders should dispose an
    /// instance once its calls are finished.
    /// </summary>
    public interface IMessageQueueClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The TT constraint lets a caller receive a subtype of EnqueueResponseModel, and the
        /// non-generic overloads below fix TT at EnqueueResponseModel.
        /// </summary>
        Task<PelmeviaResult<TT>> EnqueueAsyncAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        PelmeviaResult<TT> EnqueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        Task<PelmeviaResult<EnqueueResponseModel>> EnqueueAsync(EnqueueRequestModel model);
        PelmeviaResult<EnqueueResponseModel> Enqueue(EnqueueRequestModel model);

        /// <summary>
        /// The three Publish groups share their request and response types with Enqueue, so at this
        /// level they differ only by name; choosing among them is the caller's decision, since the
        /// types alone will not catch a wrong choice.
        /// </summary>
        Task<PelmeviaResult<TT>> PublishNowSvcQueueAsyncAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        PelmeviaResult<TT> PublishNowSvcQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        Task<PelmeviaResult<EnqueueResponseModel>> PublishNowSvcQueueAsync(EnqueueRequestModel model);
        PelmeviaResult<EnqueueResponseModel> PublishNowSvcQueue(EnqueueRequestModel model);

        Task<PelmeviaResult<TT>> PublishLaterSvcQueueAsyncAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        PelmeviaResult<TT> PublishLaterSvcQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        Task<PelmeviaResult<EnqueueResponseModel>> PublishLaterSvcQueueAsync(EnqueueRequestModel model);
        PelmeviaResult<EnqueueResponseModel> PublishLaterSvcQueue(EnqueueRequestModel model);

        Task<PelmeviaResult<TT>> PublishMobileDataQueueAsyncAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        PelmeviaResult<TT> PublishMobileDataQueueAs<TT>(EnqueueRequestModel model) where TT : EnqueueResponseModel;
        Task<PelmeviaResult<EnqueueResponseModel>> PublishMobileDataQueueAsync(EnqueueRequestModel model);
        PelmeviaResult<EnqueueResponseModel> PublishMobileDataQueue(EnqueueRequestModel model);

        /// <summary>
        /// The ids are 64-bit longs, matching the By64 suffix, and the result is a list of
        /// QueuingMessageResponseModel or a subtype.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetEnqueuedMessagesById64AsyncAs<TT>(List<long> enqueuedMessageIds) where TT : QueuingMessageResponseModel;
        PelmeviaResult<List<TT>> GetEnqueuedMessagesById64As<TT>(List<long> enqueuedMessageIds) where TT : QueuingMessageResponseModel;
        Task<PelmeviaResult<List<QueuingMessageResponseModel>>> GetEnqueuedMessagesById64Async(List<long> enqueuedMessageIds);
        PelmeviaResult<List<QueuingMessageResponseModel>> GetEnqueuedMessagesById64(List<long> enqueuedMessageIds);

        /// <summary>
        /// Takes a GridRequestModel and yields a list of QueuingMessageResponseModel, the same
        /// element type as the id lookup above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetUsingServerSideRequestModelAsyncAs<TT>(GridRequestModel model) where TT : QueuingMessageResponseModel;
        PelmeviaResult<List<TT>> GetUsingServerSideRequestModelAs<TT>(GridRequestModel model) where TT : QueuingMessageResponseModel;
        Task<PelmeviaResult<List<QueuingMessageResponseModel>>> GetUsingServerSideRequestModelAsync(GridRequestModel model);
        PelmeviaResult<List<QueuingMessageResponseModel>> GetUsingServerSideRequestModel(GridRequestModel model);

        /// <summary>
        /// Takes a list of edit requests and yields a list of QueuingMessageResponseModel, so many
        /// entries go through in one call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> EditExistingMessageQueueEntriesAsyncAs<TT>(List<QueuingMessageEditRequestModel> models) where TT : QueuingMessageResponseModel;
        PelmeviaResult<List<TT>> EditExistingMessageQueueEntriesAs<TT>(List<QueuingMessageEditRequestModel> models) where TT : QueuingMessageResponseModel;
        Task<PelmeviaResult<List<QueuingMessageResponseModel>>> EditExistingMessageQueueEntriesAsync(List<QueuingMessageEditRequestModel> models);
        PelmeviaResult<List<QueuingMessageResponseModel>> EditExistingMessageQueueEntries(List<QueuingMessageEditRequestModel> models);

        /// <summary>
        /// The request type is spelled DequeRequestModel, while the response type is
        /// DequeueResponseModel; both names must be used exactly as declared.
        /// </summary>
        Task<PelmeviaResult<TT>> DequeueAsyncAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> DequeueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> DequeueAsync(DequeRequestModel model);
        PelmeviaResult<DequeueResponseModel> Dequeue(DequeRequestModel model);

        /// <summary>
        /// Both the input and the result are DequeueResponseModel, so the object yielded by a
        /// Dequeue call can be passed straight back here.
        /// </summary>
        Task<PelmeviaResult<TT>> VerifyRowVersionSinceLastDequeueAsyncAs<TT>(DequeueResponseModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> VerifyRowVersionSinceLastDequeueAs<TT>(DequeueResponseModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> VerifyRowVersionSinceLastDequeueAsync(DequeueResponseModel model);
        PelmeviaResult<DequeueResponseModel> VerifyRowVersionSinceLastDequeue(DequeueResponseModel model);

        /// <summary>
        /// The tenant provisioning group and the NowSvc, LaterSvc and MobileSvc groups below share
        /// the Dequeue signature, so the method called is the only thing that tells them apart.
        /// </summary>
        Task<PelmeviaResult<TT>> DequeueTenantProvisioningAsyncAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> DequeueTenantProvisioningAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> DequeueTenantProvisioningAsync(DequeRequestModel model);
        PelmeviaResult<DequeueResponseModel> DequeueTenantProvisioning(DequeRequestModel model);

        Task<PelmeviaResult<TT>> DequeueNowSvcQueueAsyncAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> DequeueNowSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> DequeueNowSvcQueueAsync(DequeRequestModel model);
        PelmeviaResult<DequeueResponseModel> DequeueNowSvcQueue(DequeRequestModel model);

        Task<PelmeviaResult<TT>> DequeueLaterSvcQueueAsyncAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> DequeueLaterSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> DequeueLaterSvcQueueAsync(DequeRequestModel model);
        PelmeviaResult<DequeueResponseModel> DequeueLaterSvcQueue(DequeRequestModel model);

        Task<PelmeviaResult<TT>> DequeueMobileSvcQueueAsyncAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> DequeueMobileSvcQueueAs<TT>(DequeRequestModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> DequeueMobileSvcQueueAsync(DequeRequestModel model);
        PelmeviaResult<DequeueResponseModel> DequeueMobileSvcQueue(DequeRequestModel model);

        /// <summary>
        /// Acknowledge takes an AcknowledgeModel but yields DequeueResponseModel, the same response
        /// type as the Dequeue groups.
        /// </summary>
        Task<PelmeviaResult<TT>> AcknowledgeAsyncAs<TT>(AcknowledgeModel model) where TT : DequeueResponseModel;
        PelmeviaResult<TT> AcknowledgeAs<TT>(AcknowledgeModel model) where TT : DequeueResponseModel;
        Task<PelmeviaResult<DequeueResponseModel>> AcknowledgeAsync(AcknowledgeModel model);
        PelmeviaResult<DequeueResponseModel> Acknowledge(AcknowledgeModel model);
    }
}
