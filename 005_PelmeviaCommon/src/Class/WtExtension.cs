/*
 * Groups small extension helpers that share no state. The DateTime, string, bool and int helpers
 * turn nullable or text values into plain values or fixed text. The paging pair runs a queryable
 * one slice at a time, and the inner method drives the outer one. A reflection lookup matches a
 * method by exact signature, and a generic clamp bounds a value. Ex wraps any reference as object
 * in WtExtensionImplementation for property reads and list parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class;

public static class WtExtension
{
    /// <summary>
    /// Public and writable, so reassigning it changes what IsDefaultValue reports. The comparison
    /// is exact, so 1900-01-01 with any time of day is not a match.
    /// </summary>
    public static DateTime SQL_DEFAULTDATETIME = new DateTime(1900, 1, 1);

    /// <summary>
    /// Whatever the T, the wrapper is built with object as its type argument.
    /// </summary>
    public static WtExtensionImplementation<object> Ex<T>(this T obj) where T : class
    {
        return new(obj);
    }

    #region DateTime

    public static bool IsDefaultValue(this DateTime dateTime)
    {
        return dateTime == SQL_DEFAULTDATETIME;
    }

    /// <summary>
    /// Marked obsolete with error set to true, so any call to it fails to compile.
    /// </summary>
    [Obsolete("Not used - to be deleted", true)]
    public static bool IsMinValue(this DateTime dateTime)
    {
        return dateTime == DateTime.MinValue;
    }

    [Obsolete("Not used - to be deleted", true)]
    public static bool IsNullOrMinValue(this DateTime? dateTime)
    {
        return dateTime == DateTime.MinValue || !dateTime.HasValue;
    }

    #endregion // DateTime

    #region String

    public static bool Contains(this string value, string substring, StringComparison strcmp)
    {
        // A null value gives false. A negative IndexOf means not found, and an empty substring is
        // found at 0, so it gives true.
        return value != null && !(value.IndexOf(substring, strcmp) < 0);
    }

    public static bool IsTrue(this string value)
    {
        // The pattern is anchored and ignores case, so "Yes" and "OK" match, while " yes" or "yes
        // " do not.
        return value is not null && Regex.IsMatch(value, @"^(t|true|y|yes|ok|1)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    }

    public static bool IsBoolean(this string value)
    {
        // Null counts as a valid boolean string here, while IsTrue gives false for null.
        if (value == null) return true;
        return Regex.IsMatch(value, @"^(t|true|y|yes|ok|1)$",  RegexOptions.Compiled | RegexOptions.IgnoreCase)
               || Regex.IsMatch(value, @"^(f|false|n|no|0)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    }


    #endregion // string

    #region Boolean

    public static string ToBooleanString(this bool value)
    {
        return value ? "T" : "F";
    }

    public static string ToBooleanString(this bool? value)
    {
        // A null bool becomes "F", the same text as false.
        return value == null ? "F" : value.Value.ToBooleanString();
    }

    public static bool ToBoolean(this bool? value)
    {
        return value ?? false;
    }

    public static bool IsTrue(this bool? value)
    {
        return value.ToBoolean();
    }

    #endregion // Boolean

    public static int ToInt(this int? value)
    {
        return value ?? 0;
    }

    #region PagedQuery

    /// <summary>
    /// Fetches a queryable result set in defined chunks of data.
    /// This code should not be used outside of running local queries on data sets. 
    /// as it will introduce many implicit data calls. 
    /// </summary>
    public static IEnumerable<T> QueryInChunksOf<T>(this IQueryable<T> queryable, int chunkSize)
    {
        // Flattens the arrays from QueryChunksOfSize. Each slice is fetched only when enumeration
        // reaches it.
        return queryable.QueryChunksOfSize(chunkSize).SelectMany(chunk => chunk);
    }

    public static IEnumerable<T[]> QueryChunksOfSize<T>(this IQueryable<T> queryable, int chunkSize)
    {
        int chunkNumber = 0;
        while (true)
        {
            // For chunkSize 3 over 7 rows: Take 3 gives rows 0-2, Skip 3 gives 3-5, Skip 6 gives
            // row 6, and Skip 9 gives an empty array, which ends the loop.
            IQueryable<T> chunkQuerySet = chunkNumber == 0 ? queryable : queryable.Skip(chunkNumber * chunkSize);

            // ToArray runs the query once per chunk, so each slice is a separate execution. A
            // chunkSize of 0 yields an empty first chunk, so nothing is returned.
            var chunk = chunkQuerySet.Take(chunkSize).ToArray();

            if (chunk.Length == 0)
                yield break;

            yield return chunk;

            chunkNumber++;
        }
    }

    #endregion // PagedQuery


    #region Reflection

    /// <summary>
    /// Gets a method by name and signature.
    /// </summary>
    public static MethodInfo? GetMethodByNameAndSignature(
        this Type type,
        string methodName,
        Type? returnType,
        params Type[]? parameterTypes)
    {
        // GetMethods with no flags looks only at public methods. The first match in reflection
        // order wins.
        return type.GetMethods()
            .Where(m =>
            {
                if (m.Name != methodName)                                           // Name
                    return false;
                if (returnType != null && m.ReturnType != returnType)               // returntype if provided
                    return false;

                var parameters = m.GetParameters();
                // A null or empty parameterTypes matches only parameterless methods.
                if (parameterTypes == null || parameterTypes.Length == 0)           // no parameters
                    return parameters.Length == 0;

                if (parameters.Length != parameterTypes.Length)
                    return false;

                // Types must be equal. A derived or assignable type does not match.
                for (int i = 0; i < parameterTypes.Length; i++)                     // exact parameter types
                    if (parameters[i].ParameterType != parameterTypes[i])
                        return false;

                return true;
            })
            .FirstOrDefault();
    }


    #endregion // Reflection

    #region Bounds/Clamping

    public static T Clamp<T>(this T value, T min, T max) where T: IComparable<T>
    {
        // Min is checked first, so if min exceeds max, a value below min returns min. Clamp(15, 0,
        // 10) returns 10.
        if (value.CompareTo(min) < 0) return min;
        if (value.CompareTo(max) > 0) return max;
        return value;
    }

    #endregion // Bounds
}
