/*
 * Refresh-token response with exactly the keys and fallbacks of the password-grant response; only
 * constructors are added.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public class GrantRefreshTokenResponseModel : GrantPasswordResponseModel
    {
        public GrantRefreshTokenResponseModel() : base()
        { }

        public GrantRefreshTokenResponseModel(Dictionary<string, string> d) : base(d)
        { }
    }
}
