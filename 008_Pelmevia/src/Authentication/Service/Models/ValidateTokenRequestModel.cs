/*
 * Builds token details from a key-value map of token properties: access token, user id, issue and
 * expiry times, license, client id and identity claims given by their URI keys. Each field keeps
 * its default when its key is missing, except the two time stamps, which are required.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// For Expired tokens... this is the best source of usernames and expired dates.
    /// </summary>
    public class ValidateTokenRequestModel
    {
        public ValidateTokenRequestModel()
        {
        }

        /// <param name="map">Token properties by key.</param>
        public ValidateTokenRequestModel(IDictionary<string, string> map)
        {
            // Token is read first and access_token second, so when both are present access_token
            // wins; UserId and user_id follow the same rule.
            if (map.TryGetValue("Token", out string s))
                this.AccessToken = s;
            if (map.TryGetValue("access_token", out s))
                this.AccessToken = s;
            // Guid.Parse throws FormatException on text that is not a Guid, which fails the whole
            // construction.
            if (map.TryGetValue("UserId", out s))
                this.UserId = Guid.Parse(s);
            if (map.TryGetValue("user_id", out s))
                this.UserId = Guid.Parse(s);
            // The indexer throws KeyNotFoundException when .issued or .expires is missing.
            // AdjustToUniversal converts a value that carries an offset, so 10:00+02:00 becomes
            // 08:00 UTC.
            this.IssuedUtc = DateTime.Parse(map[".issued"],
                                        CultureInfo.InvariantCulture,
                                    DateTimeStyles.AdjustToUniversal);
            this.ExpiresUtc = DateTime.Parse(map[".expires"],
                                        CultureInfo.InvariantCulture,
                                    DateTimeStyles.AdjustToUniversal);
            if (map.TryGetValue("License", out s))
                this.License = s;
            if (map.TryGetValue("client_id", out s))
                this.ClientId = s;
            if (map.TryGetValue("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", out s))
                this.Name = s;
            if (map.TryGetValue("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier", out s))
                this.NameIdentifier = s;
            if (map.TryGetValue("http://schemas.microsoft.com/accesscontrolservice/2010/07/claims/identityprovider", out s))
                this.IdentityProvider = s;
        }

        public string AccessToken { get; set; }

        public Guid UserId { get; set; }

        public DateTime IssuedUtc { get; set; }

        public DateTime ExpiresUtc { get; set; }

        public string License { get; set; }

        public string ClientId { get; set; }

        public string Name { get; set; }

        public string NameIdentifier { get; set; }

        public string IdentityProvider { get; set; }
    }
}
