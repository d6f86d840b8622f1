/*
 * Builds string-keyed object dictionaries from loosely typed input: other dictionaries, key/value
 * lists, object properties, JSON text and Newtonsoft tokens. It also reshapes parsed JSON into
 * nested dictionaries and lists. The AddOrReplaceFrom methods copy entries by string key, let
 * later values overwrite earlier ones, and return the same instance for chaining.
 * FromNewtonsoftJObject is the central converter: it tries a series of input shapes and returns
 * null, or throws on request, when none fit. FromNewtonsoftJArrayToListInvariants and
 * FromJObjectToNestedObjectGraph call it for each element or value, and the graph method recurses
 * so a whole token tree becomes dictionaries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class.PropertyDescriptors;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class InvariantCultureIgnoreCaseDictionary : InvariantCultureIgnoreCaseDictionary<object>
    {
        public InvariantCultureIgnoreCaseDictionary() {}

        public InvariantCultureIgnoreCaseDictionary(IEnumerable<KeyValuePair<string, object>> other, Func<object, object> valueSelector)
            : base(other, valueSelector) { }

        public InvariantCultureIgnoreCaseDictionary(IDictionary<string, object> dictionary)
            : base(dictionary) { }

        /// <summary>
        /// Each pair goes through Add rather than the indexer, so the base collection's Add decides
        /// how repeated keys are treated; a null source leaves the dictionary empty.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(IDictionary<string, string> dictionary)
        {
            if (dictionary != null)
                foreach (var kvp in dictionary)
                    Add(kvp.Key, kvp.Value);
        }

        public InvariantCultureIgnoreCaseDictionary(int capacity)
            : base(capacity) { }

        public InvariantCultureIgnoreCaseDictionary(params string[] keys)
            : base(keys) { }

        /// <summary>
        /// Keys become strings through ToString and are written through the indexer, so an existing
        /// entry is overwritten and two source keys with the same string form end with the later
        /// value; a null source is ignored.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary AddOrReplaceFrom<TKey1, TValue1>(IDictionary<TKey1, TValue1> other)
        {
            if (other != null)
                foreach (var kvp in other)
                {
                    var akey = kvp.Key.ToString();
                    this[akey] = kvp.Value;
                }

            return this;
        }

        /// <summary>
        /// Copies the same way as the dictionary overload, but a list may hold one key several
        /// times; pairs ("a",1) then ("a",2) leave "a" set to 2.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary AddOrReplaceFrom<TKey1, TValue1>(IList<KeyValuePair<TKey1, TValue1>> other)
        {
            if (other != null)
                foreach (var kvp in other)
                {
                    var akey = kvp.Key.ToString();
                    this[akey] = kvp.Value;
                }

            return this;
        }

        /// <summary>
        /// Copies property values from an object under their property names; when no names are
        /// given, every property found by the descriptor lookup is taken.
        /// </summary>
        public virtual InvariantCultureIgnoreCaseDictionary AddOrReplaceFromPoco<T>(T poco, IList<string> propertiesToGet = null)
            where T : class
        {
            if (poco != null)
            {
                var propertyDescriptorDictionary = poco.GetType().GetPropertyDescriptorDictionary();

                if (propertiesToGet == null || propertiesToGet.Count == 0)
                {
                    // A model that is itself a dictionary keeps its fields, not the collection's own Comparer, Count, Keys and Values.
                    var collectionProperties = poco is IDictionary ? typeof(InvariantCultureIgnoreCaseDictionary).GetPropertyDescriptorDictionary() : null;
                    // A name is kept unless the collection lookup exists and contains it; for an
                    // object that is not an IDictionary the lookup is null and every name is kept.
                    propertiesToGet = propertyDescriptorDictionary.Keys.Where(name => collectionProperties?.ContainsKey(name) != true).ToList();
                }

                foreach (var varPocoPropName in propertiesToGet)
                {
                    if (!string.IsNullOrEmpty(varPocoPropName))
                    {
                        // The two-argument indexer gives null for a name the type lacks, so
                        // unknown entries in propertiesToGet are skipped instead of throwing; a
                        // property whose value is null is still stored, as null.
                        var pocoPropertyInfo = propertyDescriptorDictionary[varPocoPropName, null];
                        if (pocoPropertyInfo != null)
                            this[varPocoPropName] = pocoPropertyInfo.GetValue(poco);
                    }
                }
            }

            return this;
        }

        /// <summary>
        /// This is the non-generic variant: null keys are skipped, and other keys are stored under
        /// their ToString form, overwriting any existing entry.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary AddOrReplaceFrom(IDictionary other)
        {
            if (other != null)
                foreach (var key0 in other.Keys)
                {
                    if (key0 != null)
                    {
                        var key = key0.ToString();
                        this[key] = other[key0];
                    }
                }

            return this;
        }

        /// <summary>
        /// With no arguments, key1 becomes the calling member's name through CallerMemberName, so a
        /// property getter that calls TryConvertValue&lt;int&gt;() reads the key named after that
        /// property; key2 is passed to the lookup too.
        /// </summary>
        public TPrimtive? TryConvertValue<TPrimtive>([System.Runtime.CompilerServices.CallerMemberName] string key1 = null, string key2 = null)
            where TPrimtive : struct
        {
            var pc = PrimitiveScalarConverter.Instance;
            var toType = typeof (TPrimtive);
            object value = null;
            object valueRaw = this.TryGetValueEx2(key1, key2);
            if (valueRaw != null)
            {
                var jsonObj = valueRaw as JValue;
                if (jsonObj != null && jsonObj.HasValues)
                {
                    value = jsonObj.ToObject<TPrimtive>();
                }
                else
                {
                    // The shared PrimitiveScalarConverter works from the value's ToString text, so
                    // a stored number 42 and the string "42" reach it as the same text.
                    value = pc.ConvertFromUnknownType(valueRaw.ToString(), toType);
                } //endif
            } //endif
            // A null conversion result gives an empty nullable; otherwise the value is unboxed,
            // which needs the converter to return exactly a boxed TPrimtive, since a boxed long
            // will not unbox to int.
            return value == null? (TPrimtive?) null
                : (TPrimtive) value;
        }

        /// <summary>
        /// Takes a JsonObject (or any object for that matter) and if it has a JSONPath to a specific structure, then sets that into a toplevel List.
        /// This is usually used after Deserialization to reshape the JSON object into something easily usable.
        /// If strings and other objects are found in the element corresponding to that path, they are also included in the list; null items filtered out.
        /// </summary>
        /// <param name="jsonObjectCandidate"></param>
        /// <param name="jsonPath"></param>
        /// <param name="shouldAlsoFlattenLevel1Arrays"></param>
        /// <returns></returns>
        public static List<object> FlattenJsonObjects(object jsonObjectCandidate, string jsonPath, bool shouldAlsoFlattenLevel1Arrays)
        {
            // Returns null, not an empty list, when the candidate is not a JObject or when
            // SelectTokens rejects the path, so a bad input differs from a path that matched
            // nothing.
            IEnumerable<JToken> selectedTokens = null;
            var jsonObject = jsonObjectCandidate as JObject;
            if (jsonObject == null)
                return null;
            try
            {
                selectedTokens = jsonObject.SelectTokens(jsonPath);
            }
            catch
            {
                selectedTokens = null;
            }

            if (selectedTokens == null)
                return null;
            var flatList = new List<object>();
            // Each matched array is spread one level into the result, and every other matched
            // token is added as it is.
            foreach (var token in selectedTokens)
            {
                var tokenAsArray = token as JArray;
                if (tokenAsArray != null)
                {
                    flatList.AddRange(tokenAsArray);
                }
                else
                {
                    flatList.Add(token);
                }
            }

            var alteredlist = false;
            if (shouldAlsoFlattenLevel1Arrays)
            {
                var len = flatList.Count;
                // The loop bound is fixed at the starting count, so appended elements are not
                // examined again; a path selecting [[1,2],3] first yields [[1,2],3], then
                // [null,3,1,2], and after the null filter [3,1,2].
                for (var i = 0; i < len; i++)
                {
                    var resultsAsJArray = flatList[i] as JArray;
                    if (resultsAsJArray != null)
                    {
                        alteredlist = true;
                        // The slot is set to null rather than removed so the indexes of items
                        // still to be visited do not shift.
                        flatList[i] = null;
                        flatList.AddRange(resultsAsJArray);
                        // ReSharper disable once RedundantJumpStatement
                        continue;
                    }
                }
            }

            if (alteredlist)
            {
                // Only the nulls placed above are removed; a JSON null in the data is a JValue
                // object and stays in the list.
                flatList = flatList.Where(x => x != null).ToList();
            }

            return flatList;
        }



        /// <summary>
        /// Tries input shapes in a fixed order and stops at the first that yields a dictionary:
        /// JSON text as an object, then as Key/Value pairs, then as an array of objects; then a
        /// non-generic IDictionary; then a JObject.
        /// </summary>
        public static T FromNewtonsoftJObject<T>(object jsonObjectCandidate, bool forceJArrayValuesToList = false, bool throwIfError = false)
            where T : InvariantCultureIgnoreCaseDictionary, new()
        {
            T dictObject = null;

            // Special check: a StringBuilder is handled as the string it holds
            var objSB = jsonObjectCandidate as StringBuilder;
            if (objSB != null)
            {
                jsonObjectCandidate = objSB.ToString();
            }
            // Each parse attempt below runs only when the previous one returned null, so the first
            // text shape that parses wins.
            var objArrayList = jsonObjectCandidate as string;

            if (objArrayList != null)
            {
                dictObject = JsonSerializer.TryParseDeserialize<T>(objArrayList);
                if (dictObject == null)
                {
                    // The second shape is an array of objects with Key and Value members; a pair
                    // with a null Key discards the whole result.
                    var keyValuePairs = JsonSerializer.TryParseDeserialize<KeyValuePair<string, object>[]>(objArrayList);
                    if (keyValuePairs != null)
                    {
                        dictObject = new T();
                        foreach (var kvPair in keyValuePairs)
                        {
                            if (kvPair.Key == null)
                            {
                                dictObject = null;
                                break;
                            }
                            dictObject[kvPair.Key] = kvPair.Value;
                        } // end foreach
                        // A count mismatch means two pairs landed on one key, so the array is
                        // rejected rather than losing an entry; keys "a" and "a" give 2 pairs but
                        // 1 entry, and the result becomes null.
                        if (keyValuePairs != null && dictObject != null && keyValuePairs.Length != dictObject.Count)
                        {
                            keyValuePairs = null;
                            dictObject = null;
                        }
                    }
                } //endif

                if (dictObject == null)
                {
                    // The third shape is a JSON array of objects, stored whole under the
                    // empty-string key; FromNewtonsoftJArrayToListInvariants unwraps such a single
                    // value back into a list.
                    var arrayObject = JsonSerializer.TryParseDeserialize<List<InvariantCultureIgnoreCaseDictionary>>(objArrayList);
                    if (arrayObject != null)
                    {
                        dictObject = new T();
                        dictObject[""] = arrayObject;
                    } //endif
                } //endif

            } //endif

            // The JObject view is taken only when no text parse produced a dictionary, and it is
            // null for string input.
            var objAsJObject = dictObject == null ? jsonObjectCandidate as JObject : null;

            if (dictObject == null)
            {
                // A non-generic dictionary is copied first through its IDictionary<string, object>
                // view; when the new dictionary still has no entries, its keys are copied one by
                // one through ToString and Add.
                var dictionaryInterfaceObject = jsonObjectCandidate as IDictionary;
                if (dictionaryInterfaceObject != null)
                {
                    var newObject = new T();
                    newObject.AddOrReplaceFrom(dictionaryInterfaceObject as IDictionary<string, object>);
                    if (newObject.Count == 0)
                    {
                        foreach (var key in dictionaryInterfaceObject.Keys)
                        {
                            newObject.Add(key.ToString(), dictionaryInterfaceObject[key]);
                        }
                    }
                    dictObject = newObject;
                }
                else
                {
                    // A JObject is copied property by property; values stay JToken instances, so
                    // nested objects and arrays remain tokens until FromJObjectToNestedObjectGraph
                    // converts them.
                    if (objAsJObject != null)
                    {
                        var newObject = new T();
                        foreach (var kvp in objAsJObject)
                        {
                            newObject[kvp.Key] = kvp.Value;
                        }
                        dictObject = newObject;
                    }
                    else
                    {
                        var objAsObjDict = objAsJObject as IDictionary<string, object>;
                        if (objAsObjDict != null)
                        {
                            dictObject = new T();
                            dictObject.AddOrReplaceFrom(objAsObjDict);
                        }
                        else
                        {
                            var objAsDict = objAsJObject as IDictionary<string, string>;
                            if (objAsDict != null)
                            {
                                dictObject = new T();
                                dictObject.AddOrReplaceFrom(objAsDict);
                            } //endif
                        } //endif
                    } //endif
                } //endif
            } //endif

            //Special logic below!  Turns any value in the dict which is a JArray into a native list,
            //so that it is seen as an actual list in the code
            if (forceJArrayValuesToList && dictObject != null)
            {
                // Values are replaced while walking a ToList snapshot, so the dictionary is not
                // changed under its own enumerator; each JArray becomes a List<JToken> whose items
                // are still tokens.
                var arrobjs = dictObject.ToList();
                foreach (var kv in arrobjs)
                {
                    var value = kv.Value;
                    var jarr = value as JArray;
                    if (jarr != null)
                    {
                        dictObject[kv.Key] = jarr.ToList();
                    }
                }
            }

            // Without throwIfError an unusable input yields null, which
            // FromJObjectToNestedObjectGraph relies on to drop values that are not objects.
            if (dictObject == null && throwIfError) throw new ArgumentException("not a JSON object or dictionary", nameof(jsonObjectCandidate));
            return dictObject;
        } //end FromNewtonsoftJObject

        /// <summary>
        /// Text input always yields a list, empty when it parses neither as an array of objects nor
        /// as one object; a null candidate, or one FromNewtonsoftJObject cannot convert, yields
        /// null.
        /// </summary>
        public static List<T> FromNewtonsoftJArrayToListInvariants<T>(object jarrayCandidate) where T : InvariantCultureIgnoreCaseDictionary, new()
        {
            if (jarrayCandidate == null) return null;

            string objArrayList = jarrayCandidate as string;
            if(objArrayList != null)
            {
                var dictObject = JsonSerializer.TryParseDeserialize<List<T>>(objArrayList);
                if (dictObject == null)
                {
                    dictObject = new List<T>();
                    var list_item = JsonSerializer.TryParseDeserialize<T>(objArrayList);
                    if (list_item != null)
                        dictObject.Add(list_item);
                }
                return dictObject;
            }

            // Array elements are converted one by one, so an element that is not an object, such
            // as a number or nested array, becomes a null entry rather than being left out.
            var objAsJArray = jarrayCandidate as JArray;
            if (objAsJArray != null)
            {
                var listItems = objAsJArray.Select(xx => FromNewtonsoftJObject<T>(xx)).ToList();
                return listItems;
            }

            // Any other sequence of reference-typed items gets the same per-element conversion.
            var jtokenIEnumerable = jarrayCandidate as IEnumerable<object>;
            if (jtokenIEnumerable != null)
            {
                var listItems2 = jtokenIEnumerable.Select(xx => FromNewtonsoftJObject<T>(xx)).ToList();
                return listItems2;
            }
            {
                // Anything else is converted as a single object, and the result is then checked
                // for a wrapped list.
                var jobj = FromNewtonsoftJObject<T>(jarrayCandidate);
                if (jobj == null) return null;
                if (jobj.Count == 0) return new List<T>(); //since it actually explicitely was an empty list
                // A dictionary with exactly one value that is a JArray or a non-token sequence
                // counts as a wrapped list; a Dictionary<string, object> holding only "rows" as a
                // JArray of two objects gives two items, while one holding only "name" = "x" gives
                // a one-item list.
                if (jobj.Count == 1 && jobj.Values.First() is IEnumerable<object>
                    && (!(jobj.Values.First() is JToken) || jobj.Values.First() is JArray))
                {
                    var items = jobj.Values.First() as IEnumerable<object>;
                    var listItems2 = items.Select(xx => FromNewtonsoftJObject<T>(xx)).ToList();
                    return listItems2;
                }
                else
                {
                    //Let it at least say this single item is in a list with one item :P
                    return new List<T> { jobj };
                }
            }

        }

        /// <summary>
        ///Cleans the json graph by flattening.
        /// RULE: No more than 1 level of arrays.
        /// </summary>
        /// <returns>The invariant object.</returns>
        /// <param name="jsonObject">JSON object.</param>
        public static T FromJObjectToNestedObjectGraph<T>(T jsonObject)
            where T : InvariantCultureIgnoreCaseDictionary, new()
        {
            // Works in place: values of the given dictionary are replaced and the same instance is
            // returned; a null input is returned as null.
            if (jsonObject != null)
            {
                // A snapshot of the pairs is walked so values can be reassigned during the loop.
                var keyValuePairs = jsonObject.ToList();
                //First flatten the JArrays!
                foreach (var kvp in keyValuePairs)
                {
                    var objectProbablyJArray = kvp.Value as JArray;
                    if (objectProbablyJArray != null)
                    {
                        // A JArray value becomes a List<T> of its object elements, each converted
                        // and then flattened recursively in place; scalar and nested-array
                        // elements convert to null and are dropped, which keeps arrays to one
                        // level.
                        var arr = objectProbablyJArray
                            .Select(jobj => new {jobj, xxtype = jobj?.GetType()})
                            .Where(a => a.xxtype != null && !a.xxtype.IsValueType)
                            .Select(a => new { a, xxx = FromNewtonsoftJObject<T>(a.jobj) })
                            .Where(a => a.xxx != null)
                            .Select(a => new { a, xxx = FromJObjectToNestedObjectGraph(a.xxx) })
                            .Select(a => a.a.xxx).ToList();
                        jsonObject[kvp.Key] = arr;
                    }
                    else
                    {
                        // Any other value that converts to a dictionary, such as a JObject,
                        // replaces the original and is flattened in turn; values that do not
                        // convert, such as scalars, stay unchanged.
                        var objInvariants = FromNewtonsoftJObject<T>(kvp.Value);
                        if (objInvariants != null)
                        {
                            jsonObject[kvp.Key] = objInvariants;
                            FromJObjectToNestedObjectGraph(objInvariants);
                        }
                    }
                }
            }


            return jsonObject;
        }
        //End Flattening method
    } //end class
} //end namespace
