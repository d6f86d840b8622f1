using System;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Which consumers' SDK a member is published in.
    /// </summary>
    public enum ConsumerScope
    {
        Both
    }

    /// <summary>
    /// Marks a member as part of the consumer SDK, for the consumers its Scope names (both when not
    /// given).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ConsumerSDKAttribute : Attribute
    {
        public ConsumerSDKAttribute()
            : this(ConsumerScope.Both)
        {
        }

        public ConsumerSDKAttribute(ConsumerScope scope)
        {
            Scope = scope;
        }

        public ConsumerScope Scope { get; private set; }
    }
}
