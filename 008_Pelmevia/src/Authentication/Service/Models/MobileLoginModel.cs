namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Login data sent from a mobile application.
    /// </summary>
    public class MobileLoginModel
    {
        /// <summary>
        /// Tenant the mobile login is made against.
        /// </summary>
        public string TenantId { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string AppName { get; set; }

        /// <summary>
        /// Extra user identifier sent with the login.
        /// </summary>
        public string UserDodId { get; set; }
    }
}
