/*
 * Comparison and range helpers for numbers, strings and dates. They clamp a value between two
 * bounds, test whether it lies in a range or equals a candidate, find a minimum and maximum
 * through a selector, and replace out-of-range dates. Bounds given in reverse order are swapped
 * first, so callers need not sort them.
 */
using System;
using System.Collections.Generic;
using System.Net.Configuration;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;



namespace Pelmevia.Common.ExtensionMethods
{
  public static class ValueTypeExtensionMethods
  {
    /// <summary>
    /// Integer division truncates toward zero, so 47 gives 40 and -47 gives -40.
    /// </summary>
    public static int ClearLeastSignificantDecimalDigit( this int value)
    {
      return ( ( value / 10 ) * 10 );
    }


    public static int ClearLeastSignificantDecimalDigit( this long value )
    {
      return ( ( int ) ( value / 10 ) * 10 );
    }

    /// <summary>
    ///  ( ( TValue? min, TValue? max ) )
    /// </summary>
    /// <param name="selector">
    ///   f( (int index, TModel model ) => (T?)selectedValue );
    /// </param>
    public static T?[] SelectMinMaxEx<TModel, T>( this IEnumerable<TModel> collection
                                                , Func<int, TModel, T?> selector )
    where T : struct, IComparable<T>
    {
      // Returns a two-item array, minimum then maximum. A null or empty collection, or one where
      // every selection is null, gives two nulls.
      T? defval = default,
         min,
         max;
      min = max = defval;

      if ( collection != null )
      {
        int i = -1;
        foreach ( var model in collection )
        {
          // The index counts every item, including those whose selection is null. Strict
          // comparisons keep the first of equal values.
          ++i;
          var tval    = selector( i, model );
          if ( tval != null )
          {
            if ( min == null || tval.Value.CompareTo( min.Value ) < 0 ) min = tval;
            if ( max == null || tval.Value.CompareTo( max.Value ) > 0 ) max = tval;
          }
        }
      }

      var ret = new T?[]
                {
                  min,
                  max
                };
      return ret;
    }


    /// <summary>
    /// Clamps after sorting the bounds, so 15.MinMax(10, 0) sorts them to 0 and 10 and returns 10.
    /// </summary>
    public static int MinMax( this int value, int min, int max )
    {
      if ( min > max )
      {
        int crision = min;
        min = max;
        max = crision;
      }

      if ( value < min )
        value = min;
      else
        if ( value > max ) value = max;

      return value;
    }


    public static string MinMax(   this string value
                                 , string min
                                 , string max
                                 , StringComparison comp = StringComparison.InvariantCultureIgnoreCase
    )
    {
      // string.Compare orders null before any string, so a null bound or value takes part in the
      // clamping as the lowest value.
      if ( string.Compare( min, max, comp ) > 0 )
      {
        string crision = min;
        min = max;
        max = crision;
      }

      if ( string.Compare( value, min, comp ) < 0 )
        value = min;
      else
        if ( string.Compare( value, max, comp ) > 0 ) value = max;

      return value;
    }


    public static bool IsEqualToAnyValueEx<T>( this T value, params T[] candidateValues )
    where T : struct, IComparable<T>
    {
      // A null or empty candidate list gives false. Equality means CompareTo returns 0.
      for ( int i = candidateValues?.Length ?? 0, j = 0; j < i; ++j )
      {
        if ( value.CompareTo( candidateValues[ j ] ) == 0 ) return true;
      }

      return false;
    }


    public static T MinMax<T>( this T value, T min, T max )
    where T : struct, IComparable<T>
    {
      if ( min.CompareTo( max ) > 0 )
      {
        T crision = min;
        min = max;
        max = crision;
      }

      if ( value.CompareTo( min ) < 0 )
        value = min;
      else
        if ( value.CompareTo( max ) > 0 ) value = max;

      return value;
    }


    /// <summary>
    /// A date outside the fixed range built on the next two lines is replaced by the fallback, or
    /// by the current UTC time. DateTime comparison uses ticks only, so a Local or Unspecified
    /// value is checked as if it were UTC.
    /// </summary>
    public static DateTime MinMaxDateFallbackEx( this DateTime dateTime, DateTime? fallbackUtc = default )
    {
      var maxDtUtc = new DateTime( 4669, 12, 31, 0, 0, 0, DateTimeKind.Utc );
      var minDtUtc = new DateTime( 1811, 12, 31, 0, 0, 0, DateTimeKind.Utc );
      if (dateTime < minDtUtc || dateTime > maxDtUtc )
      {
        dateTime = fallbackUtc ?? DateTime.UtcNow;
      }

      return dateTime;
    }


    /// <summary>
    /// Both bounds are inclusive and may come in either order. For example, "b" between "C" and "a"
    /// swaps the bounds to "a" and "C" and returns true, because case is ignored.
    /// </summary>
    public static bool IsBetweenOrdinalIgnoreCase( this string value
                                                 , string inclusiveMinValue
                                                 , string andInclusiveMaxValue )
    {
      // bubble sort 2 items
      if ( String.Compare( inclusiveMinValue
                         , andInclusiveMaxValue
                         , StringComparison.OrdinalIgnoreCase )
           > 0
      )
      {
        var crisis = inclusiveMinValue;
        inclusiveMinValue      = andInclusiveMaxValue;
        andInclusiveMaxValue = crisis;
      }

      var ret = ( String.Compare( value, inclusiveMinValue, StringComparison.OrdinalIgnoreCase ) >= 0 &&
                  String.Compare( value, andInclusiveMaxValue, StringComparison.OrdinalIgnoreCase ) <= 0 );
      return ret;
    }


    /// <summary>
    /// Both bounds are inclusive and may come in either order, so 5.IsBetween(10, 5) returns true.
    /// </summary>
    public static bool IsBetween<T>( this T value
                                   , T inclusiveMinValue
                                   , T andInclusiveMaxValue )
    where T : struct, IComparable<T>
    {
      // bubble sort 2 items
      if ( inclusiveMinValue.CompareTo( andInclusiveMaxValue ) > 0 )
      {
        var crisis = inclusiveMinValue;
        inclusiveMinValue      = andInclusiveMaxValue;
        andInclusiveMaxValue = crisis;
      }

      var ret = ( value.CompareTo( inclusiveMinValue ) >= 0 &&
                  value.CompareTo( andInclusiveMaxValue ) <= 0 );
      return ret;
    }
  }
}
