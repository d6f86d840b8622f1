namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Answer of the sign-in service to a user invitation (006 AccountClient.InviteUser,
    /// ReInviteUser, FindRegisteredUser; carried by 015 TimeEmployeeExportModel).
    /// </summary>
    public class InviteUserResponse
    {
    }
}
