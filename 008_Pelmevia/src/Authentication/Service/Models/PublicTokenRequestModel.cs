using System;
using System.Collections.Generic;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// For Expired tokens... this is the best source of usernames and expired dates.
    /// </summary>
    public class PublicTokenRequestModel : ValidateTokenRequestModel
    {
        /// <summary>
        /// Adds a public API user and its own expiry to the token values.
        /// </summary>
        public PublicTokenRequestModel() : base()
        {

        }

        /// <param name="map">Token properties by key.</param>
        public PublicTokenRequestModel(IDictionary<string, string> map) : base(map)
        {

        }

        public Guid PublicAPIUser { get; set; }

        public DateTime PublicTokenExpiresUtc { get; set; }
    }
}
