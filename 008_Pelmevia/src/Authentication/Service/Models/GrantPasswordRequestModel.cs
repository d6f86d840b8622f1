/*
 * Builds a password-grant request on the client credential dictionary, adding the user name and
 * password and setting grant_type to password in both constructors.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public class GrantPasswordRequestModel : ClientIdRequestModel
    {
        public GrantPasswordRequestModel() : base()
        {
            this.Dictionary["grant_type"] = "password";
        }

        public GrantPasswordRequestModel(Dictionary<string, string> d) : base(d)
        {
            // Overwrites any grant_type in the passed map, so this model always describes a
            // password grant.
            this.Dictionary["grant_type"] = "password";
        }

        public virtual string UserName
        {
            get
            {
                // Tries username, then user_name, then userName; the setter writes only username.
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

        public virtual string Password
        {
            get
            {
                // Falls back to the capitalised Password key. Writing stores lowercase password,
                // and null removes only that key, so a Password entry would still be read
                // afterwards.
                if (this.Dictionary.TryGetValue("password", out string s))
                {
                    return s;
                }
                else if (this.Dictionary.TryGetValue("Password", out s))
                {
                    return s;
                }

                return null;
            }
            set
            {
                if (value != null)
                {
                    this.Dictionary["password"] = value;
                }
                else if (this.Dictionary.ContainsKey("password"))
                {
                    this.Dictionary.Remove("password");
                }
            }
        }
    }
}
