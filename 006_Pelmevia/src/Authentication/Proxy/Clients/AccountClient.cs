/*
 * Gives typed access to the account endpoints under api/Account, sending one POST or GET per call
 * through Client and returning the reply in up to five shapes. The plain Async method passes the
 * still-pending request task to DecodeResult, which produces the declared result type. The
 * AsyncAs<TT> method sends the same request but asks DecodeResult for a caller-chosen subtype. The
 * synchronous and As<TT> methods block on those through AsyncPump.Run, and the Raw method hands
 * back the HttpResponseMessage without DecodeResult. This class declares no fields, so apart from
 * what the constructors give ClientBase it holds no state and imposes no call order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Owin.Security;
using Pelmevia.Authentication.Service.Models;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;

using C = System.Threading.CancellationToken;
namespace Pelmevia.Authentication.Proxy.Clients
{
    /// <summary>
    /// The implementation of the AccountClient client.
    /// </summary>
    public class AccountClient : ClientBase, Interfaces.IAccountClient
    {
        /// <summary>
        /// Uses a new PelmeviaTraceLogging built with a null argument as the logger, and passes no
        /// time zone id, so the base receives whatever default the optional parameter of the other
        /// constructor would give it.
        /// </summary>
        public AccountClient(HttpClient httpClient, C cancelToken)
            : base(httpClient, new PelmeviaTraceLogging(null), cancelToken)
        {
        }

        /// <summary>
        /// Hands the caller's logger, cancel token and time zone id straight to ClientBase; when
        /// timezoneInfoId is omitted, this constructor passes null on to the base.
        /// </summary>
        public AccountClient(HttpClient httpClient, IPelmeviaLogging log, C cancelToken, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, cancelToken, timezoneInfoId)
        {
        }

        #region AccountClient

        /// <summary>
        /// Posts the invite model as the request content to api/Account/InviteUser and awaits
        /// DecodeResult over the pending post, so the InviteUserResponse returned is whatever
        /// DecodeResult builds from that reply; RawInviteUserAsync sends the identical request
        /// without that step.
        /// </summary>
        public virtual async Task<InviteUserResponse> InviteUserAsync(Service.Models.InviteUserSTSModel model)
        {
            InviteUserResponse __response = await DecodeResult<InviteUserResponse>(Client.PostAsync("api/Account/InviteUser", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT InviteUserAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteUserResponse
        {
            // Runs InviteUserAsyncAs<TT> under AsyncPump.Run and blocks the calling thread until
            // it finishes, then returns its TT; because TT must derive from InviteUserResponse, a
            // caller can ask for a richer response class while the endpoint stays the same.
            return Microsoft.Threading.AsyncPump.Run(() => InviteUserAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> InviteUserAsyncAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteUserResponse
        {
            // Same request as InviteUserAsync; the only difference is that DecodeResult is asked
            // for TT instead of InviteUserResponse, so the caller picks the decoding target.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/InviteUser", model));
            return __response;
        }

        /// <summary>
        /// Synchronous counterpart of InviteUserAsync: it wraps that call in AsyncPump.Run and
        /// waits for its InviteUserResponse, so a change to the async path changes this one as
        /// well.
        /// </summary>
        public virtual Service.Models.InviteUserResponse InviteUser(Service.Models.InviteUserSTSModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => InviteUserAsync(model));
        }

        /// <summary>
        /// Sends the InviteUser post and returns the HttpResponseMessage as received, skipping
        /// DecodeResult; the caller then has the status code and body to inspect, and holds a
        /// disposable response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawInviteUserAsync(Service.Models.InviteUserSTSModel model)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/InviteUser", model);
            return __response;
        }

        /// <summary>
        /// Here DecodeResult is asked for HttpResponseMessage itself, so the value returned is
        /// whatever DecodeResult yields for that type; there is no generic As&lt;TT&gt; pair for
        /// this endpoint.
        /// </summary>
        public virtual async Task<HttpResponseMessage> ValidateExternalLoginAsync(Service.Models.ExternalQueryTokenModel queryString)
        {
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ValidateExternalLogin", queryString));
            return __response;
        }

        /// <summary>
        /// The queryString model is passed as the post's content argument, not appended to the URL,
        /// and the undecoded reply is returned.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawValidateExternalLoginAsync(Service.Models.ExternalQueryTokenModel queryString)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ValidateExternalLogin", queryString);
            return __response;
        }

        /// <summary>
        /// Blocks on ValidateExternalLoginAsync through AsyncPump.Run, so it returns the same
        /// DecodeResult output described there.
        /// </summary>
        public virtual HttpResponseMessage ValidateExternalLogin(Service.Models.ExternalQueryTokenModel queryString)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ValidateExternalLoginAsync(queryString));
        }

        /// <summary>
        /// Posts a RegisterSTSModel to FindRegisteredUser but decodes into InviteUserResponse, the
        /// same result type the invite calls use; the generic variants below are constrained to
        /// that type too.
        /// </summary>
        public virtual async Task<InviteUserResponse> FindRegisteredUserAsync(Service.Models.RegisterSTSModel model)
        {
            InviteUserResponse __response = await DecodeResult<InviteUserResponse>(Client.PostAsync("api/Account/FindRegisteredUser", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindRegisteredUserAs<TT>(Service.Models.RegisterSTSModel model)
            where TT : InviteUserResponse
        {
            // Blocks on FindRegisteredUserAsyncAs<TT> through AsyncPump.Run; TT must be
            // InviteUserResponse or a subclass of it.
            return Microsoft.Threading.AsyncPump.Run(() => FindRegisteredUserAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindRegisteredUserAsyncAs<TT>(Service.Models.RegisterSTSModel model)
            where TT : InviteUserResponse
        {
            // Same FindRegisteredUser post, decoded into the caller's TT rather than the base
            // response class.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindRegisteredUser", model));
            return __response;
        }

        /// <summary>
        /// Synchronous form of FindRegisteredUserAsync, waiting on it through AsyncPump.Run.
        /// </summary>
        public virtual Service.Models.InviteUserResponse FindRegisteredUser(Service.Models.RegisterSTSModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => FindRegisteredUserAsync(model));
        }

        /// <summary>
        /// Returns the FindRegisteredUser reply without DecodeResult, for callers that need the raw
        /// status or body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawFindRegisteredUserAsync(Service.Models.RegisterSTSModel model)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindRegisteredUser", model);
            return __response;
        }

        /// <summary>
        /// Sends the whole STSUser as the content of the FindandUpdateEmailByUserId post; the
        /// client passes the object through without checking any field, and decodes the reply into
        /// UpdateUserResponse.
        /// </summary>
        public virtual async Task<UpdateUserResponse> FindandUpdateEmailByUserIdAsync(Service.Models.STSUser stsUser)
        {
            UpdateUserResponse __response = await DecodeResult<UpdateUserResponse>(Client.PostAsync("api/Account/FindandUpdateEmailByUserId", stsUser));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindandUpdateEmailByUserIdAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // Blocks on FindandUpdateEmailByUserIdAsyncAs<TT>; TT is constrained to
            // UpdateUserResponse, the type the three FindandUpdate endpoints share.
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateEmailByUserIdAsyncAs<TT>(stsUser));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindandUpdateEmailByUserIdAsyncAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // Same post as FindandUpdateEmailByUserIdAsync, with DecodeResult targeting the
            // caller's TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindandUpdateEmailByUserId", stsUser));
            return __response;
        }

        /// <summary>
        /// Waits on FindandUpdateEmailByUserIdAsync through AsyncPump.Run and returns its
        /// UpdateUserResponse.
        /// </summary>
        public virtual Service.Models.UpdateUserResponse FindandUpdateEmailByUserId(Service.Models.STSUser stsUser)
        {
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateEmailByUserIdAsync(stsUser));
        }

        /// <summary>
        /// Undecoded reply of the FindandUpdateEmailByUserId post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawFindandUpdateEmailByUserIdAsync(Service.Models.STSUser stsUser)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindandUpdateEmailByUserId", stsUser);
            return __response;
        }

        /// <summary>
        /// Takes the same STSUser argument and UpdateUserResponse result as the email update; only
        /// the route differs, so the user-name change is selected purely by URL.
        /// </summary>
        public virtual async Task<UpdateUserResponse> FindandUpdateUserNameByUserIdAsync(Service.Models.STSUser stsUser)
        {
            UpdateUserResponse __response = await DecodeResult<UpdateUserResponse>(Client.PostAsync("api/Account/FindandUpdateUserNameByUserId", stsUser));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindandUpdateUserNameByUserIdAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // Blocks on the generic async user-name update through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateUserNameByUserIdAsyncAs<TT>(stsUser));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindandUpdateUserNameByUserIdAsyncAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // User-name update post decoded into the caller's TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindandUpdateUserNameByUserId", stsUser));
            return __response;
        }

        public virtual Service.Models.UpdateUserResponse FindandUpdateUserNameByUserId(Service.Models.STSUser stsUser)
        {
            // Synchronous form of FindandUpdateUserNameByUserIdAsync.
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateUserNameByUserIdAsync(stsUser));
        }

        /// <summary>
        /// Raw reply of the user-name update, skipping DecodeResult.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawFindandUpdateUserNameByUserIdAsync(Service.Models.STSUser stsUser)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindandUpdateUserNameByUserId", stsUser);
            return __response;
        }

        /// <summary>
        /// Third STSUser update sharing the UpdateUserResponse result; the route
        /// FindandUpdateDodIdHashByUserId selects which stored value changes.
        /// </summary>
        public virtual async Task<UpdateUserResponse> FindandUpdateDodIdHashByUserIdAsync(Service.Models.STSUser stsUser)
        {
            UpdateUserResponse __response = await DecodeResult<UpdateUserResponse>(Client.PostAsync("api/Account/FindandUpdateDodIdHashByUserId", stsUser));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindandUpdateDodIdHashByUserIdAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // Blocks on FindandUpdateDodIdHashByUserIdAsyncAs<TT> through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateDodIdHashByUserIdAsyncAs<TT>(stsUser));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindandUpdateDodIdHashByUserIdAsyncAs<TT>(Service.Models.STSUser stsUser)
            where TT : UpdateUserResponse
        {
            // Same post, decoded into TT instead of UpdateUserResponse.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindandUpdateDodIdHashByUserId", stsUser));
            return __response;
        }

        /// <summary>
        /// Synchronous form of FindandUpdateDodIdHashByUserIdAsync.
        /// </summary>
        public virtual Service.Models.UpdateUserResponse FindandUpdateDodIdHashByUserId(Service.Models.STSUser stsUser)
        {
            return Microsoft.Threading.AsyncPump.Run(() => FindandUpdateDodIdHashByUserIdAsync(stsUser));
        }

        /// <summary>
        /// Raw reply of the FindandUpdateDodIdHashByUserId post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawFindandUpdateDodIdHashByUserIdAsync(Service.Models.STSUser stsUser)
        {
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindandUpdateDodIdHashByUserId", stsUser);
            return __response;
        }

        /// <summary>
        /// Posts with a null body and carries the name in the query string: the URL is
        /// api/Account/FindUserByName?sUserName= followed by whatever Client.In returns for the
        /// parameter name sUserName and its value, so the value's final form, including for empty
        /// or null input, is fixed by Client.In.
        /// </summary>
        public virtual async Task<Service.Models.STSUserList> FindUserByNameAsync(string sUserName)
        {
            Service.Models.STSUserList __response = await DecodeResult<Service.Models.STSUserList>(Client.PostAsync("api/Account/FindUserByName?sUserName="+Client.In("sUserName",sUserName), null));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindUserByNameAs<TT>(string sUserName)
            where TT : Service.Models.STSUserList
        {
            // Blocks on FindUserByNameAsyncAs<TT>; TT must derive from STSUserList.
            return Microsoft.Threading.AsyncPump.Run(() => FindUserByNameAsyncAs<TT>(sUserName));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindUserByNameAsyncAs<TT>(string sUserName)
            where TT : Service.Models.STSUserList
        {
            // Same query-string post, decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindUserByName?sUserName="+Client.In("sUserName",sUserName), null));
            return __response;
        }

        public virtual Service.Models.STSUserList FindUserByName(string sUserName)
        {
            // Synchronous form of FindUserByNameAsync via AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => FindUserByNameAsync(sUserName));
        }

        public virtual async Task<HttpResponseMessage> RawFindUserByNameAsync(string sUserName)
        {
            // Same URL and null body as FindUserByNameAsync, returning the response undecoded.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindUserByName?sUserName="+Client.In("sUserName",sUserName), null);
            return __response;
        }

        /// <summary>
        /// sUserId is appended with Guid's default ToString, the 36-character hyphenated 8-4-4-4-12
        /// hex form, and is not passed through Client.In, while sUserName is; the URL therefore
        /// reads FindOtherUserByName?sUserId=&lt;guid text&gt;&amp;sUserName=&lt;Client.In
        /// result&gt;.
        /// </summary>
        public virtual async Task<Service.Models.STSUserList> FindOtherUserByNameAsync(Guid sUserId, string sUserName)
        {
            Service.Models.STSUserList __response = await DecodeResult<Service.Models.STSUserList>(Client.PostAsync("api/Account/FindOtherUserByName?sUserId="+sUserId+"&sUserName="+Client.In("sUserName",sUserName), null));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT FindOtherUserByNameAs<TT>(Guid sUserId, string sUserName)
            where TT : Service.Models.STSUserList
        {
            // Blocks on FindOtherUserByNameAsyncAs<TT>, forwarding both the id and the name.
            return Microsoft.Threading.AsyncPump.Run(() => FindOtherUserByNameAsyncAs<TT>(sUserId, sUserName));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> FindOtherUserByNameAsyncAs<TT>(Guid sUserId, string sUserName)
            where TT : Service.Models.STSUserList
        {
            // Builds the same two-parameter URL as FindOtherUserByNameAsync and decodes into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/FindOtherUserByName?sUserId="+sUserId+"&sUserName="+Client.In("sUserName",sUserName), null));
            return __response;
        }

        public virtual Service.Models.STSUserList FindOtherUserByName(Guid sUserId, string sUserName)
        {
            // Synchronous form of FindOtherUserByNameAsync.
            return Microsoft.Threading.AsyncPump.Run(() => FindOtherUserByNameAsync(sUserId, sUserName));
        }

        public virtual async Task<HttpResponseMessage> RawFindOtherUserByNameAsync(Guid sUserId, string sUserName)
        {
            // Raw reply for the two-parameter name lookup; the URL is built exactly as in the
            // decoded variants.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/FindOtherUserByName?sUserId="+sUserId+"&sUserName="+Client.In("sUserName",sUserName), null);
            return __response;
        }

        /// <summary>
        /// Takes the same InviteUserSTSModel as InviteUser but posts to InviteSupportUser and
        /// decodes into InviteSupportUserResponse, so the two invite flows share input but not
        /// output type.
        /// </summary>
        public virtual async Task<InviteSupportUserResponse> InviteSupportUserAsync(Service.Models.InviteUserSTSModel model)
        {
            InviteSupportUserResponse __response = await DecodeResult<InviteSupportUserResponse>(Client.PostAsync("api/Account/InviteSupportUser", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT InviteSupportUserAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteSupportUserResponse
        {
            // Blocks on InviteSupportUserAsyncAs<TT>; TT is constrained to
            // InviteSupportUserResponse, not InviteUserResponse.
            return Microsoft.Threading.AsyncPump.Run(() => InviteSupportUserAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> InviteSupportUserAsyncAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteSupportUserResponse
        {
            // InviteSupportUser post decoded into the caller's TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/InviteSupportUser", model));
            return __response;
        }

        public virtual Service.Models.InviteSupportUserResponse InviteSupportUser(Service.Models.InviteUserSTSModel model)
        {
            // Synchronous form of InviteSupportUserAsync.
            return Microsoft.Threading.AsyncPump.Run(() => InviteSupportUserAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawInviteSupportUserAsync(Service.Models.InviteUserSTSModel model)
        {
            // Raw reply of the InviteSupportUser post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/InviteSupportUser", model);
            return __response;
        }

        /// <summary>
        /// Posts the MobileLoginModel as content to ValidateMobilePassword and decodes the reply
        /// into MobileLoginResponse.
        /// </summary>
        public virtual async Task<MobileLoginResponse> ValidateMobilePasswordAsync(Service.Models.MobileLoginModel model)
        {
            MobileLoginResponse __response = await DecodeResult<MobileLoginResponse>(Client.PostAsync("api/Account/ValidateMobilePassword", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ValidateMobilePasswordAs<TT>(Service.Models.MobileLoginModel model)
            where TT : MobileLoginResponse
        {
            // Blocks on ValidateMobilePasswordAsyncAs<TT> through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => ValidateMobilePasswordAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ValidateMobilePasswordAsyncAs<TT>(Service.Models.MobileLoginModel model)
            where TT : MobileLoginResponse
        {
            // Mobile password post decoded into TT, which must derive from MobileLoginResponse.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/ValidateMobilePassword", model));
            return __response;
        }

        public virtual Service.Models.MobileLoginResponse ValidateMobilePassword(Service.Models.MobileLoginModel model)
        {
            // Synchronous form of ValidateMobilePasswordAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ValidateMobilePasswordAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawValidateMobilePasswordAsync(Service.Models.MobileLoginModel model)
        {
            // Raw reply of the mobile password post, for callers that branch on status code.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ValidateMobilePassword", model);
            return __response;
        }

        /// <summary>
        /// Same model and result type as InviteUser; only the ReInviteUser route differs, so
        /// swapping the two methods changes which server action runs while compiling the same.
        /// </summary>
        public virtual async Task<InviteUserResponse> ReInviteUserAsync(Service.Models.InviteUserSTSModel model)
        {
            InviteUserResponse __response = await DecodeResult<InviteUserResponse>(Client.PostAsync("api/Account/ReInviteUser", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ReInviteUserAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteUserResponse
        {
            // Blocks on ReInviteUserAsyncAs<TT>.
            return Microsoft.Threading.AsyncPump.Run(() => ReInviteUserAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ReInviteUserAsyncAs<TT>(Service.Models.InviteUserSTSModel model)
            where TT : InviteUserResponse
        {
            // ReInviteUser post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/ReInviteUser", model));
            return __response;
        }

        public virtual Service.Models.InviteUserResponse ReInviteUser(Service.Models.InviteUserSTSModel model)
        {
            // Synchronous form of ReInviteUserAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ReInviteUserAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawReInviteUserAsync(Service.Models.InviteUserSTSModel model)
        {
            // Raw reply of the ReInviteUser post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ReInviteUser", model);
            return __response;
        }

        /// <summary>
        /// Decodes into HttpResponseMessage, so like the other endpoints with that result type it
        /// has only decoded, raw and synchronous forms and no As&lt;TT&gt; pair.
        /// </summary>
        public virtual async Task<HttpResponseMessage> CheckPasswordAsync(Service.Models.RegisterSTSModel model)
        {
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/CheckPassword", model));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawCheckPasswordAsync(Service.Models.RegisterSTSModel model)
        {
            // Raw CheckPassword reply, bypassing DecodeResult.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/CheckPassword", model);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage CheckPassword(Service.Models.RegisterSTSModel model)
        {
            // Synchronous form of CheckPasswordAsync.
            return Microsoft.Threading.AsyncPump.Run(() => CheckPasswordAsync(model));
        }

        public virtual async Task<HttpResponseMessage> DeleteUserIdAsync(string userId, bool bPending)
        {
            // bPending becomes text through bool.ToString, so the URL ends in &bPending=True or
            // &bPending=False with .NET's capitalisation; userId goes through Client.In and the
            // post body is null.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/DeleteUserId?userId="+Client.In("userId",userId)+"&bPending="+bPending.ToString(), null));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteUserIdAsync(string userId, bool bPending)
        {
            // Same DeleteUserId URL built the same way, returned undecoded.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/DeleteUserId?userId="+Client.In("userId",userId)+"&bPending="+bPending.ToString(), null);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage DeleteUserId(string userId, bool bPending)
        {
            // Synchronous form of DeleteUserIdAsync, forwarding both arguments.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteUserIdAsync(userId, bPending));
        }

        public virtual async Task<HttpResponseMessage> CleanupObsoleteInvitationsAsync(string sUserEmail)
        {
            // Puts the e-mail address in the query string through Client.In and posts no body; the
            // reply is passed through DecodeResult as HttpResponseMessage.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/CleanupObsoleteInvitations?sUserEmail="+Client.In("sUserEmail",sUserEmail), null));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawCleanupObsoleteInvitationsAsync(string sUserEmail)
        {
            // Raw reply of CleanupObsoleteInvitations.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/CleanupObsoleteInvitations?sUserEmail="+Client.In("sUserEmail",sUserEmail), null);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage CleanupObsoleteInvitations(string sUserEmail)
        {
            // Synchronous form of CleanupObsoleteInvitationsAsync.
            return Microsoft.Threading.AsyncPump.Run(() => CleanupObsoleteInvitationsAsync(sUserEmail));
        }

        /// <summary>
        /// Posts the RegisterSTSModel, the same type CheckPassword, FindRegisteredUser and
        /// ValidatePasswordRequirements take, as content to Register.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RegisterAsync(Service.Models.RegisterSTSModel model)
        {
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/Register", model));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawRegisterAsync(Service.Models.RegisterSTSModel model)
        {
            // Raw reply of the Register post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/Register", model);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage Register(Service.Models.RegisterSTSModel model)
        {
            // Synchronous form of RegisterAsync.
            return Microsoft.Threading.AsyncPump.Run(() => RegisterAsync(model));
        }

        public virtual async Task<HttpResponseMessage> ValidatePasswordRequirementsAsync(Service.Models.RegisterSTSModel model)
        {
            // Posts the registration model to ValidatePasswordRequirements; the client sends it
            // unchanged.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ValidatePasswordRequirements", model));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawValidatePasswordRequirementsAsync(Service.Models.RegisterSTSModel model)
        {
            // Raw reply of ValidatePasswordRequirements.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ValidatePasswordRequirements", model);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage ValidatePasswordRequirements(Service.Models.RegisterSTSModel model)
        {
            // Synchronous form of ValidatePasswordRequirementsAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ValidatePasswordRequirementsAsync(model));
        }

        public virtual async Task<HttpResponseMessage> ChangePasswordAsync(Service.Models.ChangePasswordViewModel userModel)
        {
            // Posts the ChangePasswordViewModel as content to ChangePassword and passes the reply
            // through DecodeResult as HttpResponseMessage.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ChangePassword", userModel));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawChangePasswordAsync(Service.Models.ChangePasswordViewModel userModel)
        {
            // Raw reply of the ChangePassword post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ChangePassword", userModel);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage ChangePassword(Service.Models.ChangePasswordViewModel userModel)
        {
            // Synchronous form of ChangePasswordAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ChangePasswordAsync(userModel));
        }

        public virtual async Task<string> OutstandingResetPasswordRequestAsync(string sUserName)
        {
            // Asks DecodeResult for a plain string, so the reply is returned as text rather than a
            // model; the name travels in the query string through Client.In.
            string __response = await DecodeResult<string>(Client.PostAsync("api/Account/OutstandingResetPasswordRequest?sUserName="+Client.In("sUserName",sUserName), null));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawOutstandingResetPasswordRequestAsync(string sUserName)
        {
            // Raw reply of OutstandingResetPasswordRequest with the same URL.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/OutstandingResetPasswordRequest?sUserName="+Client.In("sUserName",sUserName), null);
            return __response;
        }

        public virtual string OutstandingResetPasswordRequest(string sUserName)
        {
            // Synchronous form of OutstandingResetPasswordRequestAsync, returning its string.
            return Microsoft.Threading.AsyncPump.Run(() => OutstandingResetPasswordRequestAsync(sUserName));
        }

        public virtual async Task<Service.Models.ForgetPasswordRequestSTSModel> ResetPasswordRequestAsync(Service.Models.ForgetPasswordRequestSTSModel model)
        {
            // ForgetPasswordRequestSTSModel is both the posted content and the decoded result
            // type, so the caller receives a model of the kind it sent.
            Service.Models.ForgetPasswordRequestSTSModel __response = await DecodeResult<Service.Models.ForgetPasswordRequestSTSModel>(Client.PostAsync("api/Account/ResetPasswordRequest", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ResetPasswordRequestAs<TT>(Service.Models.ForgetPasswordRequestSTSModel model)
            where TT : Service.Models.ForgetPasswordRequestSTSModel
        {
            // Blocks on ResetPasswordRequestAsyncAs<TT>; TT is constrained to the same model type
            // that is posted.
            return Microsoft.Threading.AsyncPump.Run(() => ResetPasswordRequestAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ResetPasswordRequestAsyncAs<TT>(Service.Models.ForgetPasswordRequestSTSModel model)
            where TT : Service.Models.ForgetPasswordRequestSTSModel
        {
            // ResetPasswordRequest post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/ResetPasswordRequest", model));
            return __response;
        }

        public virtual Service.Models.ForgetPasswordRequestSTSModel ResetPasswordRequest(Service.Models.ForgetPasswordRequestSTSModel model)
        {
            // Synchronous form of ResetPasswordRequestAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ResetPasswordRequestAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawResetPasswordRequestAsync(Service.Models.ForgetPasswordRequestSTSModel model)
        {
            // Raw reply of the ResetPasswordRequest post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ResetPasswordRequest", model);
            return __response;
        }

        public virtual async Task<HttpResponseMessage> ResetPasswordAsync(Service.Models.ForgetPasswordModel model)
        {
            // Posts the ForgetPasswordModel to ResetPassword, a different route and model from the
            // ResetPasswordRequest calls above.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ResetPassword", model));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawResetPasswordAsync(Service.Models.ForgetPasswordModel model)
        {
            // Raw reply of the ResetPassword post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ResetPassword", model);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage ResetPassword(Service.Models.ForgetPasswordModel model)
        {
            // Synchronous form of ResetPasswordAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ResetPasswordAsync(model));
        }

        public virtual async Task<HttpResponseMessage> ActivateUserinSTSAsync(string userName)
        {
            // userName is handed to PostAsync as the content argument rather than placed in the
            // URL through Client.In, unlike the name lookups; how a bare string becomes request
            // content is left to Client.PostAsync.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ActivateUserinSTS", userName));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawActivateUserinSTSAsync(string userName)
        {
            // Raw reply of ActivateUserinSTS, built the same way.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ActivateUserinSTS", userName);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage ActivateUserinSTS(string userName)
        {
            // Synchronous form of ActivateUserinSTSAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ActivateUserinSTSAsync(userName));
        }

        public virtual async Task<HttpResponseMessage> DeactivateUserinSTSAsync(string userName)
        {
            // Mirrors activation, posting the user name as content to DeactivateUserinSTS.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/DeactivateUserinSTS", userName));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawDeactivateUserinSTSAsync(string userName)
        {
            // Raw reply of DeactivateUserinSTS.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/DeactivateUserinSTS", userName);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage DeactivateUserinSTS(string userName)
        {
            // Synchronous form of DeactivateUserinSTSAsync.
            return Microsoft.Threading.AsyncPump.Run(() => DeactivateUserinSTSAsync(userName));
        }

        public virtual async Task<List<PasswordHashTable>> GetHashPasswordsAsync(List<string> userIdsList)
        {
            // Posts the whole list of user ids as one request's content and decodes one
            // List<PasswordHashTable> for the batch.
            List<PasswordHashTable> __response = await DecodeResult<List<PasswordHashTable>>(Client.PostAsync("api/Account/GetHashPasswords", userIdsList));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual List<TT> GetHashPasswordsAs<TT>(List<string> userIdsList)
            where TT : PasswordHashTable
        {
            // Returns List<TT>, which cannot be cast from List<PasswordHashTable> because generic
            // lists are invariant, so it waits on GetHashPasswordsAsyncAs<TT>, which decodes
            // straight into that list type.
            return Microsoft.Threading.AsyncPump.Run(() => GetHashPasswordsAsyncAs<TT>(userIdsList));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<List<TT>> GetHashPasswordsAsyncAs<TT>(List<string> userIdsList)
            where TT : PasswordHashTable
        {
            // DecodeResult is asked for List<TT> directly, giving the caller a list of its own
            // subclass.
            List<TT> __response = await DecodeResult<List<TT>>(Client.PostAsync("api/Account/GetHashPasswords", userIdsList));
            return __response;
        }

        public virtual List<Common.Class.PasswordHashTable> GetHashPasswords(List<string> userIdsList)
        {
            // Synchronous form of GetHashPasswordsAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetHashPasswordsAsync(userIdsList));
        }

        public virtual async Task<HttpResponseMessage> RawGetHashPasswordsAsync(List<string> userIdsList)
        {
            // Raw reply of GetHashPasswords, for callers that read the body themselves.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/GetHashPasswords", userIdsList);
            return __response;
        }

        public virtual async Task<HttpResponseMessage> ChangeUserStatusAsync(string userName, string status)
        {
            // Both values become path segments, not query parameters: the URL is
            // api/Account/ChangeUserStatus/ followed by Client.In of userName, a slash, and
            // Client.In of status; the post body is null.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/ChangeUserStatus/" + Client.In("userName",userName) + "/" + Client.In("status",status), null));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawChangeUserStatusAsync(string userName, string status)
        {
            // Raw reply for the same path-segment URL.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ChangeUserStatus/" + Client.In("userName",userName) + "/" + Client.In("status",status), null);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage ChangeUserStatus(string userName, string status)
        {
            // Synchronous form of ChangeUserStatusAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ChangeUserStatusAsync(userName, status));
        }

        public virtual async Task<string> GetExternalLoginAsync(string provider, string error)
        {
            // Uses GET rather than POST; the &error= part is always written, so a null or empty
            // error still adds that parameter with whatever Client.In returns for it, and the
            // reply is decoded as a string.
            string __response = await DecodeResult<string>(Client.GetAsync("api/Account/ExternalLogin?provider="+Client.In("provider",provider)+"&error="+Client.In("error",error)));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawGetExternalLoginAsync(string provider, string error)
        {
            // Raw reply of the ExternalLogin GET.
            HttpResponseMessage __response = await Client.GetAsync("api/Account/ExternalLogin?provider="+Client.In("provider",provider)+"&error="+Client.In("error",error));
            return __response;
        }

        public virtual string GetExternalLogin(string provider, string error)
        {
            // Synchronous form of GetExternalLoginAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetExternalLoginAsync(provider, error));
        }

        public virtual async Task<GrantLocalAccessResponseModel> RegisterExternalAsync(MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            // Takes a RegisterExternalBindingModel from the MobileAsset proxy models rather than
            // the service models the other calls use, and decodes into
            // GrantLocalAccessResponseModel.
            GrantLocalAccessResponseModel __response = await DecodeResult<GrantLocalAccessResponseModel>(Client.PostAsync("api/Account/RegisterExternal", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT RegisterExternalAs<TT>(MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
            where TT : GrantLocalAccessResponseModel
        {
            // Blocks on RegisterExternalAsyncAs<TT> through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => RegisterExternalAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> RegisterExternalAsyncAs<TT>(MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
            where TT : GrantLocalAccessResponseModel
        {
            // RegisterExternal post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/RegisterExternal", model));
            return __response;
        }

        public virtual Service.Models.GrantLocalAccessResponseModel RegisterExternal(MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            // Synchronous form of RegisterExternalAsync.
            return Microsoft.Threading.AsyncPump.Run(() => RegisterExternalAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawRegisterExternalAsync(MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            // Raw reply of the RegisterExternal post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/RegisterExternal", model);
            return __response;
        }

        public virtual async Task<AuthenticationProperties> ObtainLocalAccessTokenAsync(string provider, string externalAccessToken)
        {
            // GET with provider and external token both in the query string through Client.In; the
            // reply is decoded into OWIN's AuthenticationProperties.
            AuthenticationProperties __response = await DecodeResult<AuthenticationProperties>(Client.GetAsync("api/Account/ObtainLocalAccessToken?provider="+Client.In("provider",provider)+"&externalAccessToken="+Client.In("externalAccessToken",externalAccessToken)));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ObtainLocalAccessTokenAs<TT>(string provider, string externalAccessToken)
            where TT : AuthenticationProperties
        {
            // Blocks on ObtainLocalAccessTokenAsyncAs<TT>; TT must derive from
            // AuthenticationProperties.
            return Microsoft.Threading.AsyncPump.Run(() => ObtainLocalAccessTokenAsyncAs<TT>(provider, externalAccessToken));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ObtainLocalAccessTokenAsyncAs<TT>(string provider, string externalAccessToken)
            where TT : AuthenticationProperties
        {
            // Same GET, decoded into the caller's TT.
            TT __response = await DecodeResult<TT>(Client.GetAsync("api/Account/ObtainLocalAccessToken?provider="+Client.In("provider",provider)+"&externalAccessToken="+Client.In("externalAccessToken",externalAccessToken)));
            return __response;
        }

        public virtual Microsoft.Owin.Security.AuthenticationProperties ObtainLocalAccessToken(string provider, string externalAccessToken)
        {
            // Synchronous form of ObtainLocalAccessTokenAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ObtainLocalAccessTokenAsync(provider, externalAccessToken));
        }

        public virtual async Task<HttpResponseMessage> RawObtainLocalAccessTokenAsync(string provider, string externalAccessToken)
        {
            // Raw reply of the ObtainLocalAccessToken GET.
            HttpResponseMessage __response = await Client.GetAsync("api/Account/ObtainLocalAccessToken?provider="+Client.In("provider",provider)+"&externalAccessToken="+Client.In("externalAccessToken",externalAccessToken));
            return __response;
        }

        public virtual async Task<PublicTokenResponseModel> GetPublicTokenAsync(Service.Models.PublicTokenRequestModel model)
        {
            // The method is named GetPublicToken but the route is PublicToken, and it is a POST of
            // the request model, not a GET.
            PublicTokenResponseModel __response = await DecodeResult<PublicTokenResponseModel>(Client.PostAsync("api/Account/PublicToken", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT GetPublicTokenAs<TT>(Service.Models.PublicTokenRequestModel model)
            where TT : PublicTokenResponseModel
        {
            // Blocks on GetPublicTokenAsyncAs<TT>.
            return Microsoft.Threading.AsyncPump.Run(() => GetPublicTokenAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> GetPublicTokenAsyncAs<TT>(Service.Models.PublicTokenRequestModel model)
            where TT : PublicTokenResponseModel
        {
            // PublicToken post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/PublicToken", model));
            return __response;
        }

        public virtual Service.Models.PublicTokenResponseModel GetPublicToken(Service.Models.PublicTokenRequestModel model)
        {
            // Synchronous form of GetPublicTokenAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetPublicTokenAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawGetPublicTokenAsync(Service.Models.PublicTokenRequestModel model)
        {
            // Raw reply of the PublicToken post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/PublicToken", model);
            return __response;
        }

        public virtual async Task<ValidateTokenResponseModel> ValidateTokenAsync(Service.Models.ValidateTokenRequestModel model)
        {
            // Posts the token request model to ValidateToken and decodes into
            // ValidateTokenResponseModel.
            ValidateTokenResponseModel __response = await DecodeResult<ValidateTokenResponseModel>(Client.PostAsync("api/Account/ValidateToken", model));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ValidateTokenAs<TT>(Service.Models.ValidateTokenRequestModel model)
            where TT : ValidateTokenResponseModel
        {
            // Blocks on ValidateTokenAsyncAs<TT>.
            return Microsoft.Threading.AsyncPump.Run(() => ValidateTokenAsyncAs<TT>(model));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ValidateTokenAsyncAs<TT>(Service.Models.ValidateTokenRequestModel model)
            where TT : ValidateTokenResponseModel
        {
            // ValidateToken post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/ValidateToken", model));
            return __response;
        }

        public virtual Service.Models.ValidateTokenResponseModel ValidateToken(Service.Models.ValidateTokenRequestModel model)
        {
            // Synchronous form of ValidateTokenAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ValidateTokenAsync(model));
        }

        public virtual async Task<HttpResponseMessage> RawValidateTokenAsync(Service.Models.ValidateTokenRequestModel model)
        {
            // Raw reply of the ValidateToken post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/ValidateToken", model);
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawListAsync(GridRequestModel gridRequest)
        {
            // The route is lower-case listusers, unlike the other routes; the GridRequestModel is
            // sent whole as the post content.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/listusers", gridRequest);
            return __response;
        }

        public virtual async Task<Service.Models.STSUserList> ListAsync(GridRequestModel gridRequest)
        {
            // Decodes the listusers reply into STSUserList, the same result type as the name
            // lookups.
            Service.Models.STSUserList __response = await DecodeResult<Service.Models.STSUserList>(Client.PostAsync("api/Account/listusers", gridRequest));
            return __response;
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual TT ListAs<TT>(GridRequestModel gridRequest)
            where TT : Service.Models.STSUserList
        {
            // Blocks on ListAsyncAs<TT> through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => ListAsyncAs<TT>(gridRequest));
        }

        /// <summary>
        /// This is the library-friendly API which returns 'TT'.
        /// </summary>
        public virtual async Task<TT> ListAsyncAs<TT>(GridRequestModel gridRequest)
            where TT : Service.Models.STSUserList
        {
            // listusers post decoded into TT.
            TT __response = await DecodeResult<TT>(Client.PostAsync("api/Account/listusers", gridRequest));
            return __response;
        }

        public virtual Service.Models.STSUserList List(GridRequestModel gridRequest)
        {
            // Synchronous form of ListAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ListAsync(gridRequest));
        }

        public virtual async Task<HttpResponseMessage> UpdateUserAsync(Service.Models.STSUser stsUser)
        {
            // Posts the STSUser to the lower-case updateuser route; the FindandUpdate calls send
            // the same type to their own routes.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/updateuser", stsUser));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawUpdateUserAsync(Service.Models.STSUser stsUser)
        {
            // Raw reply of the updateuser post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/updateuser", stsUser);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage UpdateUser(Service.Models.STSUser stsUser)
        {
            // Synchronous form of UpdateUserAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateUserAsync(stsUser));
        }

        public virtual async Task<HttpResponseMessage> CleanUpExpiredUserInvitationsAsync()
        {
            // Takes no arguments and posts a null body; the route ends in the singular
            // CleanUpExpiredUserInvitation, so searching routes for the method's plural name will
            // not find it.
            HttpResponseMessage __response = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/Account/CleanUpExpiredUserInvitation", null));
            return __response;
        }

        public virtual async Task<HttpResponseMessage> RawCleanUpExpiredUserInvitationsAsync()
        {
            // Raw reply of the expired-invitation cleanup post.
            HttpResponseMessage __response = await Client.PostAsync("api/Account/CleanUpExpiredUserInvitation", null);
            return __response;
        }

        public virtual System.Net.Http.HttpResponseMessage CleanUpExpiredUserInvitations()
        {
            // Synchronous form of CleanUpExpiredUserInvitationsAsync, waiting on it through
            // AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => CleanUpExpiredUserInvitationsAsync());
        }

        #endregion
    }
}
