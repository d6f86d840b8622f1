/*
 * A refresh-token grant request on the client credential dictionary. Both constructors force
 * grant_type to refresh_token, overwriting any value in a passed map, and the token is read from
 * refresh_token or Refresh_token.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public class GrantRefreshTokenRequestModel : ClientIdRequestModel
    {
        public GrantRefreshTokenRequestModel() : base()
        {
            this.Dictionary["grant_type"] = "refresh_token";
        }
        
        public GrantRefreshTokenRequestModel(Dictionary<string, string> d) : base(d)
        {
            this.Dictionary["grant_type"] = "refresh_token";
        }

        public virtual string RefreshToken
        {
            get
            {
                if (this.Dictionary.TryGetValue("refresh_token", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("Refresh_token", out s))
                {
                    return s;
                }
                // Null when neither spelling is present.
                return null;
            }
            set
            {
                if (value != null)
                {
                    // Only the lowercase key is written, so a request built here sends
                    // refresh_token.
                    this.Dictionary["refresh_token"] = value;
                }
                else if (this.Dictionary.ContainsKey("refresh_token"))
                {
                    this.Dictionary.Remove("refresh_token");
                }
            }
        }

    }
}
