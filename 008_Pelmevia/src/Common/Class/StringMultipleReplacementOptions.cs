using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// What is done to the values before they go into the placeholders.
    /// </summary>
    public enum StringMultipleReplacementOptions
    {
        /// <summary>The values go in as given.</summary>
        DoNothing = 0,
    }
}

namespace Pelmevia.Common.ExtensionMethods
{
    public static class StringMultipleReplacementExtensionMethods
    {
        /// <summary>
        /// The placeholders that the positional values fill, in order: the storefront urls name the key,
        /// the version, the store key or hash and the paging id this way.
        /// </summary>
        public static readonly string[] POSITIONAL_PLACEHOLDERS =
            { "{api_key}", "{api_version}", "{store_key}", "{store_hash}", "{apiVersion}", "{since_id}", "{sinceId}" };

        /// <summary>
        /// Fills "{api_key}", "{api_version}", "{store_key}", "{store_hash}", … with the values in that order; a null
        /// value, a value written as a placeholder ("{since_id}": kept for a later fill) and any other placeholder are
        /// left as they are.
        /// </summary>
        public static string ToStringFromCurlyBracePlaceholders(this string template, StringMultipleReplacementOptions options, params string[] values)
        {
            var dict = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            for (int ix = 0; ix < Math.Min(values?.Length ?? 0, POSITIONAL_PLACEHOLDERS.Length); ix++)
            {
                if (values[ix] != null && !values[ix].StartsWith("{")) dict[POSITIONAL_PLACEHOLDERS[ix]] = values[ix];
            }
            return StringMultipleReplacement.ReplacePlaceHolders(template, "{", "}", StringComparison.InvariantCultureIgnoreCase, dict);
        }

        public static string ToStringFromCurlyBracePlaceholders<T>(this string template, T placeholders)
        {
            return StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(template, placeholders);
        }
    }
}
