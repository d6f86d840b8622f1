namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// For Expired tokens... this is the best source of usernames and expired dates.
    /// </summary>
    public class PublicTokenResponseModel : PublicTokenRequestModel
    {
        /// <summary>
        /// Public token issued for the request values.
        /// </summary>
        public string PublicToken { get; set; }
    }
}
