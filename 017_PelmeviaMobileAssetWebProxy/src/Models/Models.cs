/*
 * Declares plain data classes for account handling: view models that describe external login
 * providers, linked logins and user info, and binding models that carry tokens, passwords and
 * login keys. They hold no logic, and every property is a virtual auto-property, so a subclass can
 * override any of them. ManageInfoViewModel brings the other view models together through its two
 * IEnumerable properties. Two of the body types declare no members at all.
 */
using Microsoft.AspNet.Identity.EntityFramework;
using System.Collections.Generic;
using System.Web;
using Microsoft.AspNet.Identity;
using System.Security.Claims;
using System.Collections;
using Pelmevia.MobileAsset.Web.Proxy.Models;
using Kendo.Mvc.UI;

#region custom

namespace Pelmevia.MobileAsset.Web.Proxy.Models
{
    // Models returned by AccountController actions.

    public class ExternalLoginViewModel
    {
        public virtual string Name { get; set; }
        public virtual string Url { get; set; }
        public virtual string State { get; set; }
    }

    public class ManageInfoViewModel
    {
        public virtual string LocalLoginProvider { get; set; }
        public virtual string Email { get; set; }
        /// <summary>
        /// Nothing sets this, so it stays null until a caller assigns it.
        /// </summary>
        public virtual IEnumerable<UserLoginInfoViewModel> Logins { get; set; }
        public virtual IEnumerable<ExternalLoginViewModel> ExternalLoginProviders { get; set; }
    }

    public class UserInfoViewModel
    {
        public virtual string Email { get; set; }
        /// <summary>
        /// Defaults to false when no value is assigned.
        /// </summary>
        public virtual bool HasRegistered { get; set; }
        public virtual string LoginProvider { get; set; }
    }

    public class UserLoginInfoViewModel
    {
        public virtual string LoginProvider { get; set; }
        /// <summary>
        /// Together with LoginProvider, this identifies one linked login; RemoveLoginBindingModel
        /// carries the same pair.
        /// </summary>
        public virtual string ProviderKey { get; set; }
    }
}
#endregion

#region BindingModels
namespace Pelmevia.MobileAsset.Web.Proxy.Models
{
    // Models used as parameters to AccountController actions.

    public class AddExternalLoginBindingModel
    {
        public virtual string ExternalAccessToken { get; set; }
    }

    public class RegisterExternalBindingModel
    {
        public virtual string Email { get; set; }
    }

    public class RemoveLoginBindingModel
    {
        public virtual string LoginProvider { get; set; }
        public virtual string ProviderKey { get; set; }
    }

    public class SetPasswordBindingModel
    {
        /// <summary>
        /// Nothing here checks that the two passwords match; the class only carries them.
        /// </summary>
        public virtual string NewPassword { get; set; }
        public virtual string ConfirmPassword { get; set; }
    }

    /// <summary>
    /// Body of api/Account/ChangePassword (AccountClient.ChangePassword); the client reads none of
    /// its members.
    /// </summary>
    public class ChangePasswordBindingModel
    {
    }

    /// <summary>
    /// Body of api/Account/Register (AccountClient.Register); the client reads none of its members.
    /// </summary>
    public class RegisterBindingModel
    {
    }

}
#endregion
