// Stands in for Katana's Microsoft.Owin.Security (not served by any registry): AuthenticationProperties,
// as the sign-in proxy (006 ClientBase) uses it: built from a dictionary, and its Dictionary sent as form fields.
using System;
using System.Collections.Generic;

namespace Microsoft.Owin.Security
{
    public class AuthenticationProperties
    {
        public AuthenticationProperties(IDictionary<string, string> dictionary)
        {
            Dictionary = dictionary ?? new Dictionary<string, string>(StringComparer.Ordinal);
        }
        public IDictionary<string, string> Dictionary { get; }
    }
}
