/*
 * Typed HTTP client for the blacklist-smtp-email routes. Every call posts its single argument to a
 * fixed route through the shared base Client. Each operation comes in several forms: an async
 * method that decodes the response with DecodePelmeviaResult; on most routes a generic As variant
 * that decodes into a caller-chosen subtype; a Raw variant returning the undecoded
 * HttpResponseMessage; and synchronous wrappers that run the async form through AsyncPump.Run. The
 * add and update calls first pass their models through In when a time zone difference is set,
 * while the paged-get and delete calls send their arguments untouched. The IClientBase members
 * forward explicitly to the base class.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class BlacklistSmtpEmailClient : ClientExtensions, IBlacklistSmtpEmailClient, IClientBase, IDisposable
    {
        /// <summary>
        /// Builds a PelmeviaTraceLogging from a null string to use as the log, and passes null as
        /// the time zone id. A client built this way is configured only through the base
        /// constructor's handling of those values.
        /// </summary>
        public BlacklistSmtpEmailClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging((string)null), null)
        {
        }

        /// <summary>
        /// timezoneInfoId defaults to null and is handed straight to the base class. The base
        /// class, in turn, supplies the TimeZoneDifference that the add and update calls test.
        /// </summary>
        public BlacklistSmtpEmailClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// TT must derive from BlacklistedEmailGridResult, so callers can decode the same response
        /// into a richer grid type. The method passes its own name as the second argument to
        /// DecodePelmeviaResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetPagedEmailBlacklistAsyncAs<TT>(GridRequestModel RequestModel)
            where TT : BlacklistedEmailGridResult
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/blacklist-smtp-email/GetPagedEmailBlacklist", RequestModel), "GetPagedEmailBlacklistAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> GetPagedEmailBlacklistAs<TT>(GridRequestModel RequestModel)
            where TT : BlacklistedEmailGridResult
        {
            // Runs the async variant to completion through AsyncPump.Run and returns its result to
            // a caller that cannot await.
            return AsyncPump.Run(() => GetPagedEmailBlacklistAsyncAs<TT>(RequestModel));
        }

        public virtual async Task<PelmeviaResult<BlacklistedEmailGridResult>> GetPagedEmailBlacklistAsync(GridRequestModel RequestModel)
        {
            var result = await DecodePelmeviaResult<BlacklistedEmailGridResult>(Client.PostAsync("api/blacklist-smtp-email/GetPagedEmailBlacklist", RequestModel), "GetPagedEmailBlacklistAsync");
            return result;
        }

        /// <summary>
        /// Uses the same route and body as GetPagedEmailBlacklistAsync but skips
        /// DecodePelmeviaResult. Checking the status and reading the body are therefore left to the
        /// caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPagedEmailBlacklistAsync(GridRequestModel RequestModel)
        {
            var result = await Client.PostAsync("api/blacklist-smtp-email/GetPagedEmailBlacklist", RequestModel);
            return result;
        }

        public virtual PelmeviaResult<BlacklistedEmailGridResult> GetPagedEmailBlacklist(GridRequestModel RequestModel)
        {
            return AsyncPump.Run(() => GetPagedEmailBlacklistAsync(RequestModel));
        }

        /// <summary>
        /// The bare email address string is the whole post body. The response is decoded as a
        /// PelmeviaResult of string rather than as a model.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> DeleteBlacklistedEmailAsync(string EmailAddress)
        {
            var result = await DecodePelmeviaResult<string>(Client.PostAsync("api/blacklist-smtp-email/DeleteBlacklistedEmail", EmailAddress), "DeleteBlacklistedEmailAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteBlacklistedEmailAsync(string EmailAddress)
        {
            var result = await Client.PostAsync("api/blacklist-smtp-email/DeleteBlacklistedEmail", EmailAddress);
            return result;
        }

        public virtual PelmeviaResult<string> DeleteBlacklistedEmail(string EmailAddress)
        {
            return AsyncPump.Run(() => DeleteBlacklistedEmailAsync(EmailAddress));
        }

        /// <summary>
        /// TT must derive from BlackListSmtpEmailModel. The argument is still typed as the base
        /// model, so only the decoded response takes the narrower type.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> AddBlacklistedEmailAsyncAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel
        {
            // In runs only when TimeZoneDifference is not null according to TimeZoneInfoId.IsNull.
            // Because In changes the object in place and returns it, the reassignment leaves Model
            // pointing at the caller's own instance. That instance keeps the converted
            // BlackListUtc after the call returns.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmail", Model), "AddBlacklistedEmailAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> AddBlacklistedEmailAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel
        {
            return AsyncPump.Run(() => AddBlacklistedEmailAsyncAs<TT>(Model));
        }

        public virtual async Task<PelmeviaResult<BlackListSmtpEmailModel>> AddBlacklistedEmailAsync(BlackListSmtpEmailModel Model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await DecodePelmeviaResult<BlackListSmtpEmailModel>(Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmail", Model), "AddBlacklistedEmailAsync");
            return result;
        }

        /// <summary>
        /// The time zone step is repeated here as well, so a Raw call sends the same body as
        /// AddBlacklistedEmailAsync and differs only in leaving the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddBlacklistedEmailAsync(BlackListSmtpEmailModel Model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmail", Model);
            return result;
        }

        public virtual PelmeviaResult<BlackListSmtpEmailModel> AddBlacklistedEmail(BlackListSmtpEmailModel Model)
        {
            return AsyncPump.Run(() => AddBlacklistedEmailAsync(Model));
        }

        /// <summary>
        /// The route's response is decoded as an outer PelmeviaResult wrapping a list of
        /// PelmeviaResult values of TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> AddBlacklistedEmailsAsyncAs<TT>(List<BlackListSmtpEmailModel> Models)
            where TT : BlackListSmtpEmailModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Applies the list overload of In, which converts every non-null item in place. A
                // null list is posted as null.
                Models = In(Models);
            }
            var result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmails", Models), "AddBlacklistedEmailsAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> AddBlacklistedEmailsAs<TT>(List<BlackListSmtpEmailModel> Models)
            where TT : BlackListSmtpEmailModel
        {
            return AsyncPump.Run(() => AddBlacklistedEmailsAsyncAs<TT>(Models));
        }

        /// <summary>
        /// Same route and decoding shape as AddBlacklistedEmailsAsyncAs, fixed to
        /// BlackListSmtpEmailModel for the inner results.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<BlackListSmtpEmailModel>>>> AddBlacklistedEmailsAsync(List<BlackListSmtpEmailModel> Models)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Models = In(Models);
            }
            var result = await DecodePelmeviaResult<List<PelmeviaResult<BlackListSmtpEmailModel>>>(Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmails", Models), "AddBlacklistedEmailsAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawAddBlacklistedEmailsAsync(List<BlackListSmtpEmailModel> Models)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Models = In(Models);
            }
            var result = await Client.PostAsync("api/blacklist-smtp-email/AddBlacklistedEmails", Models);
            return result;
        }

        public virtual PelmeviaResult<List<PelmeviaResult<BlackListSmtpEmailModel>>> AddBlacklistedEmails(List<BlackListSmtpEmailModel> Models)
        {
            return AsyncPump.Run(() => AddBlacklistedEmailsAsync(Models));
        }

        /// <summary>
        /// Follows the add pattern on the UpdateBlacklistedEmail route: optional in-place time zone
        /// conversion of Model, then a decoded post.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateBlacklistedEmailAsyncAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/blacklist-smtp-email/UpdateBlacklistedEmail", Model), "UpdateBlacklistedEmailAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> UpdateBlacklistedEmailAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel
        {
            return AsyncPump.Run(() => UpdateBlacklistedEmailAsyncAs<TT>(Model));
        }

        public virtual async Task<PelmeviaResult<BlackListSmtpEmailModel>> UpdateBlacklistedEmailAsync(BlackListSmtpEmailModel Model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await DecodePelmeviaResult<BlackListSmtpEmailModel>(Client.PostAsync("api/blacklist-smtp-email/UpdateBlacklistedEmail", Model), "UpdateBlacklistedEmailAsync");
            return result;
        }

        /// <summary>
        /// Converts the model exactly as UpdateBlacklistedEmailAsync does before posting, so both
        /// send identical bodies.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateBlacklistedEmailAsync(BlackListSmtpEmailModel Model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                Model = In(Model);
            }
            var result = await Client.PostAsync("api/blacklist-smtp-email/UpdateBlacklistedEmail", Model);
            return result;
        }

        public virtual PelmeviaResult<BlackListSmtpEmailModel> UpdateBlacklistedEmail(BlackListSmtpEmailModel Model)
        {
            return AsyncPump.Run(() => UpdateBlacklistedEmailAsync(Model));
        }
        #region ClientBaseImplementation
        /// <summary>
        /// Explicit interface members that return the base class Client and Log, exposing them to
        /// code that holds only an IClientBase.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return base.Client; } }
        IPelmeviaLogging IClientBase.Log { get { return base.Log; } }

        /// <summary>
        /// Forwards to the base Response property without reading or copying it.
        /// </summary>
        HttpResponseMessage IClientBase.Response { get { return base.Response; } }

        /// <summary>
        /// Delegates to the base ExtractMessages with the same list.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
        #endregion ClientBaseImplementation
    }
}
