/*
 * Small helpers for splitting strings, running a callback on a non-null object, converting text to
 * typed values and paging a list. TryParseValue finds a static TryParse(string, out T) by
 * reflection, unwrapping Nullable<T> first. TryParseValueOrNullable builds on it, adds its own
 * rules for bool, and returns null instead of a failure flag. PaginateEx slices a list by a
 * 1-based page number.
 */
using global::Newtonsoft.Json;
using global::System;
using global::System.Data;
using global::System.DirectoryServices;
using global::System.DirectoryServices.AccountManagement;
using global::System.IO;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Pelmevia.Common.Class;
using System.ComponentModel;
using Pelmevia.Common.ExtensionMethods;


namespace ActiveDirectoryLDSExtractionTool
{


    public static class ADLDSExtensionMethods
    {
        /// <summary>
        /// A null input is treated as empty, so it gives an empty array rather than throwing.
        /// </summary>
        public static string[] SplitAndRemoveEmptyEntries(this string str, params char[] separators) => (str ?? string.Empty).Split(separators, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Allows chaining method calls without needing to do a full "if {} != null" check into a one line call
        /// </summary>
        /// <param name="callback">The callback to invoke with the object when the object is not null</param>
        public static T FluentNullSafeEval<T>(this T obj, Func<T, T> callback) where T : class
        {
            // Invoke callback with obj if obj is not null
            if (obj != null && callback != null)
            {
                // The callback's return value is ignored; only its effect on obj matters, and obj
                // itself is returned.
                callback(obj);

            }
            return obj;
        }

        /// <summary>
        /// Example: "42" with T = int? unwraps to int, finds int.TryParse(string, out int) and
        /// returns 42; "abc" returns false with default(T).
        /// </summary>
        public static bool TryParseValue<T>(this string stringValue, out T convertedValue)
        {
            var convertedType = typeof(T);
            if (convertedType == typeof(string))
            {
                // Indicated conversion is to string type, the answer is whatever "iput" was.  So special case is made to deal with strings
                convertedValue = (T)(object)stringValue;
                return true;
            }

            // For Nullable<T>, null or empty text converts to null and counts as success; any
            // other text is parsed as the underlying type.
            if (convertedType.IsGenericType && convertedType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    convertedValue = default(T);
                    return true;
                }

                NullableConverter nc = new NullableConverter(convertedType);
                convertedType = nc.UnderlyingType;
            }


            // Only a public static TryParse taking exactly (string, out T) matches; a type without
            // one makes the method return false.
            var conversionTypeArgs = new[] { typeof(string), convertedType.MakeByRefType() };
            var tryParseMethodInfo = convertedType.GetMethod("TryParse", conversionTypeArgs);
            if (tryParseMethodInfo == null)
            {
                convertedValue = default(T);
                return false;
            }

            // Reflection writes the out parameter back into args[1], which is where the parsed
            // value is read from below.
            var args = new object[] { stringValue, null };
            var result = tryParseMethodInfo.Invoke(null, args);
            if (!(bool)result)
            {
                convertedValue = default(T);
                return false;
            }

            // NOT generally *always* safe to cast as T, but ok because of args syntax
            convertedValue = (T)args[1];
            return true;
        }


        // Alt: aka "TryCast()"
        public static T? TryParseValueOrNullable<T>(this string value) where T : struct
        {
            // Null or empty input stays null. For bool, "ON" and "OFF" are checked first, then
            // only the first letter decides, so "yes" gives true; other text falls to a decimal
            // test where nonzero is true, e.g. "0" gives false and "xyz" null.
            var retVal = default(T?);

            if (!string.IsNullOrEmpty(value))
            {
                if (typeof(bool) == typeof(T))
                {
                    if (string.Compare(value, "ON", StringComparison.InvariantCultureIgnoreCase) == 0)
                        retVal = (T?)(object)true;
                    else if (string.Compare(value, "OFF", StringComparison.InvariantCultureIgnoreCase) == 0)
                        retVal = (T?)(object)false;
                    else
                    {
                        switch (char.ToUpper(value[0]))
                        {
                            case 'A':
                            case 'T':
                            case 'Y':
                                retVal = (T?)(object)true;
                                break;

                            case 'F':
                            case 'I':
                            case 'N':
                                retVal = (T?)(object)false;
                                break;

                            default:
                                decimal valDecimal;
                                if (decimal.TryParse(value, out valDecimal))
                                    retVal = (T?)(object)(valDecimal != decimal.Zero);
                                break;
                        }
                    }
                }
                else
                {
                    // Other struct types go through TryParseValue; a failed parse gives null, not
                    // default(T).
                    retVal = TryParseValue(value, out T x) ? (T?)x : null;
                }
            }

            return retVal;
        }


        public static List<T> PaginateEx<T>(this List<T> list, int pageNumber1, int pageSize)
        {
            list = list ?? new List<T>();
            // Page 3 of size 10 skips 20 items; page 1, 0 or a negative number all return the
            // first page, and a null list gives an empty result.
            int skipNumber = (pageNumber1 - 1) * pageSize;
            return skipNumber <= 0
                ? list.Take(pageSize).ToList()
                : list.Skip(skipNumber).Take(pageSize).ToList()
                ;
        }




    }



}
