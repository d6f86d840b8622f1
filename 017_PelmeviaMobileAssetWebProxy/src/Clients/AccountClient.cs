using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.Web.Proxy.Models;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Threading;
    using Microsoft.Owin.Security;
    using Pelmevia.Common.Interface;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Class;
    
    /// <summary>
    /// Each account endpoint comes in several forms. The typed async call decodes the body, the
    /// As&lt;TT&gt; form decodes into a subtype of the view model, the Raw form returns the bare
    /// response, and the blocking form runs the async one through AsyncPump. All forms of one
    /// endpoint must use the same route and query.
    /// </summary>
    public class AccountClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IAccountClient, IClientBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AccountClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }
        
        /// <summary>
        /// Constructor for logging and alternate timezone
        /// </summary>
        public AccountClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        /// <summary>
        /// Get user info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<TT> GetUserInfoAsyncAs<TT>()
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.UserInfoViewModel
        {
            // The method-name literal is passed to DecodeResult exactly as written, and renaming
            // the method will not update it.
            var __result = await DecodeResult<TT>(Client.GetAsync(
                "api/Account/UserInfo"),
                "GetUserInfoAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16650);
            return __result;
        }
        /// <summary>
        /// Synchronously get user info.
        /// </summary>
        public virtual TT GetUserInfoAs<TT>()
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.UserInfoViewModel
        {
            // AsyncPump.Run blocks the calling thread until the task finishes and runs its
            // continuations on that thread. A blocking call made from a thread with a
            // synchronization context therefore does not wait on a context it is itself holding.
            return Microsoft.Threading.AsyncPump.Run(() => GetUserInfoAsyncAs<TT>());
        }
        /// <summary>
        /// Get user info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.MobileAsset.Web.Proxy.Models.UserInfoViewModel> GetUserInfoAsync()
        {
            var __result = await DecodeResult<Pelmevia.MobileAsset.Web.Proxy.Models.UserInfoViewModel>(Client.GetAsync(
                "api/Account/UserInfo"),
                "GetUserInfoAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16668);
            return __result;
        }
        /// <summary>
        /// Get user info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetUserInfoAsync()
        {
            // Skips DecodeResult, so the caller gets the response whatever its status code. The
            // caller owns the response and should dispose it, since nothing here does.
            return await Client.GetAsync(
                "api/Account/UserInfo");
        }
        /// <summary>
        /// Synchronously get user info.
        /// </summary>
        public virtual Pelmevia.MobileAsset.Web.Proxy.Models.UserInfoViewModel GetUserInfo()
        {
            // Calls the virtual GetUserInfoAsync, so a subclass that overrides the async form also
            // changes this blocking form.
            return AsyncPump.Run(() => GetUserInfoAsync());
        }
        /// <summary>
        /// Logout.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> LogoutAsync()
        {
            // Logout posts a null body, so the route alone carries the request.
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/Logout", 
            null),
                "LogoutAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16698);
            return __result;
        }
        /// <summary>
        /// Logout.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawLogoutAsync()
        {
            return await Client.PostAsync(
                "api/Account/Logout", 
            null);
        }
        /// <summary>
        /// Synchronously logout.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Logout()
        {
            return AsyncPump.Run(() => LogoutAsync());
        }
        /// <summary>
        /// Get the manage info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<TT> GetManageInfoAsyncAs<TT>(string returnUrl, bool generateState)
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.ManageInfoViewModel
        {
            // generateState is appended through bool.ToString, so true is sent as
            // "generateState=True". Only returnUrl goes through Client.In.
            var __result = await DecodeResult<TT>(Client.GetAsync(
                "api/Account/ManageInfo?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState),
                "GetManageInfoAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16729);
            return __result;
        }
        /// <summary>
        /// Synchronously get the manage info.
        /// </summary>
        public virtual TT GetManageInfoAs<TT>(string returnUrl, bool generateState)
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.ManageInfoViewModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManageInfoAsyncAs<TT>(returnUrl, generateState));
        }
        /// <summary>
        /// Get the manage info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.MobileAsset.Web.Proxy.Models.ManageInfoViewModel> GetManageInfoAsync(string returnUrl, bool generateState)
        {
            var __result = await DecodeResult<Pelmevia.MobileAsset.Web.Proxy.Models.ManageInfoViewModel>(Client.GetAsync(
                "api/Account/ManageInfo?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState),
                "GetManageInfoAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16751);
            return __result;
        }
        /// <summary>
        /// Get the manage info.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetManageInfoAsync(string returnUrl, bool generateState)
        {
            // This builds the same query as the two typed forms. A change to the route or
            // parameters must be made in all three.
            return await Client.GetAsync(
                "api/Account/ManageInfo?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState);
        }
        /// <summary>
        /// Synchronously get the manage info.
        /// </summary>
        public virtual Pelmevia.MobileAsset.Web.Proxy.Models.ManageInfoViewModel GetManageInfo(string returnUrl, bool generateState)
        {
            return AsyncPump.Run(() => GetManageInfoAsync(returnUrl, generateState));
        }
        /// <summary>
        /// Change user's password if the old one is known.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> ChangePasswordAsync(Pelmevia.MobileAsset.Web.Proxy.Models.ChangePasswordBindingModel model)
        {
            // The call yields no model, only the HttpResponseMessage that DecodeVoid hands back.
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/ChangePassword", 
            model),
                "ChangePasswordAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16785);
            return __result;
        }
        /// <summary>
        /// Change user's password if the old one is known.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawChangePasswordAsync(Pelmevia.MobileAsset.Web.Proxy.Models.ChangePasswordBindingModel model)
        {
            // Posts the model without DecodeVoid, so the caller must check the status and dispose
            // the response.
            return await Client.PostAsync(
                "api/Account/ChangePassword", 
            model);
        }
        /// <summary>
        /// Synchronously change user's password if the old one is known.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage ChangePassword(Pelmevia.MobileAsset.Web.Proxy.Models.ChangePasswordBindingModel model)
        {
            return AsyncPump.Run(() => ChangePasswordAsync(model));
        }
        /// <summary>
        /// Set the password of a user with no local account, so they don't need the old one.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> SetPasswordAsync(Pelmevia.MobileAsset.Web.Proxy.Models.SetPasswordBindingModel model)
        {
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/SetPassword", 
            model),
                "SetPasswordAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16815);
            return __result;
        }
        /// <summary>
        /// Set the password of a user with no local account, so they don't need the old one.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSetPasswordAsync(Pelmevia.MobileAsset.Web.Proxy.Models.SetPasswordBindingModel model)
        {
            return await Client.PostAsync(
                "api/Account/SetPassword", 
            model);
        }
        /// <summary>
        /// Synchronously set the password of a user with no local account, so they don't need the old one.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage SetPassword(Pelmevia.MobileAsset.Web.Proxy.Models.SetPasswordBindingModel model)
        {
            return AsyncPump.Run(() => SetPasswordAsync(model));
        }
        /// <summary>
        /// Add an external login to a user's account.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> AddExternalLoginAsync(Pelmevia.MobileAsset.Web.Proxy.Models.AddExternalLoginBindingModel model)
        {
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/AddExternalLogin", 
            model),
                "AddExternalLoginAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16845);
            return __result;
        }
        /// <summary>
        /// Add an external login to a user's account.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawAddExternalLoginAsync(Pelmevia.MobileAsset.Web.Proxy.Models.AddExternalLoginBindingModel model)
        {
            return await Client.PostAsync(
                "api/Account/AddExternalLogin", 
            model);
        }
        /// <summary>
        /// Synchronously add an external login to a user's account.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage AddExternalLogin(Pelmevia.MobileAsset.Web.Proxy.Models.AddExternalLoginBindingModel model)
        {
            return AsyncPump.Run(() => AddExternalLoginAsync(model));
        }
        /// <summary>
        /// Remove a login from a user's account.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RemoveLoginAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RemoveLoginBindingModel model)
        {
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/RemoveLogin", 
            model),
                "RemoveLoginAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16875);
            return __result;
        }
        /// <summary>
        /// Remove a login from a user's account.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRemoveLoginAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RemoveLoginBindingModel model)
        {
            return await Client.PostAsync(
                "api/Account/RemoveLogin", 
            model);
        }
        /// <summary>
        /// Synchronously remove a login from a user's account.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage RemoveLogin(Pelmevia.MobileAsset.Web.Proxy.Models.RemoveLoginBindingModel model)
        {
            return AsyncPump.Run(() => RemoveLoginAsync(model));
        }
        /// <summary>
        /// Redirect to the external login.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<TT> GetExternalLoginAsyncAs<TT>(string provider, string error)
            where TT:Microsoft.Owin.Security.AuthenticationProperties
        {
            // Both provider and error go through Client.In. The error key is always present in the
            // query, even when the caller has no error to pass.
            var __result = await DecodeResult<TT>(Client.GetAsync(
                "api/Account/ExternalLogin?" +
                "provider=" + Client.In("provider", provider) + "&" +
                "error=" + Client.In("error", error)),
                "GetExternalLoginAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16906);
            return __result;
        }
        /// <summary>
        /// Synchronously redirect to the external login.
        /// </summary>
        public virtual TT GetExternalLoginAs<TT>(string provider, string error)
            where TT:Microsoft.Owin.Security.AuthenticationProperties
        {
            // TT is kept through the pump, so callers get the subtype of AuthenticationProperties
            // back without a cast.
            return Microsoft.Threading.AsyncPump.Run(() => GetExternalLoginAsyncAs<TT>(provider, error));
        }
        /// <summary>
        /// Redirect to the external login.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Microsoft.Owin.Security.AuthenticationProperties> GetExternalLoginAsync(string provider, string error)
        {
            var __result = await DecodeResult<Microsoft.Owin.Security.AuthenticationProperties>(Client.GetAsync(
                "api/Account/ExternalLogin?" +
                "provider=" + Client.In("provider", provider) + "&" +
                "error=" + Client.In("error", error)),
                "GetExternalLoginAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16928);
            return __result;
        }
        /// <summary>
        /// Redirect to the external login.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetExternalLoginAsync(string provider, string error)
        {
            return await Client.GetAsync(
                "api/Account/ExternalLogin?" +
                "provider=" + Client.In("provider", provider) + "&" +
                "error=" + Client.In("error", error));
        }
        /// <summary>
        /// Synchronously redirect to the external login.
        /// </summary>
        public virtual Microsoft.Owin.Security.AuthenticationProperties GetExternalLogin(string provider, string error)
        {
            return AsyncPump.Run(() => GetExternalLoginAsync(provider, error));
        }
        /// <summary>
        /// Get a list of external logins associated with the user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.List<TT>> GetExternalLoginsAsyncAs<TT>(string returnUrl, bool generateState)
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.ExternalLoginViewModel
        {
            // The body is decoded as a list of TT. The caller chooses the element type, while the
            // container stays a List.
            var __result = await DecodeResult<System.Collections.Generic.List<TT>>(Client.GetAsync(
                "api/Account/ExternalLogins?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState),
                "GetExternalLoginsAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16963);
            return __result;
        }
        /// <summary>
        /// Synchronously get a list of external logins associated with the user.
        /// </summary>
        public virtual System.Collections.Generic.List<TT> GetExternalLoginsAs<TT>(string returnUrl, bool generateState)
            where TT:Pelmevia.MobileAsset.Web.Proxy.Models.ExternalLoginViewModel
        {
            // The lambda captures returnUrl and generateState, so the values sent are the ones
            // passed to this call.
            return Microsoft.Threading.AsyncPump.Run(() => GetExternalLoginsAsyncAs<TT>(returnUrl, generateState));
        }
        /// <summary>
        /// Get a list of external logins associated with the user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.List<Pelmevia.MobileAsset.Web.Proxy.Models.ExternalLoginViewModel>> GetExternalLoginsAsync(string returnUrl, bool generateState)
        {
            var __result = await DecodeResult<System.Collections.Generic.List<Pelmevia.MobileAsset.Web.Proxy.Models.ExternalLoginViewModel>>(Client.GetAsync(
                "api/Account/ExternalLogins?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState),
                "GetExternalLoginsAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",16985);
            return __result;
        }
        /// <summary>
        /// Get a list of external logins associated with the user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetExternalLoginsAsync(string returnUrl, bool generateState)
        {
            return await Client.GetAsync(
                "api/Account/ExternalLogins?" +
                "returnUrl=" + Client.In("returnUrl", returnUrl) + "&" +
                "generateState=" + generateState);
        }
        /// <summary>
        /// Synchronously get a list of external logins associated with the user.
        /// </summary>
        public virtual System.Collections.Generic.List<Pelmevia.MobileAsset.Web.Proxy.Models.ExternalLoginViewModel> GetExternalLogins(string returnUrl, bool generateState)
        {
            return AsyncPump.Run(() => GetExternalLoginsAsync(returnUrl, generateState));
        }
        /// <summary>
        /// Register a new local user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RegisterAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterBindingModel model)
        {
            // Register and RegisterExternal post to different routes with different models. Keep
            // each model paired with its own route.
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/Register", 
            model),
                "RegisterAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",17019);
            return __result;
        }
        /// <summary>
        /// Register a new local user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRegisterAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterBindingModel model)
        {
            return await Client.PostAsync(
                "api/Account/Register", 
            model);
        }
        /// <summary>
        /// Synchronously register a new local user.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Register(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterBindingModel model)
        {
            return AsyncPump.Run(() => RegisterAsync(model));
        }
        /// <summary>
        /// Register an external user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RegisterExternalAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            // The method-name literal given to DecodeVoid must be updated by hand if this method
            // is renamed.
            var __result = await DecodeVoid(Client.PostAsync(
                "api/Account/RegisterExternal", 
            model),
                "RegisterExternalAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",17049);
            return __result;
        }
        /// <summary>
        /// Register an external user.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRegisterExternalAsync(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            return await Client.PostAsync(
                "api/Account/RegisterExternal", 
            model);
        }
        /// <summary>
        /// Synchronously register an external user.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage RegisterExternal(Pelmevia.MobileAsset.Web.Proxy.Models.RegisterExternalBindingModel model)
        {
            return AsyncPump.Run(() => RegisterExternalAsync(model));
        }
        
        /// <summary>
        /// Gets a response from the operation.
        /// </summary>
        HttpResponseMessage IClientBase.Response
        {
            get
            {
                // This is not a recursive call. An explicit interface member can't be reached by
                // name through this, so this.Response binds to the inherited member, and callers
                // holding an IClientBase see the same response the class holds.
                return this.Response;
            }
        }
        /// <summary>
        /// Gets the service client.
        /// This is normally required for reusing the API between different classes.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get
            {
                // Forwards to the inherited Client, so callers using IClientBase share this
                // instance's HTTP client rather than getting a new one.
                return this.Client;
            }
        }
        /// <summary>
        /// Gets the logger.
        /// This is normally required for reusing the API between different classes.
        /// </summary>
        IPelmeviaLogging IClientBase.Log
        {
            get
            {
                // Forwards to the inherited Log, which is the logger passed in or the default
                // trace logger from the one-argument constructor.
                return this.Log;
            }
        }
        
        /// <summary>
        /// Extract response status and messages from return package
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            // Forwards to the inherited ExtractMessages, so both kinds of caller get the same
            // message text.
            return this.ExtractMessages(Messages);
        }
    }
}
