namespace Pelmevia.Authentication.Service.Models
{
    // Bodies and answers of the sign-in service's account routes, as 006 AccountClient sends and
    // decodes them. The client reads none of their members, so none are written here.

    /// <summary>Body of api/Account/InviteUser, ReInviteUser and InviteSupportUser.</summary>
    public class InviteUserSTSModel
    {
    }

    /// <summary>Answer of api/Account/InviteSupportUser.</summary>
    public class InviteSupportUserResponse
    {
    }

    /// <summary>Body of api/Account/Register, FindRegisteredUser, CheckPassword and ValidatePasswordRequirements.</summary>
    public class RegisterSTSModel
    {
    }

    /// <summary>Answer of api/Account/ValidateMobilePassword.</summary>
    public class MobileLoginResponse
    {
    }

    /// <summary>Body of api/Account/ValidateExternalLogin.</summary>
    public class ExternalQueryTokenModel
    {
    }

    /// <summary>Body of api/Account/ChangePassword.</summary>
    public class ChangePasswordViewModel
    {
    }
}
