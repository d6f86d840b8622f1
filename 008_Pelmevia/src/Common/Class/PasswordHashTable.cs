namespace Pelmevia.Common.Class
{
    /// <summary>
    /// One user's password hash, as the authentication server lists them.
    /// </summary>
    public class PasswordHashTable
    {
        public string UserId { get; set; }
        public string PasswordHash { get; set; }
    }
}
