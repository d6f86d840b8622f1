/*
 * Extension methods that treat an ExpandoObject as a string-keyed dictionary: they fill it, read
 * it, clear it and hand it to callbacks. Most of them accept a null expando, create a new one in
 * that case, and return the instance they worked on, so calls can be chained. GetProperty and
 * SetProperty instead require a non-null expando. Values come from lists through extractor
 * delegates, from flat name/value arrays, from another dictionary or from an object's
 * TypeDescriptor properties, and writing through the indexer overwrites a name that is already
 * present.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Security.Principal;
using System.Collections;
using System.ComponentModel;

namespace Pelmevia.Common.Class
{
    public static class ExpandoExtensionMethods
    {
        /// <summary>
        /// Null items, items the predicate rejects and items whose extracted name is null or empty
        /// are skipped; a null predicate accepts every item. A later item with the same name
        /// overwrites the earlier value, and a null list just returns the expando.
        /// </summary>
        public static ExpandoObject BuildExpandoFromList<TSource>(this ExpandoObject expando, IEnumerable<TSource> list, Func<TSource, bool> shouldContineProcessing, Func<TSource, string> propertyNameExtractor, Func<TSource, object> propertyValueExtractor)
        {
            expando = expando ?? new ExpandoObject();
            if (list != null)
            {
                // ExpandoObject implements IDictionary<string, object>, so this cast lets names
                // computed at run time become members.
                var expandoAsDictionary = (IDictionary<string, object>)expando;
                foreach (var item in list)
                {
                    if (item != null)
                    {
                        if (shouldContineProcessing == null || shouldContineProcessing(item))
                        {
                            var propertyName = propertyNameExtractor(item);
                            if ((propertyName != null) && (propertyName.Length > 0))
                            {
                                var propertyValue = propertyValueExtractor(item);
                                expandoAsDictionary[propertyName] = propertyValue;
                            }
                        }
                    }
                }
            }

            return expando;
        }

        public static TProperty GetProperty<TProperty>(this ExpandoObject expando, string propertyName)
        {
            var expandoAsDictionary = (IDictionary<string, object>)expando;
            if (expandoAsDictionary.TryGetValue(propertyName, out var value))
            {
                // A stored null gives default(TProperty); otherwise this is an unboxing or
                // reference cast, so the stored type must match, e.g. a boxed int read as long
                // throws InvalidCastException.
                return (value == null) ? default : (TProperty)value;
            }

            // A missing name also gives default, so absence cannot be told apart from a stored
            // null.
            return default;
        }

        public static ExpandoObject SetProperty<TProperty>(this ExpandoObject expando, string propertyName, TProperty value)
        {
            var expandoAsDictionary = (IDictionary<string, object>)expando;
            expandoAsDictionary[propertyName] = value;
            return expando;
        }

        /// <summary>
        /// Obsolete with the error flag set, so any call to this method fails to compile.
        /// </summary>
        [Obsolete("not used", true)]
        public static ExpandoObject AsExpando(this IDictionary<string,object> source)
        {
            // An ExpandoObject source is returned as is; any other source has its entries copied
            // into a new expando, which stays empty for a null source.
            var expando = source as ExpandoObject;
            if (expando == null)
            {
                expando = new ExpandoObject();
                if (source != null)
                {
                    var expandoAsDictionary = (IDictionary<string, object>)expando;
                    foreach (var kvp in source)
                    {
                        expandoAsDictionary[kvp.Key] = kvp.Value;
                    }
                }
            }

            return expando;
        }


        public static ExpandoObject AddPropertyNameValuePairs(this ExpandoObject expando, object[] propertyNameValuePairs)
        {
            expando = expando ?? new ExpandoObject();
            var expandoAsDictionary = (IDictionary<string, object>)expando;

            var max = propertyNameValuePairs?.Length ?? 0;

            // The array is read as alternating name and value slots, and a slot that is not a
            // non-empty string is skipped together with the value after it. For example, {"a", 1,
            // 5, 2, "b", 3} yields a=1 and b=3. With an odd length, a non-empty name in the last
            // slot makes i + 1 run past the end and throws IndexOutOfRangeException.
            for (var i = 0; i < max; i += 2)
            {
                var propertyName = propertyNameValuePairs[i] as string;
                if ((propertyName != null) && (propertyName.Length > 0))
                {
                    expandoAsDictionary[propertyName] = propertyNameValuePairs[i + 1];
                }
            }

            return expando;
        }

        public static ExpandoObject PerformDynamicAction(this ExpandoObject expando, Action<dynamic> callback)
        {
            expando = expando ?? new ExpandoObject();
            if (callback != null)
            {
                // Passing the expando as dynamic lets the callback use member syntax, e.g. d.Name
                // = "x".
                dynamic expandoAsDynamic = expando;
                callback(expandoAsDynamic);
            }

            return expando;
        }

        /// <summary>
        /// The return type is object even though the expando itself is returned.
        /// </summary>
        public static object PerformActionAsDictionary(this ExpandoObject expando, Action<IDictionary<string, object>> callback)
        {
            expando = expando ?? new ExpandoObject();
            if (callback != null)
            {
                callback(expando);
            }

            return expando;
        }


        public static ExpandoObject RemoveAllProperties(this ExpandoObject expando)
        {
            expando = expando ?? new ExpandoObject();
            var expandoAsDictionary = (IDictionary<string, object>)expando;
            expandoAsDictionary.Clear();
            return expando;
        }

        public static ExpandoObject AddProperties(this ExpandoObject expando, object sourceObject)
        {
            expando = expando ?? new ExpandoObject();

            if (sourceObject != null)
            {
                var expandoAsDictionary = (IDictionary<string, object>)expando;

                // Dictionary sources, including another ExpandoObject, are copied entry by entry.
                // Any other object has its TypeDescriptor properties read into members of the same
                // name.
                var source = sourceObject as IDictionary<string, object>;

                if (source == null)
                {
                    var props = System.ComponentModel.TypeDescriptor.GetProperties(sourceObject);
                    foreach (System.ComponentModel.PropertyDescriptor prop in props)
                    {
                        expandoAsDictionary[prop.Name] = prop.GetValue(sourceObject);
                    }
                }
                else
                {
                    foreach (var kvp in source)
                    {
                        expandoAsDictionary[kvp.Key] = kvp.Value;
                    }
                }
            }

            return expando;
        }

        /// <summary>
        /// Each non-empty name receives defaultValue; with preserveExistingValue, only names not
        /// yet present are set. The same defaultValue reference is stored under every name.
        /// </summary>
        public static ExpandoObject AddProperties(this ExpandoObject expando, object defaultValue, bool preserveExistingValue, params string[] propertyNames)
        {
            expando = expando ?? new ExpandoObject();
            var expandoAsDictionary = (IDictionary<string, object>)expando;

            var max = propertyNames?.Length ?? 0;

            for (var i=0; i< max; i++)
            {
                var propertyName = propertyNames[i];
                if (string.IsNullOrEmpty(propertyName) == false)
                {
                    if ((preserveExistingValue == false) || (expandoAsDictionary.ContainsKey(propertyName) == false))
                    {
                        expandoAsDictionary[propertyName] = defaultValue;
                    }
                }
            }

            return expando;
        }
    }
}
