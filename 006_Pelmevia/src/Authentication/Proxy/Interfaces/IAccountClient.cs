/*
 * Declares the account operations a proxy client offers, from inviting, finding and updating users
 * through password, external-login and token flows to listing and cleanup. Most operations come in
 * groups of four: a generic async form, a generic blocking form, and the same pair fixed to the
 * base result type. The rest return HttpResponseMessage or a string directly, which leaves status
 * checks to the caller. The interface extends the IClientBase declared in this same namespace,
 * which the compiler prefers over any imported one, so callers also get Log, Response,
 * ExtractMessages and Dispose.
 */
using Pelmevia.Common.Class;
using Pelmevia.Authentication.Service.Models;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using Microsoft.Owin.Security;
using RegisterExternalBindingModel = Pelmevia.MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel;

namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Pelmevia.Authentication.Proxy Reference Interface for AccountController
    /// </summary>
    public interface IAccountClient : IClientBase
    {
        #region InviteUser
        /// <summary>
        /// The constraint lets a caller name a subclass of InviteUserResponse as T and get that
        /// type back. The two non-generic forms below return the base type for the same model.
        /// </summary>
        Task<T> InviteUserAsyncAs<T>(InviteUserSTSModel model) where T : InviteUserResponse;
        T InviteUserAs<T>(InviteUserSTSModel model) where T : InviteUserResponse;
        Task<InviteUserResponse> InviteUserAsync(InviteUserSTSModel model);
        InviteUserResponse InviteUser(InviteUserSTSModel model);
        #endregion InviteUser

        /// <summary>
        /// This pair has no typed result, unlike the grouped operations. Callers get the raw
        /// HttpResponseMessage and must read its status and body themselves.
        /// </summary>
        Task<HttpResponseMessage> ValidateExternalLoginAsync(ExternalQueryTokenModel queryString);
        HttpResponseMessage ValidateExternalLogin(ExternalQueryTokenModel queryString);

        #region FindRegisteredUser
        /// <summary>
        /// Takes a RegisterSTSModel but returns the same InviteUserResponse family as the invite
        /// methods, so code that handles invite results can handle this one too.
        /// </summary>
        Task<T> FindRegisteredUserAsyncAs<T>(RegisterSTSModel model) where T : InviteUserResponse;
        T FindRegisteredUserAs<T>(RegisterSTSModel model) where T : InviteUserResponse;
        Task<InviteUserResponse> FindRegisteredUserAsync(RegisterSTSModel model);
        InviteUserResponse FindRegisteredUser(RegisterSTSModel model);
        #endregion FindRegisteredUser

        #region FindandUpdateEmailByUserId
        /// <summary>
        /// The three FindandUpdate groups share one shape: each takes a whole STSUser and returns
        /// an UpdateUserResponse or a subclass of it. The signature alone does not say which fields
        /// of the STSUser are read.
        /// </summary>
        Task<T> FindandUpdateEmailByUserIdAsyncAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        T FindandUpdateEmailByUserIdAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        Task<UpdateUserResponse> FindandUpdateEmailByUserIdAsync(STSUser stsUser);
        UpdateUserResponse FindandUpdateEmailByUserId(STSUser stsUser);
        #endregion FindandUpdateEmailByUserId

        #region FindandUpdateUserNameByUserId
        Task<T> FindandUpdateUserNameByUserIdAsyncAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        T FindandUpdateUserNameByUserIdAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        Task<UpdateUserResponse> FindandUpdateUserNameByUserIdAsync(STSUser stsUser);
        UpdateUserResponse FindandUpdateUserNameByUserId(STSUser stsUser);
        #endregion FindandUpdateUserNameByUserId

        #region FindandUpdateDodIdHashByUserId
        Task<T> FindandUpdateDodIdHashByUserIdAsyncAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        T FindandUpdateDodIdHashByUserIdAs<T>(STSUser stsUser) where T : UpdateUserResponse;
        Task<UpdateUserResponse> FindandUpdateDodIdHashByUserIdAsync(STSUser stsUser);
        UpdateUserResponse FindandUpdateDodIdHashByUserId(STSUser stsUser);
        #endregion FindandUpdateDodIdHashByUserId

        #region FindUserByName
        Task<T> FindUserByNameAsyncAs<T>(string sUserName) where T : STSUserList;
        T FindUserByNameAs<T>(string sUserName) where T : STSUserList;
        Task<STSUserList> FindUserByNameAsync(string sUserName);
        STSUserList FindUserByName(string sUserName);
        #endregion FindUserByName

        #region FindOtherUserByName
        /// <summary>
        /// Guid and System.Guid name the same type here because System is imported, so the four
        /// forms share one parameter list despite the mixed spelling.
        /// </summary>
        Task<T> FindOtherUserByNameAsyncAs<T>(System.Guid sUserId, string sUserName) where T : STSUserList;
        T FindOtherUserByNameAs<T>(Guid sUserId, string sUserName) where T : STSUserList;
        Task<STSUserList> FindOtherUserByNameAsync(System.Guid sUserId, string sUserName);
        STSUserList FindOtherUserByName(System.Guid sUserId, string sUserName);
        #endregion FindOtherUserByName

        #region InviteSupportUser

        /// <summary>
        /// Takes the same InviteUserSTSModel as InviteUser, but its result is constrained to
        /// InviteSupportUserResponse, a separate result type.
        /// </summary>
        Task<T> InviteSupportUserAsyncAs<T>(InviteUserSTSModel model) where T : InviteSupportUserResponse;
        T InviteSupportUserAs<T>(InviteUserSTSModel model) where T : InviteSupportUserResponse;
        Task<InviteSupportUserResponse> InviteSupportUserAsync(InviteUserSTSModel model);
        InviteSupportUserResponse InviteSupportUser(InviteUserSTSModel model);
        #endregion InviteSupportUser

        #region ValidateMobilePassword
        Task<T> ValidateMobilePasswordAsyncAs<T>(MobileLoginModel model) where T : MobileLoginResponse;
        T ValidateMobilePasswordAs<T>(MobileLoginModel model) where T : MobileLoginResponse;
        Task<MobileLoginResponse> ValidateMobilePasswordAsync(MobileLoginModel model);
        MobileLoginResponse ValidateMobilePassword(MobileLoginModel model);
        #endregion ValidateMobilePassword

        #region ReInviteUser
        /// <summary>
        /// Mirrors InviteUser exactly in parameter and result types, so one handler shape covers
        /// both.
        /// </summary>
        Task<T> ReInviteUserAsyncAs<T>(InviteUserSTSModel model) where T : InviteUserResponse;
        T ReInviteUserAs<T>(InviteUserSTSModel model) where T : InviteUserResponse;
        Task<InviteUserResponse> ReInviteUserAsync(InviteUserSTSModel model);
        InviteUserResponse ReInviteUser(InviteUserSTSModel model);
        #endregion ReInviteUser

        #region CheckPassword
        Task<HttpResponseMessage> CheckPasswordAsync(RegisterSTSModel model);
        HttpResponseMessage CheckPassword(RegisterSTSModel model);
        #endregion CheckPassword

        #region DelteUserId
        /// <summary>
        /// bPending is passed as a plain flag. userId is a string here, while FindOtherUserByName
        /// takes a Guid, so callers holding a Guid must convert it first.
        /// </summary>
        Task<HttpResponseMessage> DeleteUserIdAsync(string userId, bool bPending);
        HttpResponseMessage DeleteUserId(string userId, bool bPending);
        #endregion DelteUserId

        Task<HttpResponseMessage> CleanupObsoleteInvitationsAsync(string sUserEmail);
        HttpResponseMessage CleanupObsoleteInvitations(string sUserEmail);

        Task<HttpResponseMessage> RegisterAsync(RegisterSTSModel model);
        HttpResponseMessage Register(RegisterSTSModel model);

        Task<HttpResponseMessage> ValidatePasswordRequirementsAsync(RegisterSTSModel model);
        HttpResponseMessage ValidatePasswordRequirements(RegisterSTSModel model);

        Task<HttpResponseMessage> ChangePasswordAsync(ChangePasswordViewModel userModel);
        HttpResponseMessage ChangePassword(ChangePasswordViewModel userModel);

        /// <summary>
        /// Returns a bare string rather than a model, so any parsing of the answer falls to the
        /// caller.
        /// </summary>
        Task<string> OutstandingResetPasswordRequestAsync(string sUserName);
        string OutstandingResetPasswordRequest(string sUserName);

        #region ResetPasswordRequest
        /// <summary>
        /// Input and result share ForgetPasswordRequestSTSModel, so T can be any subclass of the
        /// request type itself.
        /// </summary>
        Task<T> ResetPasswordRequestAsyncAs<T>(ForgetPasswordRequestSTSModel model) where T : ForgetPasswordRequestSTSModel;
        T ResetPasswordRequestAs<T>(ForgetPasswordRequestSTSModel model) where T : ForgetPasswordRequestSTSModel;
        Task<ForgetPasswordRequestSTSModel> ResetPasswordRequestAsync(ForgetPasswordRequestSTSModel model);
        ForgetPasswordRequestSTSModel ResetPasswordRequest(ForgetPasswordRequestSTSModel model);
        #endregion ResetPasswordRequest

        Task<HttpResponseMessage> ResetPasswordAsync(ForgetPasswordModel model);
        HttpResponseMessage ResetPassword(ForgetPasswordModel model);

        Task<HttpResponseMessage> ActivateUserinSTSAsync(string userName);
        HttpResponseMessage ActivateUserinSTS(string userName);

        Task<HttpResponseMessage> DeactivateUserinSTSAsync(string userName);
        HttpResponseMessage DeactivateUserinSTS(string userName);

        #region GetHashPasswords
        /// <summary>
        /// Takes a list of user ids and returns a list. T lets the caller pick a subclass of
        /// PasswordHashTable for each element.
        /// </summary>
        Task<List<T>> GetHashPasswordsAsyncAs<T>(List<string> userIdsList) where T : PasswordHashTable;
        List<T> GetHashPasswordsAs<T>(List<string> userIdsList) where T : PasswordHashTable;
        Task<List<PasswordHashTable>> GetHashPasswordsAsync(List<string> userIdsList);
        List<PasswordHashTable> GetHashPasswords(List<string> userIdsList);
        #endregion GetHashPasswords

        Task<HttpResponseMessage> ChangeUserStatusAsync(string userName, string status);
        HttpResponseMessage ChangeUserStatus(string userName, string status);

        /// <summary>
        /// Like OutstandingResetPasswordRequest, this returns a string rather than a response
        /// model.
        /// </summary>
        Task<String> GetExternalLoginAsync(string provider, string error);
        String GetExternalLogin(string provider, string error);

        #region RegisterExternal
        /// <summary>
        /// RegisterExternalBindingModel is the alias set in the usings, so these four forms take
        /// the type from Pelmevia.MobileAsset.Web.Proxy.Models rather than a service model.
        /// </summary>
        Task<T> RegisterExternalAsyncAs<T>(RegisterExternalBindingModel model) where T : GrantLocalAccessResponseModel;
        T RegisterExternalAs<T>(RegisterExternalBindingModel model) where T : GrantLocalAccessResponseModel;
        Task<GrantLocalAccessResponseModel> RegisterExternalAsync(RegisterExternalBindingModel model);
        GrantLocalAccessResponseModel RegisterExternal(RegisterExternalBindingModel model);
        #endregion RegisterExternal


        #region ObtainLocalAccessToken
        /// <summary>
        /// The result is the OWIN AuthenticationProperties type, so callers depend on
        /// Microsoft.Owin.Security as well as on the project's own models.
        /// </summary>
        Task<T> ObtainLocalAccessTokenAsyncAs<T>(string provider, string externalAccessToken) where T : AuthenticationProperties;
        T ObtainLocalAccessTokenAs<T>(string provider, string externalAccessToken) where T : AuthenticationProperties;
        Task<AuthenticationProperties> ObtainLocalAccessTokenAsync(string provider, string externalAccessToken);
        AuthenticationProperties ObtainLocalAccessToken(string provider, string externalAccessToken);
        #endregion ObtainLocalAccessToken

        #region GetPublicToken
        Task<T> GetPublicTokenAsyncAs<T>(PublicTokenRequestModel model) where T : PublicTokenResponseModel;
        T GetPublicTokenAs<T>(PublicTokenRequestModel model) where T : PublicTokenResponseModel;
        Task<PublicTokenResponseModel> GetPublicTokenAsync(PublicTokenRequestModel model);
        PublicTokenResponseModel GetPublicToken(PublicTokenRequestModel model);
        #endregion GetPublicToken

        #region ValidateToken
        Task<T> ValidateTokenAsyncAs<T>(ValidateTokenRequestModel model) where T : ValidateTokenResponseModel;
        T ValidateTokenAs<T>(ValidateTokenRequestModel model) where T : ValidateTokenResponseModel;
        Task<ValidateTokenResponseModel> ValidateTokenAsync(ValidateTokenRequestModel model);
        ValidateTokenResponseModel ValidateToken(ValidateTokenRequestModel model);
        #endregion ValidateToken
        #region List
        /// <summary>
        /// GridRequestModel is the only input. The result is in the same STSUserList family as the
        /// find-by-name lookups.
        /// </summary>
        Task<T> ListAsyncAs<T>(GridRequestModel gridRequest) where T : STSUserList;
        T ListAs<T>(GridRequestModel gridRequest) where T : STSUserList;
        Task<STSUserList> ListAsync(GridRequestModel gridRequest);
        STSUserList List(GridRequestModel gridRequest);
        #endregion List
        #region Update
        /// <summary>
        /// Takes an STSUser like the FindandUpdate groups, but returns only the raw
        /// HttpResponseMessage, with no UpdateUserResponse.
        /// </summary>
        Task<HttpResponseMessage> UpdateUserAsync(STSUser stsUser);
        HttpResponseMessage UpdateUser(STSUser stsUser);
        #endregion Update

        /// <summary>
        /// Takes no arguments, unlike CleanupObsoleteInvitations, which is scoped by one user
        /// email.
        /// </summary>
        Task<HttpResponseMessage> CleanUpExpiredUserInvitationsAsync();
        HttpResponseMessage CleanUpExpiredUserInvitations();
    }
}
