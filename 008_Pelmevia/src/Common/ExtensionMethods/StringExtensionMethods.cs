/*
 * Adds a string Replace overload that takes a StringComparison, and ReplaceEx, whose comparison is
 * optional. Both hand the work to StringMultipleReplacement.Replace. The file also maps a
 * StringComparison to the StringComparer with the same rules, for collections that need a comparer
 * object.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using Pelmevia.Common.Class;


namespace Pelmevia.Common.ExtensionMethods
{
  public static class StringExtensionMethods
  {
    public static string Replace( this string sourceString
                                , string  oldText
                                , string  newText
                                , StringComparison strcomp )
    {
      return ( StringMultipleReplacement.Replace( sourceString
                                                , oldText
                                                , newText
                                                , strcomp ) );
    }

    public static string ReplaceEx( this string sourceString
                                  , string oldText
                                  , string newText
                                  , StringComparison? strcomp = null )
    {
      // A null comparison means case is ignored under the invariant culture, so ReplaceEx("abc",
      // "B", "x") gives the result of replacing "b" as well.
      strcomp = strcomp ?? StringComparison.InvariantCultureIgnoreCase;

      return ( StringMultipleReplacement.Replace( sourceString
                                                , oldText
                                                , newText
                                                , strcomp.Value ) );
    }

    /// <summary>
    /// Each of the six named comparisons returns its matching comparer. Any other value, such as an
    /// out-of-range integer cast to StringComparison, falls to the shared default label and gets
    /// InvariantCultureIgnoreCase.
    /// </summary>
    public static StringComparer ToDefaultStringComparerEx( this StringComparison comparision )
    {
      switch ( comparision )
      {
      default:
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
      }
    }

  }


}
