/*
 * Reads and writes the user name, access token and expiry of a token response held in the OWIN
 * AuthenticationProperties dictionary. String properties return null for missing keys, and their
 * setters remove the key on null. The expiry is stored as invariant-culture text and parsed back
 * to a double.
 */
using Microsoft.Owin.Security;
using System;
using System.Collections.Generic;
using System.Globalization;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public class GrantLocalAccessResponseModel : AuthenticationProperties
    {
        public GrantLocalAccessResponseModel() : base()
        {
        }
        public GrantLocalAccessResponseModel(Dictionary<string, string> d) : base(d)
        {
        }

        public virtual string UserName
        {
            get
            {
                // Tries three spellings of the user name key in this order: username, user_name,
                // userName. The setter writes only username, so a value set here wins over the
                // other spellings on the next read.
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

        public virtual string AccessToken
        {
            get
            {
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

        public virtual double ExpiresIn
        {
            get
            {
                if (this.Dictionary.TryGetValue("expires_in", out string s))
                {
                    // Parses with AllowDecimalPoint only, so text such as 3600 or 3599.5 reads
                    // back, while a sign or a thousands separator makes double.Parse throw
                    // FormatException.
                    var d = double.Parse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                    return d;
                }
                else if (this.Dictionary.TryGetValue("expires_in", out s))
                {
                    var d = double.Parse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                    return d;
                }
                return 0;
            }
            set
            {
                // Values within 0.001 of zero count as unset: 0.0005 removes the key, so it reads
                // back as 0, while 0.002 is stored as 0.002.
                if (Math.Abs(0d - value) > 0.001)
                {
                    this.Dictionary["expires_in"] = value.ToString(CultureInfo.InvariantCulture);
                }
                else if (this.Dictionary.ContainsKey("expires_in"))
                {
                    this.Dictionary.Remove("expires_in");
                }
            }
        }
    }
}
