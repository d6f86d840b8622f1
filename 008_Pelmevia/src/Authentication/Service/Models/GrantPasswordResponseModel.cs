/*
 * Reads a password-grant token response from the dictionary that already carries the client id,
 * secret and url: user name, user id, access token and refresh token. Each getter tries its keys
 * in a fixed order and returns null if none is present. Each setter writes one canonical key and
 * removes it when given null. The refresh-token response reuses this class unchanged.
 */
using System.Collections.Generic;

namespace Pelmevia.Authentication.Service.Models
{
    public class GrantPasswordResponseModel : ClientIdRequestModel
    {
        public GrantPasswordResponseModel() : base()
        { }

        /// <param name="d">Response properties by key.</param>
        public GrantPasswordResponseModel(Dictionary<string, string> d) : base(d)
        { }

        public virtual string UserName
        {
            get
            {
                // The first key present wins even if a later spelling differs: with username=a and
                // userName=b, the getter returns a.
                if (this.Dictionary.TryGetValue("username", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("user_name", out s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("userName", out s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["username"] = value;
                }
                else if (this.Dictionary.ContainsKey("username"))
                {
                    this.Dictionary.Remove("username");
                }
            }
        }

        public virtual string UserId
        {
            get
            {
                // Returns the raw text without parsing it as a Guid. Keys are tried as user_id,
                // UserId, then userId, and only user_id is written.
                if (this.Dictionary.TryGetValue("user_id", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("UserId", out s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("userId", out s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["user_id"] = value;
                }
                else if (this.Dictionary.ContainsKey("user_id"))
                {
                    this.Dictionary.Remove("user_id");
                }
            }
        }

        public virtual string AccessToken
        {
            get
            {
                // Only the access_token key is read, with no alternate spelling.
                if (this.Dictionary.TryGetValue("access_token", out string s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["access_token"] = value;
                }
                else if (this.Dictionary.ContainsKey("access_token"))
                {
                    this.Dictionary.Remove("access_token");
                }
            }
        }

        public virtual string RefreshToken
        {
            get
            {
                // Also accepts Refresh_token. Clearing with null removes only refresh_token, so a
                // Refresh_token entry would still be returned.
                if (this.Dictionary.TryGetValue("refresh_token", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("Refresh_token", out s))
                {
                    return s;
                }
                return null;
            }
            set
            {
                if (value != null)
                {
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
