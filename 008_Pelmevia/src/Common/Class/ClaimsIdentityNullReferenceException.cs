using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// No claims identity where one is needed (e.g. the sign-in failed); Context holds what the
    /// caller knew at that point, and the message lists it.
    /// </summary>
    public class ClaimsIdentityNullReferenceException : NullReferenceException
    {
        public ClaimsIdentityNullReferenceException(IDictionary<string, object> context)
            : this("There is no claims identity.", context)
        {
        }

        public ClaimsIdentityNullReferenceException(string message, IDictionary<string, object> context)
            : base(message + (context == null ? "" : " " + string.Join(", ", context.Select(kv => kv.Key + "=" + kv.Value))))
        {
            this.Context = context;
        }

        public IDictionary<string, object> Context { get; }
    }
}
