/*
 * Extension methods shared across the code base for null-tolerant member access, whitespace
 * cleanup, reflection-driven property reading, copying and cloning, timed and logged query
 * materialization, serialization, and list paging. The reflection helpers look up properties
 * through PropertyDescriptorEx.GetPropertyDescriptorDictionary and coerce mismatched values with
 * PrimitiveScalarConverter, so those two helpers decide which members are visible and how values
 * are converted. ToListAsyncEx hands its whole job to ToListEx on a pool thread.
 * PaginateQueryToDictionaryOfListEx drives PaginateEx page by page until it returns null. The
 * class has no fields of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Unity;

using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Xml.Serialization;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class ReferenceTypeExtensionMethods
    {
        /// <summary>
        /// Returns obj unchanged, so it can be placed anywhere in a fluent chain without altering
        /// the value; DebuggerStepThrough makes the debugger step over the call.
        /// </summary>
        [DebuggerStepThrough]
        public static T TraceAnnotate<T>(this T obj,
                                         string debugMessage = null,
                                         [CallerMemberName] string callerMethod = null,
                                         [CallerFilePath] string filePath = null,
                                         [CallerLineNumber] int lineNumber = 0) where T : class {
            return obj;
        }

        /// <summary>
        /// One-accessor form: func1 runs only when item is non-null, otherwise the result stays
        /// default(TRet), which is null because TRet is constrained to a class. func1 itself is not
        /// null-checked, so it must be supplied.
        /// </summary>
        [DebuggerStepThrough]
        public static TRet InvokeAccessorWithNullSafeChecks<T, TRet>(this T item,
                                                                     Func<T, TRet> func1)
            where T : class
            where TRet : class {
            var ret = default(TRet);
            // 
            // this is a convenient method for chain null-checks. The logic is repetitive but convenient
            // and highly effective. Let me explain the subject of the logic here:
            // The basic idea to have a source, which can be null. If its not null, we can
            // invoke an accessor to get a new value from that, which will mark the beginning of the
            // first object. If that first object is not null, we can invoke a 2nd accessor (func2), 3d, 4th and so on.
            // 
            // some examples:
            // 
            // meeting * a = null;
            // MemberInfo * x [ = a.BodyMember ] ;		
            //     x == null; // always! Because 'a' is null!
            // 
            // This can be accomplished with only one extension method call. VIZ:
            //  MemberInfo **** zzzD = dObj.InvokeAccessorWithNullSafeChecks ( p=> p.ParentDataRow_member , p=> p.Table.TableInfo ) ;
            // 
            if (null != item) {

                ret = func1(item);
            }

            return ret;
        }


        /// <summary>
        /// Two-step chain: each accessor runs only on a non-null result of the previous step, so
        /// the first null anywhere ends the chain with a null result. Example: item is non-null and
        /// func1 returns null, so func2 is never called and null is returned.
        /// </summary>
        [DebuggerStepThrough]
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, TRet>(this T1 item,
                                                                          Func<T1, T2> func1,
                                                                          Func<T2, TRet> func2)
            where T1 : class
            where T2 : class
            where TRet : class {
            var ret = default(TRet);
            // 
            // this is a convenient method for chain null-checks. The logic is repetitive but convenient
            // and highly effective. Let me explain the subject of the logic here:
            // The basic idea to have a source, which can be null. If its not null, we can
            // invoke an accessor to get a new value from that, which will mark the beginning of the
            // first object. If that first object is not null, we can invoke a 2nd accessor (func2), 3d, 4th and so on.
            // 
            // some examples:
            // 
            // meeting * a = null;
            // MemberInfo * x [ = a.BodyMember ] ;		
            //     x == null; // always! Because 'a' is null!
            // 
            // This can be accomplished with only one extension method call. VIZ:
            //  MemberInfo **** zzzD = dObj.InvokeAccessorWithNullSafeChecks ( p=> p.ParentDataRow_member , p=> p.Table.TableInfo ) ;
            // 
            if (null != item) {

                var obj = func1(item);
                if (null != obj) {

                    ret = func2(obj);
                }
            }


            return ret;
        }


        /// <summary>
        /// Three-step form of the same chain; unlike the one- and two-step forms it carries no
        /// DebuggerStepThrough, so the debugger steps into it.
        /// </summary>
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, T3, TRet>(this T1 item,
                                                                              Func<T1, T2> func1,
                                                                              Func<T2, T3> func2,
                                                                              Func<T3, TRet> func3)
            where T1 : class
            where T2 : class
            where T3 : class
            where TRet : class {
            var ret = default(TRet);
            // 
            // this is a convenient method for chain null-checks. The logic is repetitive but convenient
            // and highly effective. Let me explain the subject of the logic here:
            // The basic idea to have a source, which can be null. If its not null, we can
            // invoke an accessor to get a new value from that, which will mark the beginning of the
            // first object. If that first object is not null, we can invoke a 2nd accessor (func2), 3d, 4th and so on.
            // 
            // some examples:
            // 
            // meeting * a = null;
            // MemberInfo * x [ = a.BodyMember ] ;		
            //     x == null; // always! Because 'a' is null!
            // 
            // This can be accomplished with only one extension method call. VIZ:
            //  MemberInfo **** zzzD = dObj.InvokeAccessorWithNullSafeChecks ( p=> p.ParentDataRow_member , p=> p.Table.TableInfo ) ;
            // 
            if (null != item) {

                var obj = func1(item);
                if (null != obj) {

                    var obj2 = func2(obj);
                    if (null != obj2) {

                        ret = func3(obj2);
                    }
                }
            }


            return ret;
        }


        /// <summary>
        /// Four-step form: func4 runs only when item and the results of func1, func2 and func3 are
        /// all non-null; whatever func4 returns, null included, becomes the result.
        /// </summary>
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, T3, T4, TRet>(this T1 item,
                                                                                  Func<T1, T2> func1,
                                                                                  Func<T2, T3> func2,
                                                                                  Func<T3, T4> func3,
                                                                                  Func<T4, TRet> func4)
            where T1 : class
            where T2 : class
            where T3 : class
            where T4 : class
            where TRet : class {
            var ret = default(TRet);
            // 
            // this is a convenient method for chain null-checks. The logic is repetitive but convenient
            // and highly effective. Let me explain the subject of the logic here:
            // The basic idea to have a source, which can be null. If its not null, we can
            // invoke an accessor to get a new value from that, which will mark the beginning of the
            // first object. If that first object is not null, we can invoke a 2nd accessor (func2), 3d, 4th and so on.
            // 
            // some examples:
            // 
            // meeting * a = null;
            // MemberInfo * x [ = a.BodyMember ] ;		
            //     x == null; // always! Because 'a' is null!
            // 
            // This can be accomplished with only one extension method call. VIZ:
            //  MemberInfo **** zzzD = dObj.InvokeAccessorWithNullSafeChecks ( p=> p.ParentDataRow_member , p=> p.Table.TableInfo ) ;
            // 
            if (null != item) {

                var obj = func1(item);
                if (null != obj) {

                    var obj2 = func2(obj);
                    if (null != obj2) {

                        var obj3 = func3(obj2);
                        if (null != obj3) {

                            ret = func4(obj3);

                        }
                    }
                }
            }


            return ret;
        }



        /// <summary>
        /// Replaces item with function(item) when both are non-null and returns that result, which
        /// may itself be null; with a null item or a null function the input comes back unchanged.
        /// </summary>
        [DebuggerStepThrough]
        public static T FluentNullSafeEval<T>(this T item, 
                                              Func<T,T> function) 
            where T : class{
            item = null != item && null != function
                       ? function(item)
                       :item;

            return item;
        }

        /// <summary>
        /// Writes newValue to the named property only when it is non-blank after optional trimming.
        /// Returns the descriptor whenever one was found for a non-blank value, and null for a null
        /// obj, an empty name, a null or blank value, or an unknown property. Example: newValue "
        /// " is blank with or without trimming, so the method returns null without touching obj.
        /// </summary>
        public static PropertyDescriptor SetPropertyIfNotNullEmptyWhitespacesEx<T>(this T obj,
                                                                                   string propertyName,
                                                                                   string newValue,
                                                                                   bool shouldTrimWhitespaces = true) {
            if (null == obj
                || propertyName.IsNullOrEmpty()) {

                return null;
            }
            // A null newValue skips straight to the null return and the property keeps its current
            // value.
            if (null != newValue) {
                if (shouldTrimWhitespaces) {
                    // Trimming happens before the blank test, so both the test and the stored
                    // value see the trimmed string.
                    newValue = newValue.TrimWhiteSpaceEx();
                }

                if (!string.IsNullOrWhiteSpace(newValue)) {

                    // null is passed as the default for a missing name, and the check below turns
                    // that into a null return.
                    var propDesccriptor = PropertyDescriptorEx
                                          .GetPropertyDescriptorDictionary(obj.GetType())
                                          .TryGetValueOrDefaultEx(propertyName, null);
                    if (null == propDesccriptor) {

                        return null;
                    }
                    // A read-only property is left untouched, but its descriptor is still returned
                    // below, so a non-null return does not prove a write.
                    if (!propDesccriptor.IsReadOnly) {

                        propDesccriptor.SetValue(obj, newValue);
                    }

                    return propDesccriptor;
                }
            }

            return null;
        }


        /// <summary>
        /// Only null, empty or whitespace-only input is replaced: " " returns fallback, which
        /// defaults to null, while " a " comes back untouched, spaces included.
        /// </summary>
        public static string FallbackIfNullEmptyWhitespacesStringEx(this string str,
                                                                    string fallback = null) {
            if (string.IsNullOrWhiteSpace(str)) {
                return fallback;
            }

            return str;
        }

        /// <summary>
        /// EntropyCryptographer.TryDecryptPassword as the storefront clients call it: with isBase64Encoded
        /// only a value carrying the encrypted header is decrypted, any other comes back as it is.
        /// </summary>
        public static string TryDecryptPassword(this string password, bool isBase64Encoded)
            => EntropyCryptographer.TryDecryptPassword(password, null, isBase64Encoded);

        /// <summary>
        /// Delegates to the project's JsonSerializer; the full namespace is spelled out because the
        /// imported Newtonsoft.Json namespace declares a type of the same name.
        /// </summary>
        public static T TryParseDeserialize<T>(this string candidate) where T : class
            => Pelmevia.Common.Class.JsonSerializer.TryParseDeserialize<T>(candidate);

        public static string SqueezeWhitespaceEx(this string str,
                                                 char? replacementChar = null,
                                                 Func<int, char, char?> optionalPunctuationReplacementProvider=null)
        {
            // A '\0' replacement is treated as no replacement, so runs keep their own first
            // character instead of having a NUL inserted.
            if (null != replacementChar && replacementChar.Value == '\0') {
                replacementChar = null;
            }
            int strl = str?.Length??0;
            if (strl > 0) {
                var iswhite = false;
                // Each input character yields at most one output character, so a capacity of strl
                // means the builder never has to grow.
                var sb = new StringBuilder(strl);
                for (var i = 0; i < strl; i++) {
                    var c = str[i];
                    if (!char.IsWhiteSpace(c)
                        && c != '\0' && c != '\u00FF') {

                        // Any non-whitespace character, punctuation included, ends the current run
                        // even when the provider drops it; "a ,  b" with a provider that drops
                        // commas gives "a  b", with two separators.
                        iswhite = false;
                        if (null == optionalPunctuationReplacementProvider
                            || !char.IsPunctuation(c)) {

                            sb.Append(c);
                        } else {

                            // The index passed is the position in the original string, not in the
                            // output being built.
                            var op=optionalPunctuationReplacementProvider(i,c);
                            if (null!=op && op.Value != '\0') {
                                sb.Append(op.Value);
                            }
                        }
                    } else if (!iswhite) {
                        // Only the first character of a run is written; iswhite suppresses the
                        // rest until a non-whitespace character arrives.
                        sb.Append(replacementChar ?? c);
                        iswhite = true;
                    }
                }
                str = sb.ToString();
            } else {
                str=string.Empty;
            }

            return str;
        }


        /// <summary>
        /// Action form: runs action on item when both are non-null and returns the original item on
        /// every path, so the chain keeps the same reference.
        /// </summary>
        [DebuggerStepThrough]
        public static T FluentNullSafeEval<T>(this T item, Action<T> action) where T : class {
            if (null != item && null != action) {
                action(item);
            }

            return item;
        }


        /// <summary>
        /// A null item gives defaultIfNull, and a null defaultIfNull gives string.Empty, so the
        /// null branch never returns null.
        /// </summary>
        [DebuggerStepThrough]
        public static string ToNullSafeString<T>(this T item,
                                                 string defaultIfNull = "") where T : class {
            return null == item
                       ? defaultIfNull ?? string.Empty
                       : item.ToString();
        }



        /// <summary>
        /// Accepts either an instance or a Type: a Type argument is inspected directly rather than
        /// through GetType(). The result is true when the namespace contains both "System.Data" and
        /// "DynamicProxies"; a null input gives false.
        /// </summary>
        public static bool IsEntityDynamicProxyInstance<T>(this T item) where T : class {
            bool ret = false;
            if (null != item) {

                var type = item as Type ?? item.GetType();
                var ns = type.Namespace;
                ret = (ns.IndexOf("System.Data")>=0
                       && ns.IndexOf("DynamicProxies")>=0);
            }

            return ret;
        }

        /// <summary>
        /// Runs the synchronous ToListEx on a thread-pool thread via Task.Run and awaits it, so the
        /// query still executes synchronously on that thread. The caller-info values are forwarded
        /// explicitly so log entries name the original caller rather than this method or the
        /// lambda. Exceptions thrown by ToListEx resurface at the await.
        /// </summary>
        public static async Task<List<TElement>> ToListAsyncEx<TElement>(this IQueryable<TElement> query,
                                                                         IPelmeviaLogging logger,
                                                                         OrdinalIgnoreCaseDictionary debugLogData,
                                                                         int logThresholdInclusiveCount = 0,
                                                                         TimeSpan? timeSpanWarningLogLevel = null,
                                                                         EPelmeviaLogLevel thresholdWarningLogLevel = EPelmeviaLogLevel.WARN,
                                                                         EPelmeviaLogLevel debugTraceLogLevel = EPelmeviaLogLevel.VERBOSE,
                                                                         [CallerMemberName] string callerMethod = null,
                                                                         [CallerFilePath] string filePath = null,
                                                                         [CallerLineNumber] int lineNumber = 0) {
            var t = Task.Run(() => query.ToListEx(logger,
                                                  debugLogData,
                                                  logThresholdInclusiveCount,
                                                  timeSpanWarningLogLevel,
                                                  thresholdWarningLogLevel,
                                                  debugTraceLogLevel,
                                                  callerMethod,
                                                  filePath,
                                                  lineNumber));

            var ret = await t;
            return ret;
        }


        /// <summary>
        /// Materializes the query while timing it, then logs according to the outcome. A failure is
        /// logged at ERROR with debugLogData and rethrown. On success, a run slower than
        /// timeSpanWarningLogLevel, or one whose Count is at or below logThresholdInclusiveCount,
        /// is logged at thresholdWarningLogLevel; otherwise a debugTraceLogLevel entry is written
        /// only when that level is active. logger must be non-null because every path calls it.
        /// </summary>
        public static List<TElement> ToListEx<TElement>(this IQueryable<TElement> query,
                                                        IPelmeviaLogging logger,
                                                        OrdinalIgnoreCaseDictionary debugLogData,
                                                        int logThresholdInclusiveCount = 0,
                                                        TimeSpan? timeSpanWarningLogLevel = null,
                                                        EPelmeviaLogLevel thresholdWarningLogLevel = EPelmeviaLogLevel.WARN,
                                                        EPelmeviaLogLevel debugTraceLogLevel = EPelmeviaLogLevel.VERBOSE,
                                                        [CallerMemberName] string callerMethod = null,
                                                        [CallerFilePath] string filePath = null,
                                                        [CallerLineNumber] int lineNumber = 0) {
            // The slow-query threshold defaults to 2.048 seconds when none is given.
            timeSpanWarningLogLevel = timeSpanWarningLogLevel ?? TimeSpan.FromSeconds(2.048);

            var elapsedTimespan = TimeSpan.Zero;
            string strQuery = null;
            List<TElement> ret = null;

            var sw = Stopwatch.StartNew();

            try {
                // ToList runs the query and timing stops right after it, so the ToString calls
                // below are not counted in elapsedTimespan.
                ret = query.ToList();
                sw.Stop();
                elapsedTimespan = sw.Elapsed;
                // The query text is captured here only when the trace level is active; otherwise
                // the logging branches below fetch it when they need it.
                strQuery = logger.IsLevelActive(debugTraceLogLevel)
                               ? query.ToString() // outofmemory!!!
                               : null;
                // Clearing sw makes the sw?.Stop() after the try do nothing on the success path.
                sw = null;
            } catch (Exception ex) {
                sw.Stop();
                elapsedTimespan = sw.Elapsed;
                sw = null;

                // The error payload carries both exception texts, the caller's debug data and the
                // time spent before the failure.
                var logBag = new {
                                     Exception = ex.ToString(),
                                     InnerException = ex.InnerException?.ToString(),
                                     DebugLogData = debugLogData,
                                     ElapsedTimespan = elapsedTimespan,
                                     LogThresholdInclusiveCount = -1L
                                 };
                // this is supposedly an outofmemory exception raised by the runtime
                // Also supposedly, you cannot catch an oom by catching OutOfMemoryException
                // because its raised natively by the runtime and somehow bypasses the catch
                // clause... I don't know, what I do know is, we need to log this query.
                logger.LogSerializable(EPelmeviaLogLevel.ERROR,
                                       logBag,
                                       false,
                                       "2022.08.18.tango.lima.echo.foxtrot",
                                       callerMethod,
                                       filePath,
                                       lineNumber);
                sw = null;
                // throw; rethrows the original exception with its stack trace, so callers still
                // see the failure after it has been logged.
                throw;
            }
            sw?.Stop();

            ret = ret 
                  ?? new List<TElement>();

            // Example: with the defaults (2.048 s threshold, inclusive count 0, WARN level), an
            // empty result is logged at WARN however fast it was, while 5 rows in 0.1 s fall
            // through to the trace branch.
            if (elapsedTimespan > timeSpanWarningLogLevel.Value
                || ret.Count <= logThresholdInclusiveCount) {

                if (string.IsNullOrEmpty(strQuery)) {
                    // Producing the query text can throw; in that case the exception text is
                    // logged in its place, so the log entry is still written.
                    try {
                        strQuery = query.ToString();
                    } catch (Exception ex) {
                        strQuery = ex.ToString();
                    }
                }

                var logBag = new {
                                     Query = strQuery,
                                     ElapsedTimespan = elapsedTimespan,
                                     SlowQueryTimespanWarningThreshold = timeSpanWarningLogLevel.Value,
                                     Count = ret.Count,
                                     LogThresholdInclusiveCount = logThresholdInclusiveCount,
                                     DebugLogData = debugLogData
                                 };
                logger.LogSerializable(thresholdWarningLogLevel,
                                       logBag,
                                       false,
                                       "2022.08.18.tango.lima.WARN",
                                       callerMethod,
                                       filePath,
                                       lineNumber);
            } else if (logger.IsLevelActive(debugTraceLogLevel)) {

                if (string.IsNullOrEmpty(strQuery)) {
                    try {
                        strQuery = query.ToString();
                    } catch (Exception ex) {
                        strQuery = ex.ToString();
                    }
                }

                var logBag = new {
                                     Query = strQuery,
                                     ElapsedTimespan = elapsedTimespan,
                                     SlowQueryTimespanWarningThreshold = timeSpanWarningLogLevel.Value,
                                     Count = ret.Count,
                                     LogThresholdInclusiveCount = logThresholdInclusiveCount,
                                     DebugLogData = debugLogData
                                 };
                logger.LogSerializable(debugTraceLogLevel,
                                       logBag,
                                       false,
                                       "2022.08.18.tango.lima.TRACE.DEBUG",
                                       callerMethod,
                                       filePath,
                                       lineNumber);
            }

            return ret;
        }

        /// <summary>
        /// Reports name/value pairs of userModel to the callback, taking the first source that
        /// applies: IDictionary&lt;string, object&gt; entries, then non-generic IDictionary entries
        /// with keys turned into strings (null keys stay null), then IList items, and finally
        /// property values from the descriptor dictionary. A null callback becomes a no-op, a null
        /// userModel reports nothing, and userModel is returned for chaining.
        /// </summary>
        public static TEntity EnumerateEntityPropertiesEx<TEntity>(this TEntity userModel,
                                                                   Action<string, object> entityPropertyValueCallback)
            where TEntity : class {
            if (null == entityPropertyValueCallback) {
                entityPropertyValueCallback = (_, __) => {
                    // noop
                };
            }

            if (userModel != null) {
                // if someone happens to use a dictionary/IList to pass parameter to the embedded multiplexer constructor...

                var dict = userModel as IDictionary<string, object>;
                if (null != dict) {
                    foreach (var keyValuePair in dict) {
                        entityPropertyValueCallback(keyValuePair.Key, keyValuePair.Value);
                    }
                } else {
                    var nonGenericDict = userModel as IDictionary;
                    if (null != nonGenericDict) {
                        foreach (var key in nonGenericDict.Keys) {
                            entityPropertyValueCallback(key != null ? key.ToString() : null, nonGenericDict[key]);
                        }
                    } else {
                        var iList = userModel as IList;
                        if (null != iList) {
                            var leniten = iList.Count;
                            for (int i = 0; i < leniten; i++) {
                                // List items get synthetic keys made from the index padded to ten
                                // digits; index 3 gives "#[  0000000003]", with two spaces after
                                // the bracket.
                                var skey = "#[  " + i.ToString("0000000000") + "]";
                                if (null != entityPropertyValueCallback) {
                                    entityPropertyValueCallback(skey, iList[i]);
                                }
                            }
                        } else {
                            // Plain objects use the property descriptors of their runtime type,
                            // not of TEntity.
                            var uMType = userModel.GetType();
                            var props = PropertyDescriptorEx.GetPropertyDescriptorDictionary(uMType);
                            foreach (var elem in props) {
                                var val = elem.Value.GetValue(userModel);
                                entityPropertyValueCallback(elem.Key, val);
                            }
                        }
                    }
                }
            }
            return userModel;
        }

        /// <summary>
        /// Runs func over every string-typed property of item's runtime type and writes the result
        /// back only when it differs ordinally, so unchanged values are never re-set. Non-string
        /// properties are skipped and a null item is returned as is. Example: func = s =&gt;
        /// s?.Trim() turns " x " into "x" and writes it, but leaves "y" alone.
        /// </summary>
        public static T MemberwiseForEachStringElementEx<T>(this T item,
                                                            Func<string, string> func) {
            if (null != item) {
                var props = PropertyDescriptorEx.GetPropertyDescriptorDictionary(item.GetType());
                foreach (var prop in props.Values) {

                    if (typeof(string) == prop.PropertyType) {
                        var org = (string)prop.GetValue(item);
                        var changed = func(org);
                        if (string.Compare(org,changed,StringComparison.Ordinal)!=0) {
                            prop.SetValue(item,  changed);
                        }
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// This method does NOT copy the internals of nested complex-nested types filling it like a tree.
        /// It does copy COMPLEX assignable nested references as it is and it doesn't do any copy. That
        /// was the definition of 'Shallow Cloning' works anyways, just a way to makeer sure. To wipe out
        /// the COMPLEX nested type's own members they should be removed on the source using the
        /// SkipProperties list.
        /// This operation was developed for commons and used in ORM tool demands.
        /// </summary>

        public static TClone MemberwisePropertyShallowCloneEx<T, TClone>(this T item,
                                                                         TClone intoDestination,
                                                                         IList<string> skipProperties = null)
            where T : class
            where TClone : class {

            // dest is returned even when nothing is copied, so a null item hands the caller its
            // own destination back.
            var dest = intoDestination;
            if (null != item && null != intoDestination) {

                // Skip names are matched case-insensitively and a null entry is stored as an empty
                // name; no dictionary is built for a null or empty list.
                OrdinalIgnoreCaseDictionary<byte> skipList = ((null != skipProperties) && (skipProperties.Count > 0))
                                                                 ? new OrdinalIgnoreCaseDictionary<byte>()
                                                                 : null;
                if (null != skipList) {
                    foreach (var skip in skipProperties) {
                        skipList[skip ?? ""] = 1;
                    }
                }

                // Source and destination descriptors come from the static types T and TClone, not
                // from the runtime types, so properties declared only on a derived runtime type
                // are not seen.
                var psc = new PrimitiveScalarConverter(false);
                var thisIdx = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T));
                var destIdx = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TClone));
                var theTypesAreTheSame = (typeof(T) == typeof(TClone));
                foreach (var prop in thisIdx.Values) {
                    var propName = prop.Name;
                    var skip = skipList?.ContainsKey(propName);
                    // skip is null when there is no skip list, and that also means the property is
                    // copied.
                    if (null == skip || !skip.GetValueOrDefault()) {

                        var dstprop = destIdx[propName];
                        if (null != dstprop && !dstprop.IsReadOnly) {
                            // When the declared types match, the value or reference is assigned as
                            // is, so nested reference objects end up shared between source and
                            // destination.
                            if (theTypesAreTheSame || prop.PropertyType == dstprop.PropertyType) {

                                var val = prop.GetValue(item);
                                dstprop.SetValue(dest, val);
                            } else if (prop.PropertyType.IsValueType
                                        && dstprop.PropertyType.IsValueType) {

                                // Differing value types, such as int to long, go through
                                // PrimitiveScalarConverter, and a null conversion result leaves
                                // the destination untouched. Differing reference types are not
                                // copied at all.
                                var val = prop.GetValue(item);
                                val = psc.ConvertFromUnknownType(val, dstprop.PropertyType);
                                if (null != val) {
                                    dstprop.SetValue(dest, val);
                                }
                            }
                        }
                    }
                }
            }

            return dest;
        }

        /// <summary>
        /// This method explicitly clones an IDictionary of String/object pairs of data into a Poco type T.
        /// Not that the T must be a class type and must have a parameter less default constructor.
        /// </summary>
        public static TTarget MemberwiseCloneFromDicionaryToPocoEx<TTarget>(this IDictionary<string, object> source)
            where TTarget : class, new() {
            // Returns null for a null source; otherwise a new TTarget filled from the keys that
            // match its properties. Unmatched keys are ignored, each value is converted to the
            // property's type, and a null conversion result leaves the constructor's default in
            // place.
            var ret = default(TTarget);
            if (null != source) {
                var scalarConverter = PrimitiveScalarConverter.Instance;
                ret = new TTarget();
                var props = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TTarget));
                foreach (var kpair in source) {
                    var sname = kpair.Key;
                    // Key matching follows the comparer of the descriptor dictionary, so whether
                    // "Name" finds "name" depends on that comparer.
                    var sprop = (props.ContainsKey(sname)
                                     ? props[sname]
                                     : null);
                    if (null != sprop) {
                        var value = scalarConverter.ConvertFromUnknownType(kpair.Value, sprop.PropertyType);
                        if (null != value) {
                            sprop.SetValue(ret, value);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This method explicitly clones a non-null instance of T by sequentially copying its gettable and settable values to another instance of T creating a shallow memberwise clone.
        /// This method calls the constructor of T() parameter less constructor when T does not implement ICloneable.
        /// If an instance of T also implements ICloneable this procedure falls back to ICloneable.Clone() method calls.
        /// </summary>
        public static T MemberwiseCloneEx<T>(this T source) where T : class, new() {
            // An ICloneable source is copied by its own Clone and cast to T, so the copy depth is
            // whatever Clone does. Otherwise a new T receives every writable property value by
            // plain assignment, which is a shallow copy; a null source yields null.
            var ret = default(T);
            var cloneable = source as ICloneable;
            if (null != cloneable) {
                ret = (T)cloneable.Clone();
            } else if (null != source) {
                ret = new T();

                // Properties come from typeof(T), so members of a more derived runtime type are
                // neither read nor copied.
                var props = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T));
                foreach (var prop in props.Values) {
                    if (!prop.IsReadOnly) {
                        var val = prop.GetValue(source);
                        prop.SetValue(ret, val);
                    }
                }
            }
            return ret;
        }



        /// <summary>
        /// Copies one named property from sourceObject to destination when the values differ. Both
        /// names are resolved through the descriptor dictionaries of the static types TDestination
        /// and TSource, and both values are cast to TPropertyType. Example: destination 5 and
        /// source 7 write 7 and return true; 5 and 5 leave the destination alone and return false.
        /// </summary>
        public static bool CompareCopyFromSourceProperty<TDestination, TSource, TPropertyType>(
                                this TDestination destination,
                                string destinationSetterProperty,
                                TSource sourceObject,
                                string sourceValueProperty)
                        where TDestination : class
                        where TPropertyType : IComparable<TPropertyType> {
            var ret = false;
            if (null != destination && null != sourceObject) {
                var pdestination = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TDestination))[destinationSetterProperty];
                // A missing or read-only destination property returns false before the source is
                // looked at.
                if (null != pdestination && !pdestination.IsReadOnly) {
                    var psource = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TSource))[sourceValueProperty];
                    if (null != psource) {
                        var v0 = (TPropertyType)pdestination.GetValue(destination);
                        var v1 = (TPropertyType)psource.GetValue(sourceObject);
                        // A null destination value is replaced by any non-null source value.
                        // Otherwise a null v1 is written over the non-null v0, and v1.CompareTo(v0)
                        // decides for the rest. The method returns true only when a value was written.
                        if (null == v0) {
                            if (null != v1) {
                                pdestination.SetValue(destination, v1);
                                ret = true;
                            }
                        } else if (null == v1 || 0 != v1.CompareTo(v0)) {
                            pdestination.SetValue(destination, v1);
                            ret = true;

                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Encodes each non-null string with encoding, UTF-8 when that is null, writes the bytes in
        /// argument order and returns the total byte count. Null and empty strings add nothing.
        /// Example: "ab", null, "é" in UTF-8 write 2 + 2 = 4 bytes. The stream is neither flushed
        /// nor closed.
        /// </summary>
        public static async Task<long> WriteExAsync(this Stream stream,
                                                    Encoding encoding,
                                                    params string[] stringsToWrite) {
            var ret = 0L;
            encoding = encoding ?? Encoding.UTF8;
            if (null != stream && null != stringsToWrite) {
                foreach (var strToWrite in stringsToWrite) {
                    var buffOut = null != strToWrite ? encoding.GetBytes(strToWrite) : null;
                    if (null != buffOut) {
                        var bufflen = buffOut.Length;
                        if (bufflen > 0) {
                            await stream.WriteAsync(buffOut, 0, bufflen);
                            ret += bufflen;
                        }
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// Serializes objectGraph with BinaryFormatter into the provider's stream, or into a new
        /// MemoryStream when there is no provider or it returns null. The stream comes back
        /// positioned after the written data, so callers must rewind it before reading.
        /// </summary>
        public static Stream SerializeToBinaryStream<T>(this T objectGraph, 
                                                        Func<Stream> destinationStreamProvider = null) {
            var stream = destinationStreamProvider != null
                             ? destinationStreamProvider()
                             : null;

            stream = stream ?? new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(stream, objectGraph);
            return stream;
        }

        /// <summary>
        /// A List&lt;T&gt; input is returned as the same instance, not a copy, so changes to the
        /// result affect the caller's list; other sequences are materialized, and null gives a new
        /// empty list.
        /// </summary>
        public static List<T> ToListAvoidCloningContainerNullSafeEx<T>(this IEnumerable<T> candidate) {
            List<T> ret = null != candidate ? candidate as List<T> ?? candidate.ToList() : new List<T>();
            return ret;
        }
        /// <summary>
        /// Drops entries that are equal under an invariant-culture, case-insensitive comparison, so
        /// {"A", "a", "b"} gives two entries; a null input gives an empty list.
        /// </summary>
        public static List<string> DistinctInvariantCultureIgnoreCaseToListEx(this IEnumerable<string> list)
        {
            return ((null != list)
                        ? list.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList()
                        : new List<string>());
        }


        /// <summary>
        /// Removes duplicates and returns a List&lt;int&gt;, or an int array when shouldToList is
        /// false; the array form is fixed-size, so Add on it throws. A null input gives null unless
        /// disallowNullReturn is set, in which case an empty list or array of the chosen kind comes
        /// back.
        /// </summary>
        public static IList<int> DistinctToIList(this IEnumerable<int> list,
                                                 bool disallowNullReturn,
                                                 bool shouldToList=true) {
            if (null != list) {
                list = list.Distinct();
                return shouldToList
                           ? (IList<int>)list.ToList()
                           : list.ToArray();
            }

            return disallowNullReturn
                       ? shouldToList
                             ? new List<int>()
                             : (IList<int>)new int[0]
                       : null;
        }
        /// <summary>
        /// Same rules as the int overload, applied to long values.
        /// </summary>
        public static IList<long> DistinctToIList(this IEnumerable<long> list,
                                                  bool disallowNullReturn,
                                                  bool shouldToList=true) {
            if (null != list) {
                list = list.Distinct();
                return shouldToList
                           ?(IList<long>) list.ToList()
                           : list.ToArray();
            }

            return disallowNullReturn 
                       ? shouldToList
                             ? new List<long>()
                             : (IList<long>)new long[0]
                       : null;
        }




        #region helpers

        /// <summary>
        /// Looks up a value by either of two names and coerces it to TValue. An
        /// IDictionary&lt;string, object&gt; is searched first, then an IDictionary&lt;string,
        /// TValue&gt;, and any other object through its property descriptors, each time with both
        /// names. A null obj1 returns fallbackValue as is; otherwise the result, including a
        /// fallback, is converted when TValue is not object and its runtime type differs.
        /// </summary>
        public static object GetObjectPropertyValueByNameEx2<T, TValue>(this T obj1,
                                                                        string propertyValue1,
                                                                        string propertyValue2,
                                                                        TValue fallbackValue) where T : class {
            object ret = fallbackValue;
            if (null == obj1) {
                return ret;
            }
            var wanted = typeof(TValue);
            var objectType = typeof(object);

            var asIdict = obj1 as IDictionary<string, object>;
            if (null != asIdict) {
                ret = asIdict.TryGetValueEx2(propertyValue1,
                                             propertyValue2,
                                             fallbackValue);
            } else {
                var asIdict2 = obj1 as IDictionary<string, TValue>;
                if (null != asIdict2) {
                    ret = asIdict2.TryGetValueEx2(propertyValue1,
                                                  propertyValue2,
                                                  fallbackValue);
                } else {
                    var propDescs = PropertyDescriptorEx.GetPropertyDescriptorDictionary(obj1.GetType());
                    var pd = propDescs.TryGetValueEx2(propertyValue1,
                                                      propertyValue2);
                    if (null != pd) {
                        ret = pd.GetValue(obj1);
                    }
                }
            }

            // Example: TValue int with a stored string "42" goes through PrimitiveScalarConverter,
            // while with TValue object nothing is converted.
            if (null != ret) {
                if (wanted != objectType) {
                    if (ret.GetType() != wanted) {

                        ret = PrimitiveScalarConverter.Instance.ConvertFromUnknownType(ret, wanted);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Single-name lookup: passes null as the second name. Because fallbackValue is typed
        /// object, TValue is object and the value comes back unconverted.
        /// </summary>
        public static object GetObjectPropertyValueByNameEx<T>(this T objectGraph,
                                                               string propertyName,
                                                               object fallbackValue = null)
            where T : class {

            var ret = objectGraph.GetObjectPropertyValueByNameEx2(propertyName, null, fallbackValue);

            return ret;
        }

        /// <summary>
        /// A null objectGraph gives null, not the JSON text "null". Indented output goes through
        /// the settings overload, which keeps null members; compact output uses the JsonConvert
        /// defaults.
        /// </summary>
        public static string ToJsonEx<T>(this T objectGraph, bool shouldIndent = false) {
            var ret = null == objectGraph
                          ? null
                          : shouldIndent
                              ? objectGraph.ToJsonEx(Newtonsoft.Json.Formatting.Indented)
                              : JsonConvert.SerializeObject(objectGraph);

            return ret;
        }

        public static string ToJsonEx<T>(this T objectGraph,
                                         Newtonsoft.Json.Formatting format,
                                         bool ignoreNullReferences = false) {
            // ignoreNullReferences leaves null-valued members out of the output instead of writing
            // them as null.
            var settings = new JsonSerializerSettings {
                                                          NullValueHandling = ignoreNullReferences
                                                                                  ? NullValueHandling.Ignore
                                                                                  : NullValueHandling.Include,
                                                          Formatting = format
                                                      };
            var ret = objectGraph != null ? JsonConvert.SerializeObject(objectGraph, settings) : null;

            return ret;
        }


        /// <summary>
        /// Overwrites each element in place with newValueProvider(index, oldValue) and returns the
        /// same list; the count is read once, before the loop. A null list is returned as null
        /// without the provider being called.
        /// </summary>
        public static IList ApplyForAllElementsOfList(this IList list, Func<int, object, object> newValueProvider) {
            if (null != list) {
                var leniten = list.Count;
                for (var i = 0; i < leniten; i++) {
                    var newVal = newValueProvider(i, list[i]);
                    list[i] = newVal;
                }
            }
            return list;
        }

        /// <summary>
        /// Finds a public method by exact name whose static-ness equals andMethodIsStatic, so the
        /// default false matches only instance methods. When withParameterType and andParameterType
        /// are non-null, a candidate needs a parameter of each type, anywhere in its list; when
        /// andParameterCount is zero or more, it needs exactly that many parameters. The match with
        /// the most parameters wins, and null comes back when none match.
        /// </summary>
        public static MethodInfo GetMethodInfoEx(this Type theType,
                                                 string forExactGenericMethodName,
                                                 Type withParameterType,
                                                 Type andParameterType = null,
                                                 bool andMethodIsStatic = false,
                                                 int andParameterCount = -1) {

            var constrMethods = theType
                                .GetMethods()
                                .Where(a => {
                                           return a.Name == forExactGenericMethodName
                                                  && a.IsPublic
                                                  && andMethodIsStatic == a.IsStatic;
                                       });
            // Example: overloads Foo(string) and Foo(string, int) both match withParameterType
            // string with no count given, and Foo(string, int) is chosen for its two parameters.
            var genMethod = constrMethods
                            .Select(a => new {
                                                 @_ = a,
                                                 @params = a.GetParameters()
                                             })
                            .Select(a => new {
                                                 @_ = a,
                                                 pcount = a.@params.Length
                                             })
                            .Where(a => {
                                       if (null == withParameterType
                                           || a._.@params.Any(p => p.ParameterType == withParameterType)) {

                                           if (null == andParameterType
                                               || a._.@params.Any(p => p.ParameterType == andParameterType)) {

                                               return andParameterCount < 0 || andParameterCount == a.pcount;
                                           }
                                       }

                                       return false;
                                   })
                            .OrderByDescending(a => a.pcount)
                            .Select(a => a._._)
                            .FirstOrDefault();

            return genMethod;
        }

        /// <summary>
        /// Returns one page of a list, with 1-based page numbers, or null for a null or empty list,
        /// a non-positive pageSize, or a page past the end. Example: with 250 items and pageSize
        /// 100, page 3 skips 200 and returns 50 items, while page 4 skips 300 and returns null.
        /// </summary>
        public static List<T> PaginateEx<T>(this IList<T> list, int pageNumber1, int pageSize) {
            List<T> ret = null;
            var ttl = list?.Count ?? 0;
            if (ttl > 0 && pageSize > 0) {
                var skip = (pageNumber1 - 1) * pageSize;
                // Page numbers of 0 or below clamp to the first page instead of failing.
                if (skip < 0) {
                    skip = 0;
                }
                if (skip < ttl) {
                    ret = list.Skip(skip).Take(pageSize).ToList();
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs appliedSubListQuery on pageSize-sized chunks of idList and groups the projected
        /// results by key, case-insensitively under the invariant culture. Paging stops when
        /// PaginateEx returns null past the end, or when the query delegate returns null. Entities
        /// with a null key are skipped. A key gets a list as soon as one entity maps to it, even if
        /// every projection is null. A null idList gives an empty dictionary.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary<List<TProjection>> PaginateQueryToDictionaryOfListEx<TProjection, TEntity, TCandidateKey>(
            this IList<TCandidateKey> idList,
            int pageSize,
            Func<List<TCandidateKey>, IQueryable<TEntity>> appliedSubListQuery,
            Func<TEntity, string> keySelector,
            Func<TEntity, TProjection> valueSelector)
            where TEntity : class
            where TCandidateKey : IComparable<TCandidateKey>, IEquatable<TCandidateKey> {

            // A non-positive pageSize falls back to 100 ids per query.
            if (pageSize <= 0) {
                pageSize = 100;
            }

            var ret = new InvariantCultureIgnoreCaseDictionary<List<TProjection>>();

            var pageNumber = 1;
            while (true) {

                var idListSub = idList.PaginateEx(pageNumber, pageSize);
                if (null == idListSub) {
                    break;
                }

                var subEntries = appliedSubListQuery(idListSub);
                if (null == subEntries) {
                    break;
                }
                // Each page is materialized before grouping, so one query runs per chunk. Example:
                // 250 ids with pageSize 100 run three queries, of 100, 100 and 50 ids.
                var subList = subEntries.ToList();
                foreach (var entity in subList) {
                    var key = keySelector(entity);
                    if (null != key) {

                        List<TProjection> perKeyEntitiesList = null;
                        if (!ret.TryGetValue(key, out perKeyEntitiesList)) {

                            perKeyEntitiesList = new List<TProjection>();
                            ret[key] = perKeyEntitiesList;
                        }

                        var val = valueSelector(entity);
                        if (null != val) {
                            perKeyEntitiesList.Add(val);
                        }
                    }
                }

                pageNumber++;
            }

            return ret;
        }
        #endregion
    }
}
