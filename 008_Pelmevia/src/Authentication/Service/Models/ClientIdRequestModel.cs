/*
 * Gives typed access to client credentials kept in the string dictionary of OWIN
 * AuthenticationProperties, so the same entries can be read as properties or passed on as raw
 * key-value pairs. Each getter returns null when its key is absent. Each setter writes the key for
 * a non-null value and removes it for null, so these keys never hold a null entry. The grant
 * models built on this class add their own keys to the same dictionary.
 */
using Microsoft.Owin.Security;
using System.Collections.Generic;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Authentication properties that carry the client id, secret and url.
    /// </summary>
    public class ClientIdRequestModel : AuthenticationProperties
    {
        public ClientIdRequestModel(Dictionary<string, string> d) : base(d)
        {
        }

        public ClientIdRequestModel() : base()
        {
        }

        public virtual string ClientId
        {
            get
            {
                if (this.Dictionary.TryGetValue("client_id", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("as:client_id", out s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["client_id"] = value;
                }
                else if (this.Dictionary.ContainsKey("client_id"))
                {
                    this.Dictionary.Remove("client_id");
                }
            }
        }

        public virtual string ClientSecret
        {
            get
            {
                if (this.Dictionary.TryGetValue("client_secret", out string s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["client_secret"] = value;
                }
                else if (this.Dictionary.ContainsKey("client_secret"))
                {
                    this.Dictionary.Remove("client_secret");
                }
            }
        }

        public virtual string ClientUrl
        {
            get
            {
                // Stored under the key ClientURI, unlike the snake_case keys of the other two
                // properties.
                if (this.Dictionary.TryGetValue("ClientURI", out string s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["ClientURI"] = value;
                }
                else if (this.Dictionary.ContainsKey("ClientURI"))
                {
                    this.Dictionary.Remove("ClientURI");
                }
            }
        }
    }
}
