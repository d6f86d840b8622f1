/*
 * Extends UserListModel with the user's role, an optional manager with name and number, and an
 * optional department id.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    public class UserListExModel : UserListModel
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public int? UserManagerId { get; set; }
        public string UserManagerFirstName { get; set; }
        public string UserManagerLastName { get; set; }
        public string ManagerNumber { get; set; }
        public int? DepartmentId { get; set; }
    }
}
