/*
 * Adds string helpers: replacement with a chosen comparison, passed on to
 * StringMultipleReplacement, mapping a StringComparison to the matching StringComparer, and
 * wrapping an object's text in a StringBuilder. ReplaceEx and the comparer mapping both fall back
 * to invariant-culture, ignore-case comparison when no choice is given or the value is not
 * recognised.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using Pelmevia.Common.Class;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// Provide <see cref="StringExtensionMethods"/>
    /// for interacting with instances of <see cref="String"/>.
    /// </summary>
    public static class StringExtensionMethods
    {
        #region Methods and Operators

        public static string Replace(
            this string sourceString,
            string oldText,
            string newText,
            StringComparison strcomp)
        {
            return StringMultipleReplacement.Replace(sourceString, oldText, newText, strcomp);
        }
        
        public static string ReplaceEx(
            this string sourceString,
            string oldText,
            string newText,
            StringComparison? strcomp = null)
        {
            // A null comparison becomes InvariantCultureIgnoreCase, so callers that omit it get
            // case-insensitive matching by default.
            return StringMultipleReplacement.Replace(sourceString, oldText, newText, strcomp ?? StringComparison.InvariantCultureIgnoreCase);
        }

        public static StringComparer ToDefaultStringComparerEx(this StringComparison comparision)
        {
            switch (comparision)
            {
                case StringComparison.InvariantCultureIgnoreCase:
                    return StringComparer.InvariantCultureIgnoreCase;
                case StringComparison.OrdinalIgnoreCase:
                    return StringComparer.OrdinalIgnoreCase;
                case StringComparison.CurrentCultureIgnoreCase:
                    return StringComparer.CurrentCultureIgnoreCase;
                case StringComparison.InvariantCulture:
                    return StringComparer.InvariantCulture;
                case StringComparison.Ordinal:
                    return StringComparer.Ordinal;
                case StringComparison.CurrentCulture:
                    return StringComparer.CurrentCulture;
                // Any value outside the six listed members, such as an integer cast to
                // StringComparison, maps to the invariant ignore-case comparer instead of
                // throwing.
                default:
                    return StringComparer.InvariantCultureIgnoreCase;
            }
        }

#pragma warning disable SA1649
        [SuppressMessage("ReSharper", "IdentifierTypo")]
        public static StringBuilder ToStringBuilderEx<T>(this T obj) where T : class
        {
            // A null object gives an empty builder instead of an exception; otherwise the builder
            // starts from the object's ToString text.
            if (obj is null)
            {
                return new StringBuilder();
            }

            return new StringBuilder(obj.ToString());
        }
#pragma warning restore SA1649
        #endregion
    }
}
