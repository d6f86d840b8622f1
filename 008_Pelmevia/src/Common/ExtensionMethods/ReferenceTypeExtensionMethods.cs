/*
 * Extension methods for fluent null-safe chaining, whitespace cleanup, reflection-based property
 * copying and lookup, timed and logged query materialization, serialization, and paging. The
 * reflective members look properties up by name through
 * PropertyDescriptorEx.GetPropertyDescriptorDictionary, and convert mismatched values with
 * PrimitiveScalarConverter. Some members delegate to others: ToListAsyncEx runs ToListEx on the
 * thread pool, GetObjectPropertyValueByNameEx forwards to GetObjectPropertyValueByNameEx2,
 * ToJsonEx with a bool forwards to the Formatting overload for indented output, and
 * PaginateQueryToDictionaryOfListEx fetches pages through PaginateEx. No member keeps state of its
 * own between calls, so they can be called in any order.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Configuration;
using System.Xml;

using Newtonsoft.Json;

using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;
using Pelmevia.Common.Interface;

#endregion

namespace Pelmevia.Common.ExtensionMethods
    {
    /// <summary>
    /// Static holder for the extension methods; each method works only on its arguments and returns
    /// either the input instance for chaining or a newly built result.
    /// </summary>
    public static class ReferenceTypeExtensionMethods
        {
        /// <summary>
        /// Builds a diagnostics record from the caller's member name, file and line, which the
        /// compiler fills in through the Caller attributes. It writes that record to the debug
        /// output and returns obj unchanged, so it can sit in the middle of a fluent chain.
        /// </summary>
        [DebuggerStepThrough]
        public static T TraceAnnotate<T>(this T obj, string debugMessage = null, [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
            where T : class
            {
            var sourceCodeInfo = new SourceCodeDiagnosticsInfo(
                objectType: typeof(T), 
                fullSourceFilePath: filePath, 
                callerMemberName: callerMethod, 
                callerLineNumber: lineNumber);

            // When a message is given it goes on its own tab-indented line under the
            // source-location text; otherwise only the location text is written.
            debugMessage = !string.IsNullOrEmpty(debugMessage) ? sourceCodeInfo + "\r\n\t" + debugMessage : sourceCodeInfo.ToString();
            // Debug.WriteLine is marked Conditional("DEBUG"), so in builds without that symbol
            // nothing is written, but the diagnostics record above is still built.
            System.Diagnostics.Debug.WriteLine(debugMessage);
            return obj;
            }



        /// <summary>
        /// Single-step form of the null-safe accessor chain: func1 runs only when item is non-null,
        /// and otherwise the result is null.
        /// </summary>
        [DebuggerStepThrough]
        public static TRet InvokeAccessorWithNullSafeChecks<T, TRet>(this T item, Func<T, TRet> func1)
            where T : class
            where TRet : class
            {
            TRet ret = null;
            if (item != null)
                {
                ret = func1(item);
                }
            return ret;
            }


        /// <summary>
        /// Two-step chain: func2 runs only if item and func1's result are both non-null, so a null
        /// at any link ends the chain with null and skips the later delegates.
        /// </summary>
        [DebuggerStepThrough]
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, TRet>(this T1 item, Func<T1, T2> func1, Func<T2, TRet> func2)
            where T1 : class
            where T2 : class
            where TRet : class
            {
            TRet ret = null;
            if (item != null)
                {
                var d1 = func1(item);
                if (d1 != null)
                    {
                    ret = func2(d1);
                    }
                }
            return ret;
            }


        /// <summary>
        /// Three-step chain, with the same short-circuit rule. For example,
        /// order.InvokeAccessorWithNullSafeChecks(o =&gt; o.Customer, c =&gt; c.Address, a =&gt;
        /// a.City) returns null without calling the third delegate when Customer is null.
        /// </summary>
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, T3, TRet>(this T1 item, Func<T1, T2> func1, Func<T2, T3> func2, Func<T3, TRet> func3)
            where T1 : class
            where T2 : class
            where T3 : class
            where TRet : class
            {
            TRet ret = null;
            if (item != null)
                {
                var d1 = func1(item);
                if (d1 != null)
                    {
                    var d2 = func2(d1);
                    if (d2 != null)
                        {
                        ret = func3(d2);
                        }
                    }
                }
            return ret;
            }

        /// <summary>
        /// Four-step chain; each intermediate result is tested for null before the next delegate
        /// sees it, and the first null stops the walk.
        /// </summary>
        public static TRet InvokeAccessorWithNullSafeChecks<T1, T2, T3, T4, TRet>(this T1 item, Func<T1, T2> func1, Func<T2, T3> func2, Func<T3, T4> func3, Func<T4, TRet> func4)
            where T1 : class
            where T2 : class
            where T3 : class
            where T4 : class
            where TRet : class
            {
            TRet ret = null;
            if (item != null)
                {
                var d1 = func1(item);
                if (d1 != null)
                    {
                    var d2 = func2(d1);
                    if (d2 != null)
                        {
                        var d3 = func3(d2);
                        if (d3 != null)
                            {
                            ret = func4(d3);
                            }
                        }
                    }
                }
            return ret;
            }
        #region Utility Fluent-language-style functions

        /// <summary>
        /// Replaces item with function(item) only when both item and function are non-null;
        /// otherwise it returns item as given. The function's own result may still be null.
        /// </summary>
        [DebuggerStepThrough]        
        public static T FluentNullSafeEval<T>(this T item, Func<T, T> function) where T : class
            {
            item = (null != item && null != function) ? function(item) : item;
            return item;
            }


        /// <summary>
        /// Sets a property by name to a non-blank string value and returns its descriptor. It
        /// returns null when obj is null, the name is empty, the value is null or blank after
        /// optional trimming, or the type has no such property.
        /// </summary>
        public static PropertyDescriptor SetPropertyIfNotNullEmptyWhitespacesEx<T>(this T obj, string propertyName, string newValue, bool shouldTrimWhitespaces = true)
            {
            if (obj == null || propertyName.IsNullOrEmpty())
                return null;
            if(newValue != null)
                {
                // Trimming happens before the blank test, so "   " with trimming on is rejected,
                // while with trimming off it is still rejected by IsNullOrWhiteSpace.
                if (shouldTrimWhitespaces)
                    newValue = newValue.TrimWhiteSpaceEx();
                if (!string.IsNullOrWhiteSpace(newValue))
                    {
                    var pdDictionary = PropertyDescriptorEx.GetPropertyDescriptorDictionary(obj.GetType());
                    var pd = pdDictionary.TryGetValueOrDefaultEx(propertyName, null);
                    if(pd == null)
                        return null;
                    // A read-only property is left unchanged, but its descriptor is still
                    // returned, so a non-null result does not prove that a value was written.
                    if(!pd.IsReadOnly)
                        pd.SetValue(obj, newValue);
                    return pd;
                    }
                }
            return null;
            }
        public static string FallbackIfNullEmptyWhitespacesStringEx(this string str, string fallback)
            {
            // Whitespace-only strings count as missing here, so "  " yields fallback, the same as
            // null or "".
            return !string.IsNullOrWhiteSpace(str) ? str : fallback;
            }
        /// <summary>
        /// Collapses each run of whitespace into one character and keeps all other characters. The
        /// '\0' character and the character with code 255 are treated like whitespace. Leading and
        /// trailing runs are shortened, not removed.
        /// </summary>
        public static string SqueezeWhitespaceEx(this string str, char? replacementChar = null, Func<int, char, char?> optionalPunctuationReplacementProvider = null)
            {
            // Passing '\0' as the replacement is taken as "no replacement", so each run keeps its
            // own first character.
            if (replacementChar.HasValue && replacementChar.Value == default)
                {
                replacementChar = null;
                }

            // A null or empty input yields string.Empty rather than null.
            int ncount = str?.Length ?? 0;
            if (ncount > 0)
                {
                bool isLastCharWhitespace = false;
                var sb = new StringBuilder(ncount);
                for (int i = 0; i < ncount; i++)
                    {
                    char ch = str[i];
                    // Non-whitespace path: the character is kept as is, unless a punctuation
                    // provider was given and the character is punctuation.
                    if (!char.IsWhiteSpace(ch) && ch != default && ch != 255)
                        {
                        isLastCharWhitespace = false;
                        if (optionalPunctuationReplacementProvider == null || !char.IsPunctuation(ch))
                            {
                            sb.Append(ch);
                            }
                        else
                            {
                            // The provider gets the index in the original string and the
                            // punctuation character. A null or '\0' answer drops the character,
                            // and any other answer replaces it.
                            var rptemp = optionalPunctuationReplacementProvider(i, ch);
                            if (rptemp != null && rptemp.Value != default)
                                sb.Append(rptemp.Value);
                            }
                        continue;
                        }
                    // Only the first character of a run is written, either the replacement or the
                    // original whitespace. For example, "a \t\tb" gives "a b" with replacementChar
                    // ' ', and "a b" with no replacement because the run starts with a space.
                    if (!isLastCharWhitespace)
                        {
                        sb.Append(replacementChar != null ? replacementChar.Value : ch);
                        isLastCharWhitespace = true;
                        continue;
                        }
                    }
                str = sb.ToString();
                }
            else
                {
                str = string.Empty;
                }
            return str;
            }
        /// <summary>
        /// Runs action on item when both are non-null and returns the same item, so side effects
        /// can be chained without breaking the fluent expression.
        /// </summary>
        [DebuggerStepThrough]
        public static T FluentNullSafeEval<T>(this T item, Action<T> action) where T : class
            {
            if (null != item && null != action)
                {
                action(item);
                }
            return item;
            }
        /// <summary>
        /// A null item yields defaultIfNull, and a null defaultIfNull falls back to "", so the
        /// result is never null unless item.ToString() itself returns null.
        /// </summary>
        [DebuggerStepThrough]
        public static string ToNullSafeString<T>(this T item, string defaultIfNull = "") where T : class
            {
            return null == item ? (defaultIfNull ?? string.Empty) : item.ToString();
            }
        /// <summary>
        /// Tests whether the namespace of the item's type contains both "System.Data" and
        /// "DynamicProxies". If the item is itself a Type, that type is inspected instead of
        /// typeof(Type). A null item gives false.
        /// </summary>
        public static bool IsEntityDynamicProxyInstance<T>(this  T item) where T : class
            {
            bool ret = false;
            if (item != null)
                {
                Type t = (item as Type) ?? item.GetType();
                string nspace = t.Namespace;
                ret = nspace.IndexOf("System.Data") >= 0 && nspace.IndexOf("DynamicProxies") >= 0;
                }
            return ret;
            }

        #endregion

        #region Collections

        /// <summary>
        /// Runs the synchronous ToListEx on a thread-pool thread and awaits it. The caller's
        /// member, file and line are passed through explicitly, so the log entries point at the
        /// original caller and not at this wrapper.
        /// </summary>
        public static async Task<List<TElement>> ToListAsyncEx<TElement>(
            this IQueryable<TElement> query, 
            IPelmeviaLogging logger,
            // contextual debug-only info
            OrdinalIgnoreCaseDictionary debugLogData,
            // log if no more than
            int logThresholdInclusiveCount = 0,
            // log if SQL query execution took longer than this (default 2048 msec)
            TimeSpan? timeSpanWarningLogLevel = null,
            // how to log strong warning
            EPelmeviaLogLevel thresholdWarningLogLevel = EPelmeviaLogLevel.WARN,
            // how to log debug info such as query or debug data
            EPelmeviaLogLevel debugTraceLogLevel = EPelmeviaLogLevel.INFO | EPelmeviaLogLevel.VERBOSE | EPelmeviaLogLevel.DEBUG
            , [CallerMemberName]       string callerMethod = null
            , [CallerFilePath]       string filePath = null
            , [CallerLineNumber]     int    lineNumber = 0
            )
            {
            var taskResult = await Task<List<TElement>>.Run<List<TElement>>(() => ToListEx(
            query,
            logger,
            debugLogData,
            // log if no more than
            logThresholdInclusiveCount,
            // log if SQL query execution took longer than this (default 2048 msec)
            timeSpanWarningLogLevel,
            // how to log strong warning
            thresholdWarningLogLevel,
            // how to log debug info such as query or debug data
            debugTraceLogLevel,
            callerMethod
            , filePath
            , lineNumber
            ));
            return taskResult;
            }



        /// <summary>
        /// Materializes the query, times it and logs the outcome. A failure is logged at FATAL and
        /// rethrown. A slow or small result is logged at thresholdWarningLogLevel with the query
        /// text. Any other result is logged at debugTraceLogLevel only when the logger has that
        /// level active.
        /// </summary>
        public static List<TElement> ToListEx<TElement>(
            this IQueryable<TElement> query, 
            IPelmeviaLogging logger,
            // contextual debug-only info
            OrdinalIgnoreCaseDictionary debugLogData,
            // log if no more than
            int logThresholdInclusiveCount = 0,
            // log if SQL query execution took longer than this (default 2048 msec)
            TimeSpan? timeSpanWarningLogLevel = null,
            // how to log strong warning
            EPelmeviaLogLevel thresholdWarningLogLevel = EPelmeviaLogLevel.WARN ,
            // how to log debug info such as query or debug data
            EPelmeviaLogLevel debugTraceLogLevel = EPelmeviaLogLevel.INFO | EPelmeviaLogLevel.VERBOSE | EPelmeviaLogLevel.DEBUG
            , [CallerMemberName]       string callerMethod = null
            , [CallerFilePath]       string filePath = null
            , [CallerLineNumber]     int    lineNumber = 0
            )
            {
            // Despite its name, this variable holds the query's text from query.ToString(), or the
            // text of an exception thrown while getting it.
            string innerExceptionStr;
            TimeSpan elapsedTimestampOfExecution;
            List<TElement> results = null;
            Stopwatch sw = null;
            const int defaultTimeThresholdMsec = 2048;
            // With no time threshold given, 2048 ms is used, so a query that takes 3 s is logged
            // at the warning level whatever its row count.
            timeSpanWarningLogLevel = timeSpanWarningLogLevel ?? TimeSpan.FromMilliseconds( defaultTimeThresholdMsec);
            try
                {
                sw = Stopwatch.StartNew();
                results = query.ToList();
                sw.Stop();
                elapsedTimestampOfExecution = sw.Elapsed;
                // The query text is captured here only when trace logging is active, so the
                // warning and trace paths below only need to build it when it was not captured.
                innerExceptionStr = logger.IsLevelActive(debugTraceLogLevel) ? query.ToString() : null;
                sw = null;
                }
            catch (Exception e)
                {
                // An exception from either ToList or the ToString call above lands here. The
                // elapsed time is still recorded and logged with ResultSetCount -1, which marks
                // that no result count exists, and then the original exception is rethrown with
                // throw;.
                sw.Stop();
                elapsedTimestampOfExecution = sw.Elapsed;
                sw = null;
                var logPayload = new
                    {
                    Message = e.ToString(),
                    InnerException = e.InnerException?.ToString(),
                    DebugData = debugLogData,
                    QueryExecutionTimeSpan = elapsedTimestampOfExecution,
                    ResultSetCount = -1L
                    }
                    ;
                logger.LogSerializable(EPelmeviaLogLevel.FATAL, 
                    logPayload, false, "2022.08.18.tango.lima.echo.foxtrot",
                    callerMethod: callerMethod, filePath: filePath, lineNumber: lineNumber);
                sw = null;
                throw;
                }
            finally
                {
                // Both normal and failing paths set sw to null before this runs, so this stop only
                // acts if control leaves the try in some other way.
                sw?.Stop();
                }

            // The results list is made non-null before the threshold checks read its Count.
            results = results ?? new List<TElement>();
            // With the default logThresholdInclusiveCount of 0, an empty result is always logged
            // at the warning level. A result of, say, 5 rows returned in 100 ms reaches the else
            // branch instead.
            if (elapsedTimestampOfExecution > timeSpanWarningLogLevel.Value
                || results.Count <= logThresholdInclusiveCount)
                {
                // non-null "logQuery"
                if (string.IsNullOrEmpty(innerExceptionStr))
                    {
                    try
                        {
                        // The query text is built here if the trace check above skipped it. A
                        // failure while building it is caught and its text is logged in place of
                        // the query text, so the logging never hides the result.
                        innerExceptionStr = query.ToString();
                        }
                    catch (Exception e1)
                        {                        
                         innerExceptionStr = e1.ToString();
                        } 

                    }
                var logData = new
                    {
                    CommandText = innerExceptionStr,
                    QueryExecutionTimeSpan = elapsedTimestampOfExecution,
                    IConfigurationThresholdTimeSpan = timeSpanWarningLogLevel.Value,
                    ResultSetCount = results.Count,
                    IConfigurationThresholdResultsCount = logThresholdInclusiveCount,
                    DebugData = debugLogData                
                    };
                logger.LogSerializable(thresholdWarningLogLevel, logData, false, "2022.08.18.tango.lima.WARN",
                    callerMethod: callerMethod, filePath: filePath, lineNumber: lineNumber);
                }
            else
                {
                // The trace entry is only built when the logger reports the level as active, which
                // avoids calling query.ToString() on the common fast path.
                if (logger.IsLevelActive(debugTraceLogLevel))
                    {
                    // non-null "logQuery"
                    if (string.IsNullOrEmpty(innerExceptionStr))
                        {
                        try
                            {
                            innerExceptionStr = query.ToString();
                            }
                        catch (Exception e2)
                            {
                            innerExceptionStr = e2.ToString();
                            }

                        }

                    var logData = new
                        {
                        CommandText = innerExceptionStr,
                        QueryExecutionTimeSpan = elapsedTimestampOfExecution,
                        IConfigurationThresholdTimeSpan = timeSpanWarningLogLevel.Value,
                        ResultSetCount = results.Count,
                        IConfigurationThresholdResultsCount = logThresholdInclusiveCount,
                        DebugData = debugLogData
                        };
                    logger.LogSerializable(debugTraceLogLevel, logData, false, "2022.08.18.tango.lima.TRACE.DEBUG",
                        callerMethod: callerMethod, filePath: filePath, lineNumber: lineNumber);
                    }
                }
            return results;
            }


        #endregion


        #region Reflection 
            #region UnMapEx

        /// <summary>
        /// Passes each name/value pair of userModel to the callback and returns userModel. It
        /// checks, in order, for a string-keyed generic dictionary, a non-generic IDictionary, an
        /// IList, and finally the public property descriptors of the runtime type.
        /// </summary>
        public static TEntity EnumerateEntityPropertiesEx<TEntity>(this TEntity userModel, Action<string, object> entityPropertyValueCallback)
            where TEntity : class
            {
            if (entityPropertyValueCallback == null)
                {
                // With no callback given, each pair is written to the debug output as "name:
                // value".
                entityPropertyValueCallback = (xk, xv) =>
                    {
                    System.Diagnostics.Debug.WriteLine(string.Format("{0}: {1}", xk, xv));
                    };
                }
            if (userModel != null)
                {
                var asDictionary2 = userModel as IDictionary<string, object>;
                if (null != asDictionary2)
                    {
                    foreach (var kv in asDictionary2)
                        entityPropertyValueCallback(kv.Key, kv.Value);
                    }
                else
                    {
                    var asDictionary = userModel as IDictionary;
                    if (null != asDictionary)
                        {
                        foreach (var key in asDictionary.Keys)
                            {
                            
                            // Non-generic keys are turned into strings with ToString, and a null
                            // key is reported as a null name.
                            entityPropertyValueCallback(key?.ToString(), asDictionary[key]);
                            }
                        }
                    else
                        {
                        var asList = userModel as IList;
                        if (null != asList)
                            {
                            int count = asList.Count;
                            for(int i = 0; i < count; i++)
                                {
                                // List items are named by index, padded to ten digits, so index 7
                                // is reported as "#[  0000000007]".
                                string dn = "#[  " + i.ToString("0000000000") + "]";
                                entityPropertyValueCallback(dn, asList[i]);
                                }
                            }
                        else
                            {
                            // Descriptors come from the runtime type, not from TEntity, so a
                            // derived instance reports its extra properties as well.
                            var szPropertyDescriptors = PropertyDescriptorEx.GetPropertyDescriptorDictionary(userModel.GetType());
                            foreach(var kv2 in szPropertyDescriptors)
                                {
                                object val2 = kv2.Value.GetValue(userModel);
                                entityPropertyValueCallback(kv2.Key, val2);
                                }
                            }
                        }
                    }
                }
            return userModel;
            }
        /// <summary>
        /// Passes every string-typed property value of item, including nulls, through func. The
        /// setter is called only when the result differs by ordinal comparison, so unchanged values
        /// are not written back.
        /// </summary>
        public static T MemberwiseForEachStringElementEx<T>(this T item, Func<string, string> func)
            {
            if (item != null)
                {
                var dtor = PropertyDescriptorEx.GetPropertyDescriptorDictionary(item.GetType());
                foreach (var pd in dtor.Values)
                    {
                    if(typeof(string) == pd.PropertyType)
                        {
                        string oldVal = (string) pd.GetValue(item);
                        string newVal = func(oldVal);
                        if(String.Compare(oldVal, newVal, StringComparison.Ordinal) != 0)
                            pd.SetValue(item, newVal);
                        }
                    }
                }
            return item;                
            }
        /// <summary>
        /// Copies property values from item onto intoDestination by matching names and returns
        /// intoDestination. Properties come from the compile-time types T and TClone, not the
        /// runtime types. Names in skipProperties are skipped, compared without regard to case.
        /// </summary>
        public static TClone MemberwisePropertyShallowCloneEx<T, TClone>(this T item, TClone intoDestination, IList<string> skipProperties = null)
            where T : class
            where TClone : class
            {
            TClone returnValue = intoDestination;
            if (null != item && null != intoDestination)
                {
                // The skip dictionary is only built when skipProperties has entries. A null entry
                // in the list is stored as "".
                OrdinalIgnoreCaseDictionary<byte> ignorePropertiesDictionary = (skipProperties != null && skipProperties.Count > 0) ? new OrdinalIgnoreCaseDictionary<byte>() : null;
                if (null != ignorePropertiesDictionary)
                    {
                    foreach(string k in skipProperties)
                        ignorePropertiesDictionary[k ?? ""] = 1;
                    }
                var pkConv = new PrimitiveScalarConverter(false);
                var propertyDescriptorDictionarySrc = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T));
                var propertyDescriptorDictionaryDest = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TClone));
                bool isSameType = typeof(T) == typeof(TClone);

                foreach(var srcPd in propertyDescriptorDictionarySrc.Values)
                    {
                    string propertyNameKey = srcPd.Name;
                    if(null != ignorePropertiesDictionary && ignorePropertiesDictionary.ContainsKey(propertyNameKey))
                        {
                        continue;
                        }
                    // This lookup uses null as the fallback, so a source property with no
                    // destination counterpart is skipped, as is a read-only destination.
                    var destPd = propertyDescriptorDictionaryDest[propertyNameKey, null];
                    if (destPd != null && !destPd.IsReadOnly)
                        {
                        // Values of the same type are assigned as returned by the getter.
                        // Different value types are converted with the converter, and a null
                        // conversion result leaves the destination unchanged. Reference-typed
                        // properties of different types are not copied.
                        if (isSameType || srcPd.PropertyType == destPd.PropertyType)
                            {
                            var propertyValue = srcPd.GetValue(item);
                            destPd.SetValue(returnValue, propertyValue);
                            }
                        else if (srcPd.PropertyType.IsValueType && destPd.PropertyType.IsValueType)
                            {
                            var propertyValue = srcPd.GetValue(item);
                            propertyValue = pkConv.ConvertFromUnknownType(propertyValue, destPd.PropertyType);
                            if (propertyValue != null)
                                destPd.SetValue(returnValue, propertyValue);
                            }
                        }
                    }
                }
            return returnValue;
            }
        /// <summary>
        /// Builds a new TTarget and fills every property whose name matches a key in source,
        /// converting each value to the property's type. A null source gives null, not an empty
        /// instance.
        /// </summary>
        public static TTarget MemberwiseCloneFromDicionaryToPocoEx<TTarget>(this IDictionary<string, object> source) 
            where TTarget : class
            , new()
            {
            TTarget returnValue =  default(TTarget);
            if (null != source)
                {
                var pkConv = PrimitiveScalarConverter.Instance;
                returnValue = new TTarget();
                var propertyDescriptorDictionaryDest = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TTarget));

                foreach (var kv in source)
                    {
                    string propertyNameKey = kv.Key;
                    // Keys with no matching property are ignored.
                    var destPd = propertyDescriptorDictionaryDest.ContainsKey(propertyNameKey) ? propertyDescriptorDictionaryDest[propertyNameKey] : null;
                    if (destPd != null)
                        {
                        var propertyValue = pkConv.ConvertFromUnknownType(kv.Value, destPd.PropertyType);
                        // When a value converts to null, for example a null entry, the property
                        // keeps the value set by the TTarget constructor.
                        if (propertyValue != null)
                            {
                            destPd.SetValue(returnValue, propertyValue);
                            }
                        }
                    }
                }
            return returnValue;
            }
        /// <summary>
        /// Copies source with ICloneable.Clone when the type implements it. Otherwise it creates a
        /// new T and passes each writable property's getter value straight to the same property's
        /// setter on the new instance. A null source gives null.
        /// </summary>
        public static T MemberwiseCloneEx<T>(this T source)
            where T : class, new()
            {
            T intoDestination = default(T);
            var cloneableSource = source as ICloneable;
            if (cloneableSource != null)
                {
                intoDestination = (T)cloneableSource.Clone();
                }
            else if (source != null)
                {
                intoDestination = new T();
                var propertyDescriptorDictionarySrc = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T));
                foreach (var srcPd in propertyDescriptorDictionarySrc.Values)
                    {
                    if (srcPd.IsReadOnly)
                        continue;
                    var propertyValue = srcPd.GetValue(source);
                    srcPd.SetValue(intoDestination, propertyValue);
                    }

                }
            return intoDestination;
            }

        /// <summary>
        /// Copies one named property from sourceObject onto destination, casting both values to
        /// TPropertyType, and returns true only when it wrote a value. It returns false when either
        /// object is null or either property is missing, and when the destination property is
        /// read-only.
        /// </summary>
        public static bool CompareCopyFromSourceProperty<TDestination, TSource, TPropertyType>(this TDestination destination, string destinationSetterProperty, TSource sourceObject, string sourceValueProperty)
            where TDestination : class
            where TPropertyType : IComparable<TPropertyType>
            {
            bool ret = false;
            if (null != destination && null != sourceObject)
                {
                var pdDest = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TDestination))[destinationSetterProperty, (PropertyDescriptor)null];
                if (null != pdDest)
                    {
                    if (!pdDest.IsReadOnly)
                        {
                        PropertyDescriptor pdSrc = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TSource))[sourceValueProperty, (PropertyDescriptor)null];
                        if (pdSrc != null)
                            {
                            TPropertyType currDestValue = (TPropertyType)pdDest.GetValue(destination);
                            TPropertyType newSrcValue = (TPropertyType)pdSrc.GetValue(sourceObject);
                            // Writing happens only when the values differ. For example,
                            // destination 5 and source 7 give CompareTo != 0, so the write happens
                            // and the result is true. Destination null and source null give false,
                            // and destination 3 with source null writes null and returns true.
                            if (null == currDestValue)
                                {
                                if (null != newSrcValue)
                                    {
                                    pdDest.SetValue(destination, newSrcValue);
                                    ret = true;
                                    }
                                }
                            else if (null == newSrcValue || newSrcValue.CompareTo(currDestValue) != 0)
                                {
                                pdDest.SetValue(destination, newSrcValue);
                                ret = true;
                                }
                            }
                        }
                    }
                }
            return ret;
            }
            #endregion
        #endregion



        /// <summary>
        /// Encodes each non-null string with encoding (UTF-8 when null) and writes the bytes to the
        /// stream in order. It returns the total byte count written. Null and empty strings add
        /// nothing, and GetBytes adds no byte-order mark.
        /// </summary>
        public static async Task<long> WriteExAsync(this Stream stream, Encoding encoding, params string[] stringsToWrite)
            {
            long ret = 0;
            encoding = encoding ?? Encoding.UTF8;
            if (stream != null && stringsToWrite != null && encoding != null)
                {
                foreach (var s in stringsToWrite)
                    {
                    var bytes = s != null ? encoding.GetBytes(s) : null;
                    if (bytes != null)
                        {
                        var nbytes = bytes.Length;
                        if (nbytes > 0)
                            {
                            await stream.WriteAsync(bytes, 0, nbytes);
                            ret = ret + nbytes;
                            }
                        }
                    }
                }
            return ret;
            }

        /// <summary>
        /// Serializes objectGraph with BinaryFormatter into the stream from the provider, or into a
        /// new MemoryStream when the provider is missing or returns null. The stream is returned
        /// positioned after the written data, so a reader must seek back before reading it.
        /// </summary>
        public static Stream SerializeToBinaryStream<T>(this T objectGraph, Func<Stream> destinationStreamProvider = null)
            {
            Stream stream = destinationStreamProvider != null ? destinationStreamProvider() : null;
            if(stream == null)
                {
                stream = new MemoryStream();
                }
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(stream, objectGraph);
            return stream;
            }

        /// <summary>
        /// avoding cloning an extra List instance only for ToList on a null reference
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="candidate"></param>
        /// <returns></returns>
        public static List<T> ToListAvoidCloningContainerNullSafeEx<T>(this IEnumerable<T> candidate)
            {
            // When candidate is already a List<T>, that same instance is returned, so later
            // changes to the result also change the caller's list.
            List<T> ret = candidate != null ? (candidate as List<T> ?? candidate.ToList()): new List<T>() ;
            return ret;
            }
        public static List<string> DistinctInvariantCultureIgnoreCaseToListEx(this IEnumerable<string> list)
            {
            // Duplicates that differ only in case are removed, and Distinct keeps the first
            // occurrence, so the spelling of the first occurrence survives. A null input gives an
            // empty list.
            var ret = list != null ? list.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList() : new List<string>();
            return ret;
            }
        /// <summary>
        /// Removes duplicate ints and returns them as a List or, when shouldToList is false, as an
        /// array, which does not accept Add or Remove through IList. A null input gives an empty
        /// container when disallowNullReturn is set, and null otherwise.
        /// </summary>
        public static IList<int> DistinctToIList(this IEnumerable<int> list, bool disallowNullReturn, bool shouldToList = true)
            {
            if(null != list)
                {
                list = list.Distinct();
                return shouldToList ? list.ToList() : (IList<int>) list.ToArray();
                }
            else if(disallowNullReturn)
                {
                return shouldToList ? new List<int>() : (IList<int>) new int[0];
                }
            return null;
            }
        /// <summary>
        /// Same rules as the int overload, for long values.
        /// </summary>
        public static IList<long> DistinctToIList(this IEnumerable<long> list, bool disallowNullReturn, bool shouldToList = true)
            {
            if (null != list)
                {
                list = list.Distinct();
                return shouldToList ? list.ToList() : (IList<long>)list.ToArray();
                }
            else if (disallowNullReturn)
                {
                return shouldToList ? new List<long>() : (IList<long>)new long[0];
                }
            return null;
            }


        #region Reflection-based, general-purpose value accessor: Object.GetPropertyValueEx

        /// <summary>
        /// Get an object (scalar, type of which is not known at compile time) from a property of  
        /// an object-graph that may be of any of these reference-typed .Net instances: 
        /// 1. A IDictionary of &lt;string, object> 
        /// 2. A IDictionary of &lt;string, typeof(<T>)> as defined by this library
        /// 3. A .Net POCO object, where the property name is available via IDE intellisense
        /// 
        /// This mechanism (accessor-cascading) was implemented from faster, more direct accessor 
        /// methods to slower, more abstract access methods, depending on the actual dynamic type
        /// of the object (`T`) that is to be accessed.
        /// </summary>
        /// <typeparam name="T">Any reference type.</typeparam>
        /// <param name="obj1">The actual object that holds the values that are to be accessed.</param>
        /// <param name="propertyValue1">The name of the property of the object that is to be accessed.</param>
        /// <param name="propertyValue2">An alternative name of the property, tried when the first one is not found.</param>
        /// <param name="fallbackValue">Any default, typeless value that is to be used if accessing operation results in a null reference.</param>
        /// <returns>The typeless object-graph value accessed from the given property name.</returns>
        public static object GetObjectPropertyValueByNameEx2<T, TValue>(this T obj1, string propertyValue1, string propertyValue2, TValue fallbackValue) where T : class
            {
            // The fallback is the starting value, so it is returned for a null object, a missing
            // key or a missing property. A property that exists but holds null yields null.
            object ret = fallbackValue;
            if (obj1 == null)
                return ret;

            var valueType = typeof(TValue);
            var objectType = typeof(object);

            // arrangeds instance type relations by most convenient to work with to least convenient to work with:

            var asDictionary2 = obj1 as IDictionary<string, object>;
            if (null != asDictionary2)
                {
                ret = asDictionary2.TryGetValueEx2(propertyValue1, propertyValue2, fallbackValue);
                }
            else
                {

                var asDictionary = obj1 as IDictionary<string, TValue>;
                if (null != asDictionary)
                    {
                    ret = asDictionary.TryGetValueEx2(propertyValue1, propertyValue2, fallbackValue);
                    }
                else
                    {
                    // For non-dictionary objects, the runtime type's property descriptors are
                    // searched by either name.
                    var pdCache = PropertyDescriptorEx.GetPropertyDescriptorDictionary(obj1.GetType());
                    var pd = pdCache.TryGetValueEx2(propertyValue1, propertyValue2, null);
                    if (pd != null)
                        {
                        ret = pd.GetValue(obj1);
                        }
                    }
                }

            // A value whose runtime type differs from TValue is converted, unless TValue is
            // object. For example, TValue int and a stored string "42" yields the converter's
            // result for int.
            if (ret != null && valueType != objectType && ret.GetType() != valueType)
                {
                ret = PrimitiveScalarConverter.Instance.ConvertFromUnknownType(ret, valueType);
                }
            return ret;
            }

        /// <summary>
        /// Get an object (scalar, type of which is not known at compile time) from a property of  
        /// an object-graph that may be of any of these reference-typed .Net instances: 
        /// 1. A IDictionary of &lt;string, object> 
        /// 2. A IDictionary of &lt;string, typeof(<T>)> as defined by this library
        /// 3. A .Net POCO object, where the property name is available via IDE intellisense
        /// 
        /// This mechanism (accessor-cascading) was implemented from faster, more direct accessor 
        /// methods to slower, more abstract access methods, depending on the actual dynamic type
        /// of the object (`T`) that is to be accessed.
        /// </summary>
        /// <typeparam name="T">Any reference type.</typeparam>
        /// <param name="objectGraph">The actual object that holds the values that are to be accessed.</param>
        /// <param name="propertyName">The name of the property of the object that is to be accessed.</param>
        /// <param name="fallbackValue">Any default, typeless value that is to be used if accessing operation results in a null reference.</param>
        /// <returns>The typeless object-graph value accessed from the given property name.</returns>
        public static object GetObjectPropertyValueByNameEx<T>(this T objectGraph, string propertyName, object fallbackValue = default(Object)) where T : class
            {
            // Forwards with no alternative name and TValue object, so no type conversion happens
            // here.
            var ret = GetObjectPropertyValueByNameEx2<T, object>(objectGraph, propertyName, null, fallbackValue);
            return ret;
            }

        #endregion

        public static string ToJsonEx<T>(this T objectGraph, bool shouldIndent = false)
            {
            // A null graph yields null, not the JSON text "null". Indented output goes through the
            // Formatting overload, which includes null members, while the compact path uses
            // JsonConvert's default settings.
            string ret = objectGraph == null ? null : (shouldIndent ? ToJsonEx(objectGraph, Newtonsoft.Json.Formatting.Indented) : JsonConvert.SerializeObject(objectGraph));
            return ret;
            }


        public static string ToJsonEx<T>(this T objectGraph, Newtonsoft.Json.Formatting format, bool ignoreNullReferences = false)
            {
            var jsonSerializerSettings = new JsonSerializerSettings()
                {
                NullValueHandling = ignoreNullReferences ? NullValueHandling.Ignore : NullValueHandling.Include,
                Formatting = format,
                };
            // ignoreNullReferences controls only whether null-valued members are left out. A null
            // root still yields null.
            var ret = objectGraph != null ? JsonConvert.SerializeObject(objectGraph, jsonSerializerSettings) : null;
            return ret;
            }


        /// <summary>
        /// Apply an accumulating value provider for currentValue member of the collection 
        /// NOTE: Can be used for "zero-fill" functionality where list has n inialized elements
        /// such as a List of Integers (generic List of C# 'int' type) of such list instances 
        /// has n elements, and for all i, 0 >= i < n the instance is initialized to value 
        /// of (i - default) for any mathematically/computationally acceptable type `default` 
        /// that can be substituted for as 'i' subtrahend
        /// </summary>
        public static IList ApplyForAllElementsOfList
            (
            this IList list,
            Func<int, object, object> newValueProvider
            )
            {
            // Replaces each element in place with newValueProvider(index, currentValue) and
            // returns the same list. The count is read once before the loop, and a null list is
            // returned untouched.
            if (list != null)
                {
                int n = list.Count;
                for (int i = 0; i < n; i++)
                    {
                    object newValue = newValueProvider(i, list[i]);
                    list[i] = newValue;
                    }
                Debug.Write(string.Empty);
                }
            return list;
            }


        public static System.Reflection.MethodInfo GetMethodInfoEx(
            this  Type theType,
            string forExactGenericMethodName,
            Type withParameterType,
            Type andParameterType = null,
            bool andMethodIsStatic = false,
            int andParameterCount = -1)
            {
            /*
             * this is ugly, but allows for mutli-level, depth-based sorting by sorting the reflected overload 
             * list elements backwards, with a logic-driven functional/linq lamda expression
             */
            var overLoadSortedFilteredAndProjected = theType
                .GetMethods()
                .Where(a => a.Name == forExactGenericMethodName && a.IsPublic && andMethodIsStatic == a.IsStatic)
                .Select(a => new { mi = a, @params = a.GetParameters() })
                .Select(a => new { a, pcount = a.@params.Length })
                .Where(a => (null == withParameterType || a.a.@params.Any((p) => p.ParameterType == withParameterType))
                    && ((null == andParameterType || a.a.@params.Any((p) => p.ParameterType == andParameterType))
                        && (andParameterCount < 0 || andParameterCount == a.pcount)
                        )
                )
                .OrderByDescending(a => a.pcount)
                .Select(a => a.a.mi);
            // When candidates have the same parameter count, the first one in the order GetMethods
            // returns them is chosen.
            return overLoadSortedFilteredAndProjected.FirstOrDefault();
            }


        /// <summary>
        /// Create a new list holding the items of the given page (numbered from 1) of the
        /// source list, or null when the list is empty or the page lies beyond its end.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="pageNumber1"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<T> PaginateEx<T>(this IList<T> list, int pageNumber1, int pageSize)
            {
            // Null means either no input or a page past the end. For example, 25 items with
            // pageSize 10 give 5 items for page 3 and null for page 4.
            List<T> ret = null;
            int n = list != null ? list.Count : 0;
            if (n > 0 && pageSize > 0)
                {
                int startIndex = (pageNumber1 - 1) * pageSize;
                // A page number of zero or below is clamped to the first page rather than
                // rejected.
                if (startIndex < 0)
                    startIndex = 0;
                if (startIndex < n)
                    {
                    ret = list.Skip(startIndex).Take(pageSize).ToList();
                    }
                }
            return ret;
            }

        #region Paginated queries



        /// <summary>
        /// Splits idList into pages and runs appliedSubListQuery once per page. Each resulting
        /// entity is grouped under the string from keySelector, and the dictionary of grouped
        /// projections is returned. For example, 250 ids with pageSize 100 run three queries over
        /// 100, 100 and 50 ids.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary<List<TProjection>> PaginateQueryToDictionaryOfListEx<TProjection, TEntity, TCandidateKey>(
            this IList<TCandidateKey> idList,
            int pageSize,
            Func<List<TCandidateKey>, IQueryable<TEntity>> appliedSubListQuery,
            Func<TEntity, string> keySelector,
            Func<TEntity, TProjection> valueSelector
            )
            where TEntity : class
            where TCandidateKey : IComparable<TCandidateKey>, IEquatable<TCandidateKey>
            {
            // A page size of zero or below falls back to 100.
            if (!(pageSize > 0))
                pageSize = 100;
            InvariantCultureIgnoreCaseDictionary<List<TProjection>> ret = new InvariantCultureIgnoreCaseDictionary<List<TProjection>>();
            int pageNumber = 1; // page numeration/number starts/first page index number = one (not zero)
            while (true)
                {
                List<TCandidateKey> subListOfIds = idList.PaginateEx(pageNumber, pageSize);
                // PaginateEx returns null past the last page, and for a null or empty idList,
                // which then gives an empty dictionary. A null query from the delegate also stops
                // the loop, dropping any remaining pages.
                if (subListOfIds == null)
                    {
                    break;
                    }
                var applyQuerySubList = appliedSubListQuery(subListOfIds);
                if (null == applyQuerySubList)
                    {
                    break;
                    }
                // Each page is executed right away, so only one page of entities is held at a time
                // while they are grouped.
                var sublistQueryResults = applyQuerySubList.ToList();
                foreach (TEntity entity in sublistQueryResults)
                    {
                    string key = keySelector(entity);
                    // Entities with a null key are left out. An entity whose projection is null
                    // still creates its key's list, so a key can map to an empty list.
                    if(key != null)
                        {
                        List<TProjection> listElement = null;
                        if(!ret.TryGetValue(key, out listElement))
                            {
                            listElement = new List<TProjection>();
                            ret[key] = listElement;
                            }
                        var projection = valueSelector(entity);
                        if (projection != null)
                            listElement.Add(projection);
                        }
                    }
                pageNumber++;
                }
            return ret;
            }
        #endregion

        }
    }
