/*
 * Declares the account client. Its operations fetch user and manage info, log out, change or set a
 * password, add, remove and look up external logins, and register local or external users. Each
 * has an async and a blocking form. Only the queries also have generic "As" forms, and in each of
 * those TT is bounded by the type the non-generic form returns.
 */
using Pelmevia.Authentication.Proxy.Interfaces;
using Pelmevia.MobileAsset.Web.Proxy.Models;
using Microsoft.Owin.Security;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Account client. Unlike the absence clients, results here are not wrapped in PelmeviaResult:
    /// the view model calls return the model directly and the command calls return the raw
    /// HttpResponseMessage, so callers must check status codes themselves.
    /// </summary>
    public interface IAccountClient : IClientBase, IDisposable
    {
        Task<TT> GetUserInfoAsyncAs<TT>() where TT : UserInfoViewModel;
        TT GetUserInfoAs<TT>() where TT : UserInfoViewModel;

        Task<UserInfoViewModel> GetUserInfoAsync();
        UserInfoViewModel GetUserInfo();

        /// <summary>
        /// Logout takes no arguments, unlike the other commands, which each take their own binding
        /// model.
        /// </summary>
        Task<HttpResponseMessage> LogoutAsync();
        HttpResponseMessage Logout();

        /// <summary>
        /// The same returnUrl and generateState pair is also passed to GetExternalLogins.
        /// </summary>
        Task<TT> GetManageInfoAsyncAs<TT>(string returnUrl, bool generateState) where TT : ManageInfoViewModel;
        TT GetManageInfoAs<TT>(string returnUrl, bool generateState) where TT : ManageInfoViewModel;

        Task<ManageInfoViewModel> GetManageInfoAsync(string returnUrl, bool generateState);
        ManageInfoViewModel GetManageInfo(string returnUrl, bool generateState);

        Task<HttpResponseMessage> ChangePasswordAsync(ChangePasswordBindingModel model);
        HttpResponseMessage ChangePassword(ChangePasswordBindingModel model);

        Task<HttpResponseMessage> SetPasswordAsync(SetPasswordBindingModel model);
        HttpResponseMessage SetPassword(SetPasswordBindingModel model);

        Task<HttpResponseMessage> AddExternalLoginAsync(AddExternalLoginBindingModel model);
        HttpResponseMessage AddExternalLogin(AddExternalLoginBindingModel model);

        Task<HttpResponseMessage> RemoveLoginAsync(RemoveLoginBindingModel model);
        HttpResponseMessage RemoveLogin(RemoveLoginBindingModel model);

        /// <summary>
        /// TT here is bounded by the OWIN AuthenticationProperties type, not by a proxy view model
        /// as in the other queries.
        /// </summary>
        Task<TT> GetExternalLoginAsyncAs<TT>(string provider, string error) where TT : AuthenticationProperties;
        TT GetExternalLoginAs<TT>(string provider, string error) where TT : AuthenticationProperties;

        Task<AuthenticationProperties> GetExternalLoginAsync(string provider, string error);
        AuthenticationProperties GetExternalLogin(string provider, string error);

        /// <summary>
        /// Returns a list of external login entries rather than a single model.
        /// </summary>
        Task<List<TT>> GetExternalLoginsAsyncAs<TT>(string returnUrl, bool generateState) where TT : ExternalLoginViewModel;
        List<TT> GetExternalLoginsAs<TT>(string returnUrl, bool generateState) where TT : ExternalLoginViewModel;

        Task<List<ExternalLoginViewModel>> GetExternalLoginsAsync(string returnUrl, bool generateState);
        List<ExternalLoginViewModel> GetExternalLogins(string returnUrl, bool generateState);

        /// <summary>
        /// Local and external registration are separate calls, each with its own binding model
        /// type.
        /// </summary>
        Task<HttpResponseMessage> RegisterAsync(RegisterBindingModel model);
        HttpResponseMessage Register(RegisterBindingModel model);

        Task<HttpResponseMessage> RegisterExternalAsync(RegisterExternalBindingModel model);
        HttpResponseMessage RegisterExternal(RegisterExternalBindingModel model);
    }
}
