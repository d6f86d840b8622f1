namespace Pelmevia.Common.Class
{
    using Microsoft.Threading;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;
    using System.Xml;
    using Pelmevia.Common.ExtensionMethods;
    using Jsc = Pelmevia.Common.Class.JsonSerializer;
    using static System.Text.RegularExpressions.Regex;

    using System_DBNull = System.DBNull;

    using @object                         = System.Object;
    using _string                         = System.String;

    using @char                           = System.Char;


    using ActionHttpRequestMessageHttpClient=
    System.Action<
          System.Net.Http.HttpRequestMessage
        , System.Net.Http.HttpClient
    >;
 
    using StringReplacementCompletedAction=
    System.Action<
        // PostDataStringValue, ExceptionPostDataPreparation, DictOrListPostData, NotFoundPlaceholders
        System.ValueTuple<
             string
           , System.Exception
           , object
           , System.Collections.Generic.List<string>
        >
    >;


    using static System.TimeSpan;
    using CompletedPostDataInfo = System.ValueTuple<
         string                                      // #0         PostDataStringValue
       , System.Exception                            // #1         ExceptionPostDataPreparation
       , object                                      // #2         "DictOrListPostData"
       , System.Collections.Generic.List< string >   // #3         NotFoundPlaceholders
    >;
    /// <summary>
    /// use for basic authenticated webapi calls
    /// </summary>
    [Serializable]
    public class WebApiCalloutClient
    {
        /// <summary>
        /// default is 30 seconds
        /// </summary>
        public TimeSpan WebCalloutHttpTimeout { get; set; } = FromSeconds(30);
        //=================================================================================================

        protected const string PLACEHOLDER_SCAN_SET_FRAGMENT_FALLBACK_VALUE = @"[a-z0-9_\-\:\s\$.,;#!]";
        /// <summary>
        /// Backs TagDataDictionary; the setter refills this same instance, so the object is created
        /// once and never swapped.
        /// </summary>
        private readonly OrdinalIgnoreCaseDictionary _fldTagDataDictionary = new OrdinalIgnoreCaseDictionary();
        /// <summary>
        /// Backs WebCalloutEndpointAbsoluteUri; while it is empty, InvokeHttpClientAsync finds no
        /// base address and fails with stage code 1080 before any request is built.
        /// </summary>
        private string _fldWebCalloutEndpointAbsoluteUri = _string.Empty;
        /// <summary>
        /// Holds a normalized verb, because the property setter passes every value through
        /// HelperStandardizeHttpMethod.
        /// </summary>
        private string _fldWebCalloutHttpMethod = "POST";
        /// <summary>
        /// Stored trimmed; GetTemplateDocTypeHtmlXmlJsonText classifies the template by its first
        /// and last characters, so surrounding whitespace would hide the JSON or XML delimiters.
        /// </summary>
        private string _fldWebCalloutPostModelTemplate = _string.Empty;
        /// <summary>
        /// Holds real HTTP headers and control entries alike; InternalGetSkipHeaders lists the
        /// control keys that InvokeHttpClientAsync must not copy as raw headers. The setter refills
        /// this instance in place.
        /// </summary>
        private OrdinalIgnoreCaseDictionary< _string > _fldHttpHeaderDict = new OrdinalIgnoreCaseDictionary< _string >();
        /// <summary>
        /// Placeholder name to value map used for body, URL and header replacement; it also
        /// receives the reserved Sys: and System: entries.
        /// </summary>
        private readonly OrdinalIgnoreCaseDictionary _fldReplacementValuesDict = new OrdinalIgnoreCaseDictionary();
        /// <summary>
        /// These initial tokens are overwritten in the constructor by
        /// UseJsonCurlyPlaceholderTokens, so a new instance starts with "{" and "}".
        /// </summary>
        public string ReplacementPlaceholderStartChars { get; set; } = "(*";
        public string ReplacementPlaceholderEndChars { get; set; } = "*)";
        /// <summary>
        /// Null until the constructor loads configuration; GetPlaceholderRegex substitutes the
        /// fallback set whenever it is null or empty.
        /// </summary>
        private string _fldPlaceholderRegexScanSetFragment = null;

        /// <summary>
        /// default is false
        /// </summary>
        public virtual bool RaiseExceptionOnMissingPlaceholderValues { get; set; } = false;

        /// <summary>
        /// Optional hook that InternalPrepareHttpClientSend runs after every header has been added,
        /// just before the send.
        /// </summary>
        private ActionHttpRequestMessageHttpClient _httpPreparingClientAction = null;
        /// <summary>
        /// Optional hook handed the filled body tuple inside InvokeHttpClientAsync; only one
        /// handler is kept.
        /// </summary>
        private StringReplacementCompletedAction _stringReplacementCompletedAction = null;

        //=================================================================================================
       public string SecureWebClientApiApplicationName { get; set; } = "MobileAsset";
        /// <summary>
        /// While null or empty, the SecureWebClientApiFunctionName getter builds a default path
        /// using the current placeholder tokens.
        /// </summary>
        private string _fldSecureWebClientApiFunctionName = null;
        private string _fldSecureWebClientHttpMethod = "POST";
        /// <summary>
        /// Media type for the write-back post only; the callout itself uses InternalGetContentType.
        /// </summary>
        public string SecureWebClientApiMediaType { get; set; } = "application/json";

        //=================================================================================================
        public WebApiCalloutClient()
        {
            // The curly tokens replace the property initializers. The config load then sets the
            // scan-set fragment and builds one regex whose result is discarded, so a configured
            // fragment that does not compile is replaced by the fallback at construction time.
            UseJsonCurlyPlaceholderTokens();
            LoadPlaceholderRegexScanSetFragmentFromConfig();
        }

        /// <summary>
        /// sets up callout template replacement placeholder start and end chars to be
        /// PascalComment begin->(* token and PascalComment end->*) token instead of <see cref="UseJsonCurlyPlaceholderTokens"/> "{" and "}"
        /// </summary>
        /// <returns>fluent reference to this WebApiCalloutClient instance</returns>
        public virtual WebApiCalloutClient UsePascalCommentPlaceholderTokens()
        {
            ReplacementPlaceholderStartChars = "(*";
            ReplacementPlaceholderEndChars = "*)";
            return this;
        }
        /// <summary>
        /// sets up callout template replacement placeholder start and end chars to be
        /// Json CURLY braces token begin->"{" and end->"}" instead of <see cref="UsePascalCommentPlaceholderTokens"/> ie PascalComment "(*" and "*)"
        /// </summary>
        /// <returns>fluent reference to this WebApiCalloutClient instance</returns>
        public virtual WebApiCalloutClient UseJsonCurlyPlaceholderTokens()
        {
            ReplacementPlaceholderStartChars = "{";
            ReplacementPlaceholderEndChars = "}";
            return this;
        }
        /// <summary>
        /// A blank start token becomes "(*". A blank end token is inferred only for the starts "{",
        /// "(*" and "$("; for any other start the blank end is stored as given. The template goes
        /// through the trimming property setter, with null becoming empty.
        /// </summary>
        public virtual WebApiCalloutClient InitPlaceholderStartEndTokensAndTemplate(string startPlaceholderToken, string endPlaceholderToken, string template)
        {
            if (string.IsNullOrWhiteSpace(startPlaceholderToken))
                startPlaceholderToken = "(*";
            if (string.IsNullOrWhiteSpace(endPlaceholderToken))
            {
                // Example: ("$(", null, t) gives the end ")", so placeholders are written as
                // $(Name).
                if (startPlaceholderToken == "{")
                    endPlaceholderToken = "}";
                else
                    if (startPlaceholderToken == "(*")
                    endPlaceholderToken = "*)";
                else
                    if (startPlaceholderToken == "$(")
                    endPlaceholderToken = ")";
            }
            ReplacementPlaceholderStartChars = startPlaceholderToken;
            ReplacementPlaceholderEndChars = endPlaceholderToken;
            WebCalloutPostModelTemplate = template ?? _string.Empty;
            return this;

        }
        //=================================================================================================

        public Dictionary< _string, @object > TagDataDictionary
        {
            // Returns the live internal dictionary, so callers' changes apply directly.
            get => _fldTagDataDictionary;
            set
            {
                // Clears first, so assigning null empties the bag instead of replacing it; the
                // entries of value are then copied in through AddKeyValuePairs.
                _fldTagDataDictionary.Clear();
                if (value != null)
                {
                    _fldTagDataDictionary.AddKeyValuePairs< _string, @object >(value, true);
                }
            }
        }

        //=================================================================================================
        public string WebCalloutEndpointAbsoluteUri 
        {  
            get => _fldWebCalloutEndpointAbsoluteUri;
            // Blank input is stored as empty; any other value is trimmed with TrimWhiteSpaceEx.
            set => _fldWebCalloutEndpointAbsoluteUri = ! string.IsNullOrWhiteSpace(value) ? value.TrimWhiteSpaceEx() : _string.Empty;
        }
        //=================================================================================================
        public string WebCalloutHttpMethod 
        {  
            get => _fldWebCalloutHttpMethod;
            // Example: "get" is stored as "GET", while null or an unrecognized string is stored as
            // "POST".
            set => _fldWebCalloutHttpMethod = HelperStandardizeHttpMethod(value);
        }
        //=================================================================================================
        public string WebCalloutPostModelTemplate 
        { 
            get => _fldWebCalloutPostModelTemplate; 
            set => _fldWebCalloutPostModelTemplate = (value ?? _string.Empty).TrimWhiteSpaceEx();
        }
        //=================================================================================================
        public Dictionary< _string, _string > HttpHeaderDictionary
        {  
            // Returns the live dictionary; the setter copies entries into this same instance
            // instead of swapping it, so references obtained earlier stay valid.
            get => _fldHttpHeaderDict;
            set 
            {
                // Null is treated as an empty dictionary, so assigning null removes every header.
                value = value ?? new Dictionary< _string, _string >();
                var d = _fldHttpHeaderDict;
                d.Clear();
                if (value != null)
                {
                    foreach (var pair in value)
                    {
                        // Indexer assignment means a later entry with an equal key overwrites an
                        // earlier one rather than throwing.
                        d[pair.Key] = pair.Value;
                    }
                }
            }
        }
        //=================================================================================================
        public _string this[_string key]
        {
            // A missing key yields null rather than an exception; the setter writes straight into
            // the header dictionary, for example client["Accept-Language"] = "en".
            get => _fldHttpHeaderDict.TryGetValueOrDefaultEx(key, null);
            set => _fldHttpHeaderDict[key] = value;
        }
        //=================================================================================================
        public Dictionary< _string, @object > ReplacementDictionary 
        {  
            get => _fldReplacementValuesDict;
            set 
            {
                // Null clears all user values; the reserved values are still re-added below.
                value = value ?? new Dictionary< _string, @object >();

                var d = _fldReplacementValuesDict;
                d.Clear();
                if (value != null)
                {
                    foreach (var pair in value)
                    {
                        d[pair.Key] = pair.Value;
                    }
                }
                // Reserved Sys: and System: values are re-added after the copy, so any such keys
                // in the assigned dictionary are overwritten with current values.
                AddOrReplaceInternalReservedReplacementValuesToDictionary();

            }
        }
        //=================================================================================================
        public virtual WebApiCalloutClient AddValuesToReplacementDictionary< TModel >(IList< TModel > models, Func< TModel, string > propertyDisplayNameSelector, Func< TModel, @object > propertyValueSelector, Func< TModel, string > optionalPropertyNameSelector = null ) where TModel : class
        {
            // A null or empty list leaves the dictionary unchanged and still returns this for
            // chaining.
            if(models != null && models.Count > 0)
            {
                var dictNode = ReplacementDictionary;

                if (models != null)
                    foreach (var model in models)
                        unchecked
                        {
                            // A null model, a missing value selector or a null value skips the
                            // model, so this method never registers a key with null.
                            var value = (model != null ? propertyValueSelector != null ? propertyValueSelector(model) : null : null);
                            if (value == null)
                                continue;
                            // Example: a model with display name "Order Id", optional name
                            // "OrderId" and value 42 stores 42 under both keys; blank names are
                            // skipped, so a model with only an optional name is stored once.
                            string propName1 = (optionalPropertyNameSelector != null ? optionalPropertyNameSelector(model) : null);
                            string propName2 = (propertyDisplayNameSelector != null ? propertyDisplayNameSelector(model) : null);
                            if(!string.IsNullOrWhiteSpace(propName2))
                            {
                                dictNode[propName2] = value;
                            }
                            if (!string.IsNullOrWhiteSpace(propName1))
                            {
                                dictNode[propName1] = value;
                            }
                        }
            }
            

            return this;
        }

        protected static string InternalGetWebCalloutBaseAddress(string url)
        {
            string ret = url;
            return string.IsNullOrEmpty(ret)
                ? _string.Empty 
                : new Uri(ret).GetLeftPart(UriPartial.Authority);
        }

        //=================================================================================================

        protected virtual void AddOrReplaceInternalReservedReplacementValuesToDictionary()
        {
            // Each reserved value is written under both a "Sys:" and a "System:" key so templates
            // can use either prefix, e.g. {Sys:UtcNow}; ':' is in the default scan set, so such
            // names match the placeholder regex.
            var dict = _fldReplacementValuesDict;

            // Read on every call, so each GetReplacedStringBuffer run gets a fresh time.
            var utcNow = DateTime.UtcNow;
            dict["Sys:UtcNow"] = dict["System:UtcNow"] = utcNow;
            dict["Sys:MachineName"] = dict["System:MachineName"] = Environment.MachineName;
            dict["Sys:UserDomainName"] = dict["System:UserDomainName"] = Environment.UserDomainName;
            // Reflects the method and URL current at call time, which is why
            // GetReplacedStringBuffer calls this again before replacing.
            dict["Sys:HttpMethod"] = dict["System:HttpMethod"] = WebCalloutHttpMethod;

            {
                var url = WebCalloutEndpointAbsoluteUri;
                dict["Sys:AbsoluteUrl"] = dict["System:AbsoluteUrl"] = url;

                // Reset to empty first, so a URL that fails to parse leaves empty values instead
                // of ones from an earlier endpoint.
                dict["Sys:BaseUrl"] = dict["System:BaseUrl"] = string.Empty;
                dict["Sys:UrlPathAndQuery"] = dict["System:UrlPathAndQuery"] = string.Empty;
                
                
                try
                {
                    var uri = new Uri(url);
                    dict["Sys:BaseUrl"] = dict["System:BaseUrl"] = 
                        uri.GetLeftPart(UriPartial.Authority);
                    dict["Sys:UrlPathAndQuery"] = dict["System:UrlPathAndQuery"] =
                        uri.PathAndQuery;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// desc=This is used to intepret replacement pattern
        /// eg (*[A-Z0-9_]{4,128}*) based on word pattern:
        /// where start delimiter => (* and end delimiter => *)
        /// else there are other patterns for supporting other placeholder tokens such as {4} and so on
        /// </summary>
        /// <param name="startPattern">default presolved (* or use {</param>
        /// <param name="endPattern">default presolved *) or use }</param>
        /// <returns>fluent reference to this WebApiCalloutClient instance</returns>
        public virtual WebApiCalloutClient RegisterStartEndPlaceholderTokens(string startPattern, string endPattern)
        {
            // The end token is inferred from the last character of the start token only when the
            // end is blank: "$(" gives ")", "[[" gives a single "]", "<" gives ">". A start ending
            // in any other character gets "*)" from the fallback below.
            if(string.IsNullOrWhiteSpace(endPattern) && ! string.IsNullOrEmpty(startPattern))
            {
                var lastChar = startPattern[startPattern.Length-1];
                switch(lastChar)
                {
                    case '(':
                        endPattern = ")";
                        break;
                    case '{':
                        endPattern = "}";
                        break;
                    case '[':
                        endPattern = "]";
                        break;
                    case '<':
                        endPattern = ">";
                        break;
                    default:
                        break;
                }//end switch
            }//end if
            // Start and end fall back independently, so a blank start with a given end combines
            // "(*" with that end.
            ReplacementPlaceholderStartChars = !string.IsNullOrEmpty(startPattern) ? startPattern : "(*";
            ReplacementPlaceholderEndChars = !string.IsNullOrEmpty(endPattern) ? endPattern : "*)";
            return this;
        }

        /// <summary>
        /// clear all values replacement values from WebCallout PostBackTemplate
        /// <see cref="WebApiCalloutClient"/>
        /// </summary>
        /// <returns>fluent reference to this WebApiCalloutClient instance</returns>
        public virtual WebApiCalloutClient ResetPlaceholderDictionary()
        {
            // Removes every entry, including the reserved Sys: and System: values, which return on
            // the next GetReplacedStringBuffer call or ReplacementDictionary assignment.
            ReplacementDictionary.Clear();
            return this;
        }
        /// <summary>
        /// register PostBackTemplate placeholder token name value pair
        /// </summary>
        /// <param name="placeholderName">name of WebCallout PostBackModel<see cref="WebApiCalloutClient"/></param>
        /// <param name="replacementValue">value of PostBackModel place holder</param>
        /// <returns>fluent reference to this WebApiCalloutClient instance</returns>
        public virtual WebApiCalloutClient RegisterPlaceholderValue(string placeholderName, @object replacementValue)
        {
            // Null is stored as DBNull.Value so the key still counts as supplied: JSON and form
            // templates then receive null, while text, HTML and XML templates receive an empty
            // string.
            _fldReplacementValuesDict[placeholderName] = replacementValue ?? System_DBNull.Value;
            return this;
        }

        /// <summary>
        /// validate and set the endpoint Uri that the client is to callout to,
        /// made of the base address and the Api function name part of the URI.
        /// </summary>
        /// <param name="baseSchemeAndAddress">
        /// the base http scheme and web or IP address
        /// e.g. https://203.0.113.4 OR https://webaccess.example, okay to add an optional USER name
        /// with the "@" reserved userinfo for basic authentication , eg https://username@203.0.113.4
        /// see https://stackoverflow.com/questions/1541379/what-does-the-at-symbol-mean-in-the-context-of-a-url
        /// </param>
        /// <param name="apiFunction">
        /// the api function name, eg /public-api/do-something
        /// </param>
        /// <param name="httpMethod">defaults to "POST"</param>
        /// <returns>optionally returns reference to this for fluent</returns>
        /// <exception cref="ArgumentException">throws exception if the base address or the api function name is blank</exception>
        public virtual WebApiCalloutClient SetCalloutEndpoint( string baseSchemeAndAddress, string apiFunction, string httpMethod = "POST" )
        {
            // Passes -1 as the port, so no port is appended.
            return SetCalloutEndpoint( baseSchemeAndAddress, apiFunction, -1, httpMethod );
        }
        public virtual WebApiCalloutClient SetCalloutEndpoint( string baseSchemeAndAddress, string apiFunction, int portNumber = -1, string httpMethod = "POST" )
        {
            // Only control characters are trimmed here, not spaces; the blank checks below still
            // reject whitespace-only input.
            baseSchemeAndAddress = (baseSchemeAndAddress ?? string.Empty).Trim( '\t', '\v', '\f', '\r', '\n', '\a', '\xFF');
            apiFunction = (apiFunction ?? string.Empty).TrimStartWhiteSpaceEx().TrimEnd( '\t', '\v', '\f', '\r', '\n', '\a', '\xFF');
            if ( string.IsNullOrWhiteSpace( baseSchemeAndAddress ) )
            {
                throw new ArgumentException( "A valid base address, such as http://somewhere.example.com is required", nameof(baseSchemeAndAddress) );
            }
            if ( string.IsNullOrWhiteSpace( apiFunction ) )
            {
                throw new ArgumentException( "A valid api function name, such as /public-api/do-something", nameof(apiFunction) );
            }

            baseSchemeAndAddress = ( baseSchemeAndAddress ?? string.Empty ).TrimEnd( '/' );
            apiFunction = (apiFunction ?? string.Empty).TrimStart( '/' );
            var bldr = new StringBuilder();
            bldr.Append( baseSchemeAndAddress );
            if (portNumber > 0)
            {
                bldr.Append(":").Append(portNumber);
            }
            if ( ! string.IsNullOrEmpty( apiFunction ) )
            {
                bldr.Append( "/" ).Append( apiFunction );
            }
            // Both assignments go through property setters, so the URI is trimmed and the method
            // normalized.
            WebCalloutEndpointAbsoluteUri = bldr.ToString();
            WebCalloutHttpMethod = httpMethod;
            return this;
        }

        /// <summary>
        /// use this to try to determine whether the callout template is Formdata, Json, Html, Xml, or just raw Text
        /// </summary>
        /// <returns>F for Form (HTML FormData) | J for Json | H for Html | X for Xml | T for Text</returns>
        public virtual @char GetTemplateDocTypeHtmlXmlJsonText()
        {
            string model = WebCalloutPostModelTemplate;

            if (model.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, new string[] { "/*", "form", "data", "*/" }))
                return 'F';
            // From here on only the first and last characters decide: "{" or "[" at the start, or
            // "}" or "]" at the end, means JSON; "<" with a closing html or head tag, or any
            // ending in "/script>", means HTML; other text from "<" to ">" is XML; everything
            // else, including empty, is text.
            if (string.IsNullOrEmpty(model))
                return 'T'; // blank
            else if (model.StartsWith("{") || model.EndsWith("}"))
                return 'J'; // nonblank probably
            else if (model.StartsWith("[") || model.EndsWith("]"))
                return 'J';
            else if (model.StartsWith("<") && (model.EndsWith("/html>", StringComparison.OrdinalIgnoreCase) || model.EndsWith("/head>", StringComparison.OrdinalIgnoreCase)) || model.EndsWith("/script>", StringComparison.OrdinalIgnoreCase))
                return 'H';
            else if (model.StartsWith("<") && model.EndsWith(">", StringComparison.OrdinalIgnoreCase))
                return 'X';
            else return 'T';
        }//end GetTemplateDocTypeHtmlXmlJsonText

        /// <summary>
        /// correctly encode xml data.
        /// Use it to encode Postback XML format string values or other portions of the string
        /// </summary>
        /// <param name="str">the string to be encoded and sanitized</param>
        /// <returns>the safely encoded xml content</returns>
        public virtual string EscapeXml(string str)
        {
            // HtmlEncode is used for XML as well, so characters such as <, >, & and quotes become
            // entities; null or empty gives "".
            string val = (str == null || str.Length <= 0) ? "" : HttpUtility.HtmlEncode( str );
            return val;
        }//end EscapeXml

        /// <summary>
        /// correctly encode html data.
        /// Use it to encode Postback HTML format string values or other portions of the string
        /// </summary>
        /// <param name="str">the string to be encoded and sanitized</param>
        /// <returns>the safely encoded html content</returns>
        public virtual string EscapeHtml(string str)
        {
            // Encodes exactly as EscapeXml does; GetReplacedStringBuffer uses it for 'H'
            // templates.
            string val = (str == null || str.Length <= 0) ? "" : HttpUtility.HtmlEncode( str );
            return val;
        }//end EscapeHtml

        /// <summary>
        /// replaces all callout placeholders within the Template input value and returns the result
        /// </summary>
        /// <param name="template">callout template containing the placeholders to be replaced</param>
        /// <param name="startOfPlaceholder">start of placeholder token, defaults to "{" when blank</param>
        /// <param name="endOfPlaceholder">end of placeholder token, defaults to "}" when blank</param>
        /// <returns>the resultant expression from filling in all the placeholders with actual values</returns>
        public static string HelperStringReplace<TVal>( string template, string startOfPlaceholder, string endOfPlaceholder, IDictionary<string,TVal> valueDictionary
                                                        ,Func<TVal, string> encodeReplacementValueCallback)
        {
            // An empty template or a null or empty dictionary returns the template unchanged, with
            // null becoming empty.
            string ret = (template = (template ?? _string.Empty));

            if(! string.IsNullOrEmpty(template) && valueDictionary != null && valueDictionary.Count > 0)
            {
                // Blank tokens fall back to curly braces.
                startOfPlaceholder = startOfPlaceholder.FallbackIfNullEmptyWhitespacesStringEx("{");
                endOfPlaceholder   = endOfPlaceholder.FallbackIfNullEmptyWhitespacesStringEx("}");

                StringMultipleReplacement strmmr = new StringMultipleReplacement()
                { 
                    PlaceHolderStartPattern = startOfPlaceholder
                    ,PlaceHolderEndPattern = endOfPlaceholder
                };
                // Without an encoder, values are inserted with ToString and null becomes empty.
                if(encodeReplacementValueCallback == null)
                    encodeReplacementValueCallback = (xval) => xval?.ToString() ?? string.Empty;

                foreach (var kvp in valueDictionary)
                {
                    string name = kvp.Key;
                    // Empty keys cannot form a placeholder and are skipped.
                    if(string.IsNullOrEmpty(name))
                        continue;
                    string val = encodeReplacementValueCallback(kvp.Value);
                    // Each value is registered under its bare name and, when EnsureStartsWith
                    // lengthens it with the tokens, under the wrapped name too, so keys may be
                    // given as "Id" or "{Id}".
                    strmmr.RegisterPlaceHolderValue(name, val);

                    string nameWithPlaceholders = name.EnsureStartsWith(startOfPlaceholder, endOfPlaceholder, StringComparison.OrdinalIgnoreCase);
                    if(nameWithPlaceholders.Length > name.Length)
                    {
                        strmmr.RegisterPlaceHolderValue(nameWithPlaceholders, val);
                    }
                }

                // StringMultipleReplacement performs the scan over the whole template using the
                // registered names.
                ret = strmmr.LoadTemplateFromText( template ).ToString();
            }

            return ret;
        }


        /// <summary>
        /// Header values may hold placeholders, e.g. "Bearer {Token}"; values are inserted raw,
        /// with no URL or HTML encoding, and null becomes empty.
        /// </summary>
        protected string InternalReplaceHeaderValues(string headerValue)
        {
            if (!string.IsNullOrEmpty(headerValue))
                headerValue = HelperStringReplace( headerValue, ReplacementPlaceholderStartChars, ReplacementPlaceholderEndChars, this.ReplacementDictionary
                                                , (xxValue) =>
                                                {
                                                    string ret = xxValue?.ToString();
                                                    if (ret == null) ret = _string.Empty;
                                                    return ret;
                                                });
            return headerValue;
        }
        public virtual string GetAndPrepareCalloutUri( string endpoint )
        {
            // A blank argument falls back to WebCalloutEndpointAbsoluteUri; the result is trimmed.
            endpoint = (endpoint.FallbackIfNullEmptyWhitespacesStringEx( null ) ?? WebCalloutEndpointAbsoluteUri ?? _string.Empty).TrimWhiteSpaceEx();
            endpoint = HelperStringReplace(endpoint, ReplacementPlaceholderStartChars, ReplacementPlaceholderEndChars, this.ReplacementDictionary, (xxValue) => xxValue != null ? HttpUtility.UrlEncode(xxValue.ToString()) : _string.Empty );            
            return endpoint;
        }

        /// <summary>
        /// Tries to load optional PlaceholderRegexScanSetFragment from exe.config AppSettings keys in the followoing precedence
        /// 1. "WebApiCalloutClientPlaceholderRegexScanSetFragment"
        /// 2. "WebApiCalloutClient_PlaceholderRegexScanSetFragment"
        /// 3. "PlaceholderRegexScanSetFragment"
        /// 4. otherwise the default PlaceholderRegexScanSetFragment is "[a-z0-9_\-\:\s\$.,;#!]"
        /// </summary>
        /// <returns>All kinds of regular expressions based upon current PlaceholderRegexScanSetFragment and ReplacementPlaceholder start and end chars</returns>
        public virtual Regex LoadPlaceholderRegexScanSetFragmentFromConfig()
        {
            // The three keys are built from names, the class name plus the member name with and
            // without '_' and then the bare member name; the first non-blank value found wins.
            string memberName = nameof(PlaceholderRegexScanSetFragment);
            string pkey1 = nameof(WebApiCalloutClient) + memberName;
            string pkey2 = nameof(WebApiCalloutClient) + "_" + memberName;

            string val = ConfigurationManager.AppSettings
                .GetValueWithDefaultFallback(pkey1, true, null, false ).FallbackIfNullEmptyWhitespacesStringEx( null );

            val = val ?? ConfigurationManager.AppSettings
                .GetValueWithDefaultFallback(pkey2, true, null, false).FallbackIfNullEmptyWhitespacesStringEx( null );

            val = val ?? ConfigurationManager.AppSettings
                .GetValueWithDefaultFallback( memberName, true, null, false ).FallbackIfNullEmptyWhitespacesStringEx( null );
            // With no configured value the built-in fallback set is used.
            if(string.IsNullOrEmpty( val ))
                val = PLACEHOLDER_SCAN_SET_FRAGMENT_FALLBACK_VALUE;

            // The property setter trial-compiles the fragment and replaces one that fails with the
            // fallback.
            this.PlaceholderRegexScanSetFragment = val;
            // Returns a freshly built regex for the current tokens; nothing caches it.
            return this.GetPlaceholderRegex();
        }


        public string PlaceholderRegexScanSetFragment
        {
            get { return this._fldPlaceholderRegexScanSetFragment;  }
            set
            {
                try
                {
                    // An empty value stores null, which GetPlaceholderRegex later replaces with
                    // the fallback.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // The fallback value skips the trial compile.
                        if (string.Compare(value, PLACEHOLDER_SCAN_SET_FRAGMENT_FALLBACK_VALUE) != 0)
                        {
                            // The trial pattern mirrors the one in GetPlaceholderRegex without the
                            // tokens; the regex is discarded and only whether construction throws
                            // matters.
                            string str = "(?<pl>( " + value + "{1,512}) )";
                            Regex regex = new Regex(str, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                        }
                        _fldPlaceholderRegexScanSetFragment = value;
                    }
                    else
                    {
                        _fldPlaceholderRegexScanSetFragment = null;
                    }
                }
                catch
                {
                    // Any construction error leaves the fallback in place instead of propagating.
                    _fldPlaceholderRegexScanSetFragment = PLACEHOLDER_SCAN_SET_FRAGMENT_FALLBACK_VALUE;
                }
            }
        }
        /// <summary>
        /// builds the regular expression with parenthesised-matched capture ggroup <see cref="WebApiCalloutClient"/>
        /// </summary>
        /// <returns>the regular expression to forward scan for placeholders <see cref="WebApiCalloutClient"/> throughout the template document</returns>
        public virtual Regex GetPlaceholderRegex()
        {
            // Tokens are passed through Regex.Escape so characters such as '(', '*', '{' and '$'
            // match literally.
            string regExReplacementPlaceholderStartChars = Escape(this.ReplacementPlaceholderStartChars);
            string regExReplacementPlaceholderEndChars = Escape(this.ReplacementPlaceholderEndChars);
            string regExReplacementToken = this.PlaceholderRegexScanSetFragment;
            if(string.IsNullOrEmpty(regExReplacementToken))
                regExReplacementToken = PLACEHOLDER_SCAN_SET_FRAGMENT_FALLBACK_VALUE;


            // With curly tokens and the default set, the pattern is a literal "{", one to 512
            // characters from the set, then "}", captured in group "pl": "{Order Id}" matches
            // because \s is in the set, while "{a/b}" does not.
            string strRegEx = @"(?<pl>( " + regExReplacementPlaceholderStartChars + @"(" + regExReplacementToken + @"{1,512})" + regExReplacementPlaceholderEndChars + @"))";
            // IgnoreCase lets the a-z range match upper-case names; IgnorePatternWhitespace makes
            // the literal space after "(" in the pattern insignificant.
            Regex regexReplacementPlaceholders = new Regex(strRegEx, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            // Debug.WriteLine calls are dropped from builds without the DEBUG symbol.
            Debug.WriteLine( "\t\t GetPlaceholderRegex(): " + regexReplacementPlaceholders.ToString() );
            return regexReplacementPlaceholders;
        }
        /// <summary>
        /// builds the regular expression with parenthesised-matched capture ggroup <see cref="WebApiCalloutClient"/> using an asynchronous task to build the Regex
        /// </summary>
        /// <returns>the regular expression to forward scan for placeholders <see cref="WebApiCalloutClient"/> throughout the template document</returns>
        public async Task<Regex> GetPlaceholderRegexAsync()
        {
            // Only moves the synchronous build onto the thread pool.
            var ret = await Task.Run(() => GetPlaceholderRegex());
            return ret;
        }

        /// <summary>
        /// replaces all the tokenized placeholders int he callout template with actual values in the WebCalloutPostModelTemplate
        /// </summary>
        /// <returns>the completed consume-ready callout template</returns>
        public virtual CompletedPostDataInfo GetReplacedStringBuffer()
        {
            // Collects each unresolved placeholder once, keyed by its full token; the keys become
            // Item4 of the result.
            OrdinalIgnoreCaseDictionary<int> notSubmittedPlaceholders = new OrdinalIgnoreCaseDictionary<int>();

            // Refreshes the reserved values so they match the current endpoint, method and time.
            AddOrReplaceInternalReservedReplacementValuesToDictionary();

            @object templatePostDataAsDictOrList = null;
            Exception exP3 = null;
            string templatePostDataAsLoadedString = this.WebCalloutPostModelTemplate ?? string.Empty;

            if (string.IsNullOrEmpty(templatePostDataAsLoadedString))
            { templatePostDataAsLoadedString = ""; }

            // The template kind decides value encoding in the loop and the parsing step after it.
            var templateType = GetTemplateDocTypeHtmlXmlJsonText();

            Regex regexReplacementPlaceholders = this.GetPlaceholderRegex();
            string startPlaceholderToken = this.ReplacementPlaceholderStartChars;
            string endPlaceholderToken = this.ReplacementPlaceholderEndChars;

            var dictPlaceholderAndValueReplacements = this.ReplacementDictionary;

            // Token lengths are used to strip the delimiters from placeholder segments.
            int lenStartPlaceholderToken= startPlaceholderToken.Length;
            int lenEndPlaceholderToken = endPlaceholderToken.Length;


            try
            {
                // SplitEx cuts the template around the regex matches; each resulting segment is
                // then treated as a placeholder only if it is longer than both tokens together and
                // starts and ends with them.
                IList<string> tokenized =                     
                    regexReplacementPlaceholders.SplitEx( templatePostDataAsLoadedString, true //because of looking-ahead and looking behind
                    ,this.ReplacementPlaceholderStartChars ?? string.Empty );
                StringBuilder builder = new StringBuilder();
                if(tokenized == null || ! (tokenized.Count > 1) )
                {
                    tokenized = new string[0];
                    builder = null;
                }
                foreach (var segment in tokenized)
                {
                    if( segment.Length > lenStartPlaceholderToken + lenEndPlaceholderToken 
                        && segment.StartsWith( startPlaceholderToken, StringComparison.OrdinalIgnoreCase )
                        && segment.EndsWith( endPlaceholderToken, StringComparison.OrdinalIgnoreCase )
                        )
                    {
                        // Example: with "{" and "}", the segment "{Name}" gives the bare name
                        // "Name".
                        string bareName = segment.Substring( lenStartPlaceholderToken );
                            bareName = bareName.Substring(0, bareName.Length - lenEndPlaceholderToken );
                        // Lookup tries the full token and then the bare name, matching
                        // HelperStringReplace's dual registration; a key present with a null value
                        // still counts as supplied.
                        var value = dictPlaceholderAndValueReplacements.TryGetValueEx2( segment , bareName, null );
                        // Unknown placeholders stay in the output verbatim and are recorded; they
                        // cause an error only when RaiseExceptionOnMissingPlaceholderValues is
                        // true.
                        if( value == null && ! dictPlaceholderAndValueReplacements.ContainsKey(segment) && ! dictPlaceholderAndValueReplacements.ContainsKey(bareName) )
                        {
                            builder.Append( segment );
                            notSubmittedPlaceholders[segment] = 1;
                            continue;
                        }

                        // Byte arrays and byte lists become Base64 text before encoding; the bytes
                        // 1, 2, 3 give "AQID".
                        if(value is byte[] bytes)
                        {
                            value = Convert.ToBase64String( bytes );
                        }
                        else
                        if(value is IList<byte> ibytes)
                        {
                            value = Convert.ToBase64String(ibytes.ToArray());
                        }

                        // JSON and form templates receive JSON-serialized values, so a string
                        // placeholder must sit inside quotes in the template: "n":"{Id}" with 42
                        // gives "n":"42", while "n":{Id} gives "n":42.
                        if (templateType == 'J' || templateType == 'F')
                        { // raw Json format already
                            // A null here means the key exists with a null value, so JSON null is
                            // written.
                            if (value == null)
                            {
                                if (dictPlaceholderAndValueReplacements.ContainsKey(segment) || dictPlaceholderAndValueReplacements.ContainsKey(bareName))
                                    builder.Append("null");
                                else
                                    builder.Append(segment);
                            }
                            else if (value is System_DBNull)
                            {
                                // DBNull, stored by RegisterPlaceholderValue for null, also
                                // becomes JSON null.
                                builder.Append("null");
                            }
                            else
                            {
                                // Example: "Bob" serializes to "\"Bob\"" and loses its outer
                                // quotes to give Bob, with inner quotes kept escaped as \"; 42 and
                                // true stay 42 and true; an object becomes its full JSON such as
                                // {"a":1}.
                                string strVal = JsonConvert.SerializeObject(value);
                                if (strVal.Length >= 2 && strVal.StartsWith("\"") && strVal.StartsWith("\""))
                                {
                                    // The serialized empty string, two quote characters, becomes
                                    // empty.
                                    strVal = strVal.Length >= 3 ? strVal.Substring(1, strVal.Length - 2) : string.Empty;
                                }
                                builder.Append(strVal);
                            }
                        }
                        else if (templateType == 'H')
                        { // html content
                            {
                                // HTML templates insert the HTML-encoded text of the value; null
                                // becomes empty.
                                var strVal = this.EscapeHtml(value?.ToString());
                                builder.Append(strVal);
                            }
                        }
                        else if (templateType == 'X')
                        { // xml content
                            {
                                // XML templates use the same encoding through EscapeXml; null
                                // becomes empty.
                                var strVal = this.EscapeXml(value?.ToString());
                                builder.Append(strVal);
                            }
                        }
                        else
                        { // else just plain text replacements
                            // In text templates a supplied null writes nothing, an unsupplied one
                            // keeps the token, and any other value uses ToString.
                            if (value == null)
                                if (dictPlaceholderAndValueReplacements.ContainsKey(segment) || dictPlaceholderAndValueReplacements.ContainsKey(bareName)) builder.Append("");
                                else builder.Append(segment);
                            else
                            {
                                builder.Append(value.ToString());
                            }
                        }
                    }
                    else
                        builder.Append(segment);
                }//end foreach segment          
                // A null builder, left when the template did not split, keeps the original text.
                templatePostDataAsLoadedString = builder?.ToString() ?? templatePostDataAsLoadedString;
                // Only the form and JSON branches below set a parsed object; HTML, XML and text
                // results carry null in Item3.
                templatePostDataAsDictOrList = null;
                //------

                if (templateType == 'F')
                {
                    var ixOpenSquare = templatePostDataAsLoadedString.IndexOf('{');
                    if(ixOpenSquare.IsBetween( 1, templatePostDataAsLoadedString.Length-2 ))
                    {
                        templatePostDataAsLoadedString = templatePostDataAsLoadedString.Substring(ixOpenSquare).TrimStartWhiteSpaceEx()
                            .TrimEnd(']', ' ', '\t', '\r', '\n', '\a', '\f', '\v', '\0', '\xff');
                    }
                    //----------------------
                    templatePostDataAsDictOrList = !string.IsNullOrWhiteSpace(templatePostDataAsLoadedString)
                        ? Jsc.TryParseDeserialize<OrdinalIgnoreCaseDictionary< string >>(templatePostDataAsLoadedString) : new OrdinalIgnoreCaseDictionary< string >();
                    // If JSON parsing yields null, the text is read as name:value lines:
                    // "a:1\r\nb: x" gives a="1" and b=" x". Only the first colon splits, and lines
                    // with no colon or a leading colon are skipped.
                    if (templatePostDataAsDictOrList == null)
                    {
                        OrdinalIgnoreCaseDictionary< string > dict = new OrdinalIgnoreCaseDictionary< string >();
                        templatePostDataAsDictOrList = dict;
                        string[] arrString = templatePostDataAsLoadedString.SplitAndRemoveEmptyEntries( '\r', '\n' );
                        foreach (string strEntry in arrString)
                        {
                            int ixColon = strEntry.IndexOf( ':' );
                            if(ixColon < 1)
                                continue;
                    
                            string strName = strEntry.Substring( 0, ixColon );
                            string strValue = (ixColon + 1) < strEntry.Length ? strEntry.Substring( ixColon + 1 ) : "";
                            dict[strName] = strValue;
                        }
                    }
                }
                else
                {
                    if(templateType == 'J')
                    {
                        // A JSON array becomes a list of dictionaries and anything else a single
                        // dictionary; a null parse result makes
                        // ValidateJsonTemplateAndPlaceholderValues return false.
                        if(templatePostDataAsLoadedString.StartsWith("["))
                            templatePostDataAsDictOrList = Jsc.TryParseDeserialize<List<OrdinalIgnoreCaseDictionary>>( templatePostDataAsLoadedString );
                        else
                            templatePostDataAsDictOrList = Jsc.TryParseDeserialize<OrdinalIgnoreCaseDictionary>( templatePostDataAsLoadedString );
                    }
                    else if (templateType == 'X')
                    {
                        // The XML is loaded only to check that it is well formed; a malformed
                        // result throws XmlException, which is caught and returned as Item2.
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.LoadXml( templatePostDataAsLoadedString );
                    }
                }

                // Runs after parsing, so a parse error takes precedence over missing placeholders.
                if ( notSubmittedPlaceholders.Count > 0 && RaiseExceptionOnMissingPlaceholderValues)
                {
                    var message = "These placeholders are missing their values: " + string.Join( ",", notSubmittedPlaceholders.Keys );
                    throw new HttpRequestValidationException(message);
                }
            }
            catch (Exception exP1)
            {
                // Failures are returned in Item2 instead of thrown; Item1 then holds the original
                // template if replacement failed, or the replaced text if a later step failed.
                exP3 = exP1;
            }
            // Tuple order: filled text, captured exception, parsed object, unresolved tokens.
            var ret = new CompletedPostDataInfo( templatePostDataAsLoadedString
                , exP3
                , templatePostDataAsDictOrList
                , notSubmittedPlaceholders.Keys.ToList() );

            return ret;

        }

        /// <summary>
        /// check for valid json format data input against expected Json and replacement values are adequate
        /// </summary>
        /// <returns>true if the all input data is valid for templated replacements</returns>
        public virtual bool ValidateJsonTemplateAndPlaceholderValues()
        {
            // True only for a 'J' template whose replacement captured no exception and produced a
            // parsed object.
            bool ret = 'J' == this.GetTemplateDocTypeHtmlXmlJsonText();
            if (ret)
            {
                var vals = this.GetReplacedStringBuffer();
                ret = vals.Item2 == null && vals.Item3 != null;
            }
            return ret;
        }
        /// <summary>
        /// check for valid Html Form Data format md has valid replacement values
        /// </summary>
        /// <returns>true if the all input data is valid for templated replacements</returns>
        public virtual bool ValidateHtmlFormDataTemplatePlaceholderValues()
        {
            // For an 'H' template this checks only that replacement captured no exception.
            bool ret = 'H' == this.GetTemplateDocTypeHtmlXmlJsonText();
            if (ret)
            {
                ret = this.GetReplacedStringBuffer().Item2 == null;
            }
            return ret;
        }
        /// <summary>
        /// check for valid Xml Data format and inputted replacement values are adequate
        /// </summary>
        /// <returns>true if the all input data is valid for templated replacements</returns>
        public virtual bool ValidateXmlTemplatePlaceholderValues()
        {
            // True only for an 'X' template whose result has no captured exception and a non-null
            // Item3.
            bool ret = 'X' == this.GetTemplateDocTypeHtmlXmlJsonText();
            if (ret)
            {
                var vals = this.GetReplacedStringBuffer();
                ret = vals.Item2 == null && vals.Item3 != null;
            }
            return ret;
        }
        //=================================================================================================

        public virtual string GetBearerToken()
        {
            // Keys are tried in pairs: Authorization or Authorization-Token, then Bearer or
            // BearerToken, then Bare-Token or Bearer-Token, and the first pair giving a non-empty
            // value wins. InvokeHttpClientAsync sends it unparsed, so the scheme must be part of
            // the value, e.g. "Bearer abc".
            string ret = this._fldHttpHeaderDict.TryGetValueEx2( "Authorization", "Authorization-Token", null ) ?? string.Empty;
            if (string.IsNullOrEmpty( ret ))
            {
                ret = this._fldHttpHeaderDict.TryGetValueEx2( "Bearer", "BearerToken", null ) ?? string.Empty;
                if (string.IsNullOrEmpty( ret ))
                {
                    ret = this._fldHttpHeaderDict.TryGetValueEx2( "Bare-Token", "Bearer-Token", null ) ?? string.Empty;
                }
            }
            return ret;
        }

        public virtual WebApiCalloutClient SetBearerToken(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                str = string.Empty;
            }
            // Stored under Authorization, which GetBearerToken reads first; null becomes empty,
            // and InvokeHttpClientAsync skips an empty bearer value.
            this._fldHttpHeaderDict[ "Authorization" ] = str;
            return this;
        }

        public virtual WebApiCalloutClient SetBasicAuthenticationHeaderValue(string userId, string password)
        {
            // An empty user id leaves the headers untouched.
            if (!string.IsNullOrEmpty( userId ))
            {
                password = password ?? string.Empty;
                if(! string.IsNullOrEmpty( password ))
                {
                    // A non-empty password passes through TryDecryptPassword before encoding, so
                    // the caller may hand over the stored form of the password.
                    password = EntropyCryptographer.TryDecryptPassword( password, null, false );
                }
                // Example: user "u" and password "p" encode "u:p" as "dTpw", stored under
                // BasicAuthentication.
                var authenticationBytes = Encoding.UTF8.GetBytes(userId + ":"+ password);
                string base64String = Convert.ToBase64String(authenticationBytes);
                this.HttpHeaderDictionary[ "BasicAuthentication" ] = base64String ;
            }
            return this;
        }

        public virtual WebApiCalloutClient SetHeaderNameValuePairs<T>(IEnumerable< T > calloutHeaders, Func<T, string> calloutHeaderKeySelector
                                                             , Func<T, string> calloutHeaderValueSelector)
        {
            // Both selectors are required; a null header list is ignored, null items and blank
            // keys are skipped, and a null value is stored as empty.
            if (calloutHeaderKeySelector == null)
                throw new ArgumentNullException("calloutHeaderKeySelector"
                    , @"call out header key selector is required, and it must return a string for a HTTP HEADER KEY");
            if (calloutHeaderValueSelector == null)
                throw new ArgumentNullException("calloutHeaderValueSelector"
                    ,@"call out header VALUE selector is required, and it must return a string for the associated header VALUE");

            if (calloutHeaders != null && calloutHeaderKeySelector != null)
            {
                var httpHeaderDict = this.HttpHeaderDictionary;
                foreach (T objCalloutHeader in calloutHeaders)
                {
                    if (objCalloutHeader != null)
                    {
                        string strKey = calloutHeaderKeySelector(objCalloutHeader);
                        if (!string.IsNullOrEmpty(strKey))
                        {
                            httpHeaderDict[strKey] = calloutHeaderValueSelector?.Invoke(objCalloutHeader) ?? string.Empty;
                        }
                    }
                }
            }

            return this;
        }


        public virtual string GetBasicAuthenticationHeaderValue()
        {
            // The first non-null value among seven key spellings wins; spelled keys containing
            // spaces still work because this reads the dictionary directly rather than through the
            // skip-list comparison.
            string ret = this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "BasicAuthentication", null ) ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "Basic Authentication", null )
                ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "Basic-Authentication", null ) ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "BasicAuthenticationHeader", null )
                ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "Basic Authentication Header", null ) ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "Basic-Authentication-Header", null )
                ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx( "Basic", null );
            if (!string.IsNullOrEmpty( ret ))
            {
                // The stored value passes through TryDecryptPassword before use, so it may be kept
                // in stored form.
                ret = EntropyCryptographer.TryDecryptPassword( ret, null, false );
            }
            return ret;
        }


        /// <summary>
        /// Lookup tries MediaType or Media Type, then Media-Type, ignoring blank values; JSON, HTML
        /// and XML templates map to application/json, application/html and application/xml.
        /// </summary>
        protected virtual string InternalGetMediaType()
        {
            // When no media type is configured, it is derived from the template type. Form
            // templates get "application/x-www-form-urlencoded" and text templates get "application/text".
            string ret = this.HttpHeaderDictionary.TryGetValueEx2("MediaType", "Media Type", string.Empty).FallbackIfNullEmptyWhitespacesStringEx(null)
                          ?? this.HttpHeaderDictionary.TryGetValueOrDefaultEx("Media-Type", null).FallbackIfNullEmptyWhitespacesStringEx(null);



            // automatically generate the requested Media Type By Template Type
            if(ret.IsNullOrEmpty())
            {
                switch(GetTemplateDocTypeHtmlXmlJsonText())
                {
                    case 'J':
                        ret = "application/json";
                        break;
                    case 'H':
                        ret = "application/html";
                        break;
                    case 'X':
                        ret = "application/xml";
                        break;
                    case 'F':
                        ret = "application/x-www-form-urlencoded";
                        break;
                    default:
                        ret = "application/text";
                        break;
                }
            }

            return ret;
        }

        protected virtual string InternalGetAcceptedMediaType()
        {
            string ret =
                this.HttpHeaderDictionary.TryGetValueEx2( "AcceptMediaType", "Accept Media Type", string.Empty ).FallbackIfNullEmptyWhitespacesStringEx( null )
                    ?? this.HttpHeaderDictionary.TryGetValueEx2( "Accept Media-Type", "Accept-Media-Type", string.Empty ).FallbackIfNullEmptyWhitespacesStringEx( null )
                        ?? "*/*";
            return ret;
        }

        protected virtual string InternalGetContentType()
        {
            // Content-Type falls back to the media type, so with neither set it follows the
            // template kind.
            string ret = this.HttpHeaderDictionary.TryGetValueEx2( "ContentType", "Content-Type", null ).FallbackIfNullEmptyWhitespacesStringEx( null );
            ret = ret ?? InternalGetMediaType();
            return ret;
        }

        /// <summary>
        /// Lists keys that dedicated code consumes (media types, user agent, authentication,
        /// content type and the callout control headers) so they are not copied as raw request
        /// headers; InvokeHttpClientAsync compares each header key with spaces removed against this
        /// set.
        /// </summary>
        protected virtual OrdinalIgnoreCaseDictionary< string > InternalGetSkipHeaders()
        {
            var skipHeadersRecommended = new string[]{
                 "MediaType" ,"Media-Type"
                ,
                 "AcceptMediaType" ,"Accept-Media-Type" ,"Accept-MediaType" ,"AcceptMedia-Type"
                ,
                 "User Agent" ,"User-Agent" ,"UserAgent"
                ,
                 "Bearer" ,"BearerToken" ,"Bearer-Token" ,"Basic" ,"BasicAuthentication" ,"BasicAuthenticationHeader" ,"Basic-Authentication" ,"Basic-Authentication-Header"
                ,
                "ContentType" ,"Content-Type"
                , "Pelmevia-Callout-Disable" ,"PelmeviaCalloutDisable"
                , "Pelmevia-Callout-Name", "Pelmevia-Callout-Timestamp" , "Pelmevia-Callout-Signature"
                ,"PelmeviaCalloutName", "PelmeviaCalloutTimestamp" , "PelmeviaCalloutSignature"
            };
            var ret = new OrdinalIgnoreCaseDictionary<string>();
            foreach ( var skipHeader in skipHeadersRecommended)
                ret[ skipHeader ] = skipHeader;
            return ret;
        }

        //=================================================================================================
        public string CalloutNotificationName => HttpHeaderDictionary.TryGetValueOrDefaultEx("Pelmevia-Callout-Name", "")
                                                 ?? string.Empty;
        /// <summary>
        /// These three properties read the headers written by SetCalloutHeaderPrivateKeyHash and
        /// return empty when a header is absent.
        /// </summary>
        public string CalloutTimestamp => HttpHeaderDictionary.TryGetValueOrDefaultEx("Pelmevia-Callout-Timestamp", "")
                                          ?? string.Empty;
        public string CalloutSignature => HttpHeaderDictionary.TryGetValueOrDefaultEx("Pelmevia-Callout-Signature", "")
                                          ?? string.Empty;

        public virtual string SetCalloutHeaderPrivateKeyHash(string calloutNotificationName, string calloutPrivateKey, DateTime? calloutUtcTimestamp = null)
        {
            // A value whose Kind is not Utc, or whose year is before 1900 or after 2999, is
            // replaced by the current UTC time.
            var utcStamp = calloutUtcTimestamp ?? DateTime.UtcNow;
            if(!(utcStamp.Kind == DateTimeKind.Utc && utcStamp.Year >= 1900) || utcStamp.Year > 2999)
                utcStamp = DateTime.UtcNow;
            // The "o" format gives the ISO 8601 round-trip form, so the receiver can reproduce the
            // exact string.
            string callOutTimestamp = utcStamp.ToString("o");
            calloutNotificationName = calloutNotificationName ?? string.Empty;
            calloutPrivateKey = calloutPrivateKey ?? string.Empty;
            
            // The receiver has to hash the same name and the exact timestamp string sent in
            // Pelmevia-Callout-Timestamp to get the same signature.
            var bytes = EntropyCryptographer.ComputeSHA256Hash(Encoding.UTF8, calloutPrivateKey, new string[] { calloutNotificationName, callOutTimestamp } );
            // An empty hash gives an empty signature.
            string calloutSig = bytes.Length > 0 ? Convert.ToBase64String(bytes) : "";
            if(bytes.Length > 0) // clear out the hash so it isn't leaked
                Array.Clear( bytes, 0, bytes.Length );

            var dictNode = HttpHeaderDictionary;

            // Written under the hyphenated keys, which InternalSetUpProprietaryHeaders reads
            // first; the signature is also returned.
            dictNode[ "Pelmevia-Callout-Timestamp" ] = callOutTimestamp;
            dictNode[ "Pelmevia-Callout-Name" ] = calloutNotificationName;
            dictNode[ "Pelmevia-Callout-Signature" ] = calloutSig;

            return calloutSig;
        }

        /// <summary>
        /// default method to set up custom headers
        /// </summary>
        /// <param name="request"></param>
        /// <param name="client"></param>
        protected virtual void InternalSetUpProprietaryHeaders(HttpRequestMessage request, HttpClient client)
        {
            var httpHeaderDict = HttpHeaderDictionary;

            const string KEY_CALLOUT_DISABLE = "Pelmevia-Callout-Disable";
            // The disable key is read hyphenated or without hyphens and parsed as bool; "true"
            // suppresses the three headers, and a missing or unparsable value counts as false.
            string strCalloutDisable = httpHeaderDict
                .TryGetValueEx2(KEY_CALLOUT_DISABLE, KEY_CALLOUT_DISABLE.Replace("-", ""), null)
                    ?? string.Empty;
            bool bCalloutDisable = strCalloutDisable.TryParseValueOrNullable<bool>(null).GetValueOrDefault( false );

            if (!bCalloutDisable)
            {
                const string KEY_CALLOUT_NAME = "Pelmevia-Callout-Name";
                string callOutNameVal = httpHeaderDict
                    .TryGetValueEx2(KEY_CALLOUT_NAME, KEY_CALLOUT_NAME.Replace("-", ""), null) ?? string.Empty;
                // The headers are added even when their values are empty.
                request.Headers.Add(KEY_CALLOUT_NAME, callOutNameVal);

                const string KEY_CALLOUT_TIMESTAMP = "Pelmevia-Callout-Timestamp";
                string strTimeStamp = httpHeaderDict
                    .TryGetValueEx2(KEY_CALLOUT_TIMESTAMP, KEY_CALLOUT_TIMESTAMP.Replace("-", ""), null) ?? string.Empty;
                request.Headers.Add(KEY_CALLOUT_TIMESTAMP, strTimeStamp);

                const string KEY_CALLOUT_SIGNATURE = "Pelmevia-Callout-Signature";
                string strCalloutSignature = httpHeaderDict
                    .TryGetValueEx2(KEY_CALLOUT_SIGNATURE, KEY_CALLOUT_SIGNATURE.Replace("-", ""), null) ?? string.Empty;
                request.Headers.Add(KEY_CALLOUT_SIGNATURE, strCalloutSignature);
            }
        }

        protected virtual void InternalSetUpRequestUserAgentHeader(HttpRequestMessage request)
        {
            // Keys are tried as UserAgent or User Agent, then User-Agent, ignoring blank values.
            const string KEY_USER_AGENT1 = "UserAgent";
            const string KEY_USER_AGENT2 = "User Agent";
            const string KEY_USER_AGENT3 = "User-Agent";
            var strUserAgent =
                this.HttpHeaderDictionary.TryGetValueEx2( KEY_USER_AGENT1, KEY_USER_AGENT2, string.Empty ).FallbackIfNullEmptyWhitespacesStringEx( null )
                 ?? this.HttpHeaderDictionary.TryGetValueEx2( KEY_USER_AGENT3, null, string.Empty ).FallbackIfNullEmptyWhitespacesStringEx( null );

            if (!string.IsNullOrEmpty( strUserAgent ))
            {
                // Splitting uses tabs and control characters, not spaces: "Agent\t2.1\t(test)"
                // gives product Agent/2.1 plus the comment (test).
                string[] productInfos = strUserAgent.SplitAndRemoveEmptyEntries( '\t', '\r', '\n', '\f', '\v', '\a', '\0', '\xff' );
                switch (productInfos.Length)
                {
                    case 0:
                        return;
                    case 1:
                        // One or two parts are trimmed and padded to three; three or more parts
                        // are used untrimmed and any beyond the third are ignored.
                        productInfos = new string[]
                                            {
                                                productInfos[0].TrimWhiteSpaceEx()
                                                ,""
                                                ,""
                                            };
                        break;
                    case 2:
                        productInfos = new string[]
                                            {
                                                productInfos[0].TrimWhiteSpaceEx()
                                                ,productInfos[1].TrimWhiteSpaceEx()
                                                ,""
                                            };
                        break;
                }//end switch
                if (!string.IsNullOrEmpty( productInfos.ElementAtEx(0, null) ))
                {
                    // A missing version becomes "1.0", so "Agent" alone is sent as Agent/1.0.
                    productInfos[1] = productInfos[1].FallbackIfNullEmptyWhitespacesStringEx(null) ?? "1.0";
                    var productHeaderVal = new ProductInfoHeaderValue( productInfos[0], productInfos[1] );
                    request.Headers.UserAgent.Add( productHeaderVal );
                    string comment = productInfos.ElementAtOrDefault(2);
                    if (!string.IsNullOrEmpty( comment ))
                    {
                        // The one-argument ProductInfoHeaderValue constructor takes a comment,
                        // which must be wrapped in parentheses or it throws FormatException.
                        ProductInfoHeaderValue commentHeaderValue = new ProductInfoHeaderValue( comment );
                        request.Headers.UserAgent.Add( commentHeaderValue );
                    }
                }
            }
        }
        //=================================================================================================
        public WebApiCalloutClient RegisterHttpClientInvokingAction(Action<HttpRequestMessage,HttpClient>  action)
        {
            // A later registration replaces the earlier action; null removes it.
            this._httpPreparingClientAction = action;
            return this;
        }
        protected virtual void InternalPrepareHttpClientSend(HttpRequestMessage request, HttpClient client)
        {
            // The hook runs after every other header has been set, so it can change anything on
            // the request or client before the send.
            if(this._httpPreparingClientAction != null)
            {
                _httpPreparingClientAction(request, client);
            }

            if (request.Headers != null)
            {
                foreach(var x in request.Headers)
                {
                    // Authorization values are masked in the debug log; multiple values are joined
                    // with tabs.
                    string values = string.Equals(x.Key, "Authorization", StringComparison.OrdinalIgnoreCase)
                        ? "***"
                        : string.Join("\"\t\"", x.Value);
                    var entry = "\t\t\trequest.Headers[\"" + x.Key + "\"] = \"" + values + "\"";
                    Debug.WriteLine(entry);
                } // end foreach entry
                
            }
        } // end InternalPrepareHttpClientSend

        //=================================================================================================

        protected virtual void InternalAddAcceptedMediaTypeToHeader(HttpRequestMessage request)
        {
            int nHeaderAdded = 0;
            string strAcceptedMediaTypes = InternalGetAcceptedMediaType();
            if(! string.IsNullOrEmpty(strAcceptedMediaTypes))
            {
                string[] arrAcc = strAcceptedMediaTypes.SplitAndRemoveEmptyEntries(
                    '\t', '\r', '\n', '\f', '\v', '\a');
                foreach (string item in arrAcc)
                {
                    if(!string.IsNullOrWhiteSpace(item))
                    {
                        // Each item must parse as a media type, otherwise the constructor throws.
                        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(item));
                        nHeaderAdded++;
                    }
                }
            }
            // Reached only when the configured text splits into no non-blank items.
            if (nHeaderAdded == 0)
            {
                const string specificMimeType = "*/*";
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(specificMimeType));
            }
        }
        /// <summary>
        /// if this optional parameter is set to true, it captures the resultant awaited task synchronously and blocks.
        /// Otherwise, the task is run through an async pump, which is used for ASP.NET MVC or
        /// Non-Console type of context environment.
        /// </summary>
        /// <param name="isConsoleApplication">optional parameter to determine whether task is invoked synchronously or not; default false</param>
        /// <returns>invocation result</returns>
        public virtual InvokeHttpResult InvokeHttpClient( bool isConsoleApplication = false )
        {
            // True blocks directly on GetResult; false runs the async call through AsyncPump.Run
            // instead.
            InvokeHttpResult ret = isConsoleApplication ? InvokeHttpClientAsync().GetAwaiter().GetResult()
                                      : AsyncPump.Run(async () => await InvokeHttpClientAsync());
            return ret;
        }

        public virtual WebApiCalloutClient RegisterStringReplacementCompletedActionHandler(StringReplacementCompletedAction handler )
        {
            // A later registration replaces the earlier handler; null removes it.
            _stringReplacementCompletedAction = handler;
            return this;
        }

        //=================================================================================================

        /// <summary>
        /// execute a client request asynchronously
        /// </summary>
        /// <param name="cancellationToken">supply event token to stop the process asynchronously</param>
        /// <returns>InvokeHttpResult object describing the outcome of the invocation</returns>
        public virtual async Task<InvokeHttpResult> InvokeHttpClientAsync( CancellationToken? cancellationToken = null )
        {
            // Each stage stores its code and label before it runs, so the catch reports where a
            // failure happened; e.g. an empty endpoint yields HttpResultCode 1080 with the reason
            // "Bad Callout Uri Base Address".
            var dictBy4DigitExceptions = new Dictionary<short, string>();
            short useThisHttp4DigitRangeOnException = 1000;
            dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "General Exception";

            //-----------------------------------------
            InvokeHttpResult ret = new InvokeHttpResult { Error = null };
            try
            {

                useThisHttp4DigitRangeOnException = 1040;
                // Replacement failures, missing-placeholder errors and rethrown callback
                // exceptions all report code 1040.
                dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Invalid Template and Data Format";
                //------
                CompletedPostDataInfo postContentInfo = this.GetReplacedStringBuffer();

                // user can do stuff with the completed post-data info!

                var stringReplacementCallback = this._stringReplacementCompletedAction;
                if(stringReplacementCallback != null)
                {
                    try
                    {
                        stringReplacementCallback(postContentInfo);
                    }
                    catch (HttpRequestValidationException)
                    {
                        // Only these two exception types from the callback abort the call; any
                        // other callback exception is ignored.
                        throw;
                    }
                    catch (ApplicationException)
                    {
                        throw;
                    }
                    catch
                    {
                        // discard any other exception raised by the user callback
                    }
                }

                if(postContentInfo.Item2 != null)
                {
                    // A captured replacement error is rethrown wrapped, keeping the original as
                    // the inner exception.
                    throw new HttpRequestValidationException( postContentInfo.Item2.Message, postContentInfo.Item2 );
                }

                var templateDocType = GetTemplateDocTypeHtmlXmlJsonText();
                // PostData is set before the send, so it is available even when a later stage
                // fails.
                ret.PostData = postContentInfo.Item1;
                //--------

                useThisHttp4DigitRangeOnException = 1060;
                dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Invalid Callout Uri Format";
                // URL placeholders are filled with URL-encoded values.
                string url = this.GetAndPrepareCalloutUri(this.WebCalloutEndpointAbsoluteUri);

                // A relative or malformed URL throws here while the stage code is still 1060.
                string baseAddress = InternalGetWebCalloutBaseAddress(url);
                if (string.IsNullOrEmpty(baseAddress))
                {
                    useThisHttp4DigitRangeOnException = 1080;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Bad Callout Uri Base Address";
                    throw new HttpRequestValidationException("the property WebCalloutEndpointAbsoluteUri need to be set with the absolute URI");
                }

                useThisHttp4DigitRangeOnException = 1100;
                dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Headers Preparation Failed";
                ret.UrlInvoked = url;

                // Bearer token, media type and content type may contain placeholders, filled
                // without encoding.
                string bearerToken = InternalReplaceHeaderValues(GetBearerToken());
                string mediaType = InternalReplaceHeaderValues(InternalGetMediaType());
                string contentType = InternalReplaceHeaderValues(InternalGetContentType());

                ret.UrlInvoked = url;
                object retPostJsonObject = string.Empty;
                //-------------------------------------------
                using (DisposerList disposer = new DisposerList())
                {
                    // The DisposerList owns the client, request, content and response, disposing
                    // them when the using block ends.
                    HttpClient client = disposer.Add( new HttpClient() );

                    //------------------------------------------------------
                    client.BaseAddress = new Uri(baseAddress);

                    // The bearer value goes into the client's default headers unparsed; a value
                    // the header collection rejects throws and reports code 1100.
                    if (!string.IsNullOrEmpty(bearerToken))
                    {
                        client.DefaultRequestHeaders.Add( "Authorization", bearerToken );
                    }
                    string basicAuthHeaderBase64String = InternalReplaceHeaderValues(GetBasicAuthenticationHeaderValue());
                    // The stored Base64 text becomes the parameter of an Authorization header with
                    // scheme "Basic".
                    if (!string.IsNullOrEmpty(basicAuthHeaderBase64String))
                    {
                        System.Net.Http.Headers.AuthenticationHeaderValue basicAuthHeader =
                            new System.Net.Http.Headers.AuthenticationHeaderValue("Basic"
                            , basicAuthHeaderBase64String);
                        client.DefaultRequestHeaders.Authorization = basicAuthHeader;
                    }

                    // Values down to about -1 ms, which covers Timeout.InfiniteTimeSpan, are
                    // applied; more negative ones keep HttpClient's default of 100 seconds.
                    if (WebCalloutHttpTimeout.TotalMilliseconds >= -1.001)
                    { client.Timeout = WebCalloutHttpTimeout; }


                    //------------------------------------------------------

                    var request = disposer.Add( new HttpRequestMessage() );

                    useThisHttp4DigitRangeOnException = 1120;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Bad HTTP Verb or Request Uri";
                    request.Method = new HttpMethod(WebCalloutHttpMethod);
                    // The URL is absolute, so the base address set on the client does not alter
                    // it.
                    request.RequestUri = new Uri( url, UriKind.RelativeOrAbsolute );

                    if ('F' == templateDocType)
                    {
                        useThisHttp4DigitRangeOnException = 1140;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing Form Data";
                        // Form templates need a non-empty string dictionary from
                        // GetReplacedStringBuffer, otherwise code 1140 is reported with the body
                        // text in the message.
                        var dict1 = postContentInfo.Item3 as IDictionary<string, string>;
                        if (dict1 == null || dict1.Count == 0)
                        {
                            var message = "HTML FORM Post Data must be valid name value pairs:\r\n" + postContentInfo.Item1;
                            throw new HttpRequestValidationException(message);
                        }

                        useThisHttp4DigitRangeOnException = 1160;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Encoding Form Data";
                        // FormUrlEncodedContent writes the pairs URL-encoded, so a="1 2" is sent
                        // as a=1+2.
                        var content = disposer.Add( new FormUrlEncodedContent( dict1 ));
                        // Example: "application/x-www-form-urlencoded; charset=utf-8" sets the
                        // media type from the first segment and adds or replaces the charset
                        // parameter from the second; a parameter takes only the text between the
                        // first and second '='.
                        var aggregatedSegments = contentType.Split(';');
                        foreach (string segment in aggregatedSegments)
                        {
                            if (segment.Contains("="))
                            {
                                var nvcookie = segment.Trim().Split('=');
                                bool parameterFound = false;
                                foreach (var contentTypeParameter in content.Headers.ContentType.Parameters)
                                {
                                    if (contentTypeParameter.Name.Equals(nvcookie[0], StringComparison.OrdinalIgnoreCase))
                                    {
                                        contentTypeParameter.Value = nvcookie[1];
                                        parameterFound = true;
                                        break;
                                    }
                                }
                                if (!parameterFound)
                                {
                                    content.Headers.ContentType.Parameters.Add(new NameValueHeaderValue(nvcookie[0], nvcookie[1]));
                                }
                            }
                            else
                            {
                                content.Headers.ContentType.MediaType = segment.Trim();
                            }
                        }
                        request.Content = content;
                    }
                    else
                    {
                        useThisHttp4DigitRangeOnException = 1180;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Encoding Form Data";
                        // GET requests and empty bodies send no content; otherwise the filled text
                        // goes into a StringContent.
                        var content =
                            request.Method != HttpMethod.Get && !string.IsNullOrEmpty(postContentInfo.Item1)
                                ? disposer.Add( new StringContent(postContentInfo.Item1) )
                                : null;
                        if (content != null)
                        {
                            // Same segment parsing as the form branch; StringContent starts as
                            // text/plain with a utf-8 charset, so "application/json" alone changes
                            // only the media type and keeps that charset.
                            var aggregatedSegments = contentType.Split(';');
                            foreach (string segment in aggregatedSegments)
                            {
                                if (segment.Contains("="))
                                {
                                    var nvcookie = segment.Trim().Split('=');
                                    bool parameterFound = false;
                                    foreach (var contentTypeParameter in content.Headers.ContentType.Parameters)
                                    {
                                        if (contentTypeParameter.Name.Equals(nvcookie[0], StringComparison.OrdinalIgnoreCase))
                                        {
                                            contentTypeParameter.Value = nvcookie[1];
                                            parameterFound = true;
                                            break;
                                        }
                                    }
                                    if (!parameterFound)
                                    {
                                        content.Headers.ContentType.Parameters.Add(new NameValueHeaderValue(nvcookie[0], nvcookie[1]));
                                    }
                                }
                                else
                                {
                                    content.Headers.ContentType.MediaType = segment.Trim();
                                }
                            }
                            request.Content = content;
                        }
                    }
                    //------------------------------------------------------

                    useThisHttp4DigitRangeOnException = 1200;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing Media Type Header";

                    // The media type is also added as an Accept entry, ahead of the configured
                    // accept types.
                    if (!string.IsNullOrEmpty(mediaType))
                    {
                        request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue( mediaType  ));
                    }


                    useThisHttp4DigitRangeOnException = 1220;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing Accept Media Type Header";

                    this.InternalAddAcceptedMediaTypeToHeader(request);

                    useThisHttp4DigitRangeOnException = 1240;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing Additional Headers";
                    //-------------------
                    // also add any headers that the web request object already has
                    OrdinalIgnoreCaseDictionary<string> skipHeaders = this.InternalGetSkipHeaders();
                    // Remaining entries are copied after placeholder replacement; keys are
                    // compared with spaces removed, so "User Agent" matches "UserAgent" in the
                    // skip set. Keys HttpRequestHeaders refuses, such as content headers, throw
                    // and report code 1240.
                    foreach (KeyValuePair<string, string> headerPair in this.HttpHeaderDictionary)
                    {
                        string strHeaderKeyWithoutSpaces = headerPair.Key.Replace(" ", string.Empty);
                        if (!skipHeaders.ContainsKey(strHeaderKeyWithoutSpaces))
                        {
                            var val = this.InternalReplaceHeaderValues(headerPair.Value);
                            request.Headers.Add(headerPair.Key, val);
                        }
                    }
                    //-------------------
                    useThisHttp4DigitRangeOnException = 1260;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing Custom Headers";
                    // The Pelmevia-Callout-* keys are on the skip list, so these headers are added
                    // only by this call.
                    this.InternalSetUpProprietaryHeaders(request, client);
                    //------------------------------------------------------
                    useThisHttp4DigitRangeOnException = 1300;
                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing User Agent Header";

                    // Code 1300 is relabelled "Error Preparing HTTP Send" after this call, so a
                    // failure in the user hook also reports 1300 but with that label.
                    this.InternalSetUpRequestUserAgentHeader(request);
                    //------------------------------------------------------

                    dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Preparing HTTP Send";
                    // fire off any user tuning callback code:
                    // like fiddling with the endpoints, custom headers and so forth!
                    this.InternalPrepareHttpClientSend(request, client);

                    // GetTemplateDocTypeHtmlXmlJsonText returns only F, J, H, X or T, so the send
                    // runs for every template kind.
                    if ('0' != templateDocType)
                    {
                        //------------------------------------------------------
                        useThisHttp4DigitRangeOnException = 2000;
                        // ResponseHeadersRead makes SendAsync return once headers arrive; the body
                        // is read at stage 3000.
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error During HTTP Send/Receive";
                        // Send the request to the server
                        HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead
                            , cancellationToken?? CancellationToken.None ).ConfigureAwait(false);
                        if (response != null)
                        {
                            // The response is registered for disposal together with the client and
                            // request.
                            disposer.Add( response );
                        }

                        useThisHttp4DigitRangeOnException = 2400;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "HTTP response is null";
                        if (response == null)
                            throw new ApplicationException(string.Format("HTTP response from HttpClient.Send() is null: {0}"
                                , request?.RequestUri));
                        // The null case threw above, so this records the real status code.
                        ret.HttpResultCode = (int)(response == null ? (HttpStatusCode)useThisHttp4DigitRangeOnException : response.StatusCode );
                        ret.HttpResponseReasonPhrase = response.ReasonPhrase;

                        useThisHttp4DigitRangeOnException = 2600;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Error Reading Response Headers";

                        // Response headers are copied as string arrays; content headers are not
                        // part of response.Headers and are not copied.
                        if(response?.Headers != null)
                        {
                            var dict = ret.HttpResponseHeaders;
                            foreach(var pair in response.Headers)
                            {
                                dict[ pair.Key ] = pair.Value?.ToArray() ?? new string[0];
                            }
                        }


                        useThisHttp4DigitRangeOnException = 2800;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Response is invalid_token";
                        // A success status whose reason phrase is "invalid_token" is turned into a
                        // failure with code 2800.
                        if (response.IsSuccessStatusCode && response.ReasonPhrase == "invalid_token")
                            throw new ApplicationException(string.Format(
                                "HTTP response from HttpClient.Send() response.ReasonPhrase is invald_token. HTTP Status code: {0}"
                                , response?.StatusCode));


                        useThisHttp4DigitRangeOnException = 3000;
                        dictBy4DigitExceptions[useThisHttp4DigitRangeOnException] = "Response Contents Read Failed";
                        // Bodies of non-success responses are read and returned too; only
                        // exceptions set Error.
                        string responseData = await response.Content.ReadAsStringAsync();
                        ret.ResponseContent = responseData;
                    }
                        //--------
                }//end using
            }
            catch (Exception exMain1)
            {
                // A reason phrase already taken from the server is kept; otherwise the stage label
                // is used, else the exception type name.
                if(string.IsNullOrEmpty( ret.HttpResponseReasonPhrase ))
                {
                    ret.HttpResponseReasonPhrase = dictBy4DigitExceptions
                        .TryGetValueOrDefaultEx(useThisHttp4DigitRangeOnException, null).FallbackIfNullEmptyWhitespacesStringEx( null )
                        ?? "Exception: " + exMain1.GetType().Name;
                }
                ret.Error = exMain1;
                // The stage code replaces any HTTP status already recorded, and ResponseContent
                // receives the full exception text.
                ret.HttpResultCode = useThisHttp4DigitRangeOnException;
                ret.ResponseContent = exMain1.ToString();
            }
            //-------------------------------------------

            return ret;

        }//end InvokeHttpClientAsync

        //=================================================================================================
        public static string CombineBaseUrlToApiFunction( string baseAddress, string apiFunction )
        {
            // Null apiFunction becomes empty; with one side empty, ret starts as the other side.
            apiFunction = apiFunction ?? string.Empty;
            string ret = string.Empty;
            if (string.IsNullOrEmpty( baseAddress ))
            {
                ret = !string.IsNullOrEmpty( apiFunction ) ? apiFunction : string.Empty;
            }
            else if (string.IsNullOrEmpty( apiFunction ))
            {
                ret = !string.IsNullOrEmpty( baseAddress ) ? baseAddress : string.Empty;
            }
            if ( apiFunction.Length >= 6 && apiFunction.ContainsAllPatternsSequentially( StringComparison.OrdinalIgnoreCase, new string[] { ":", "//" }))
            {
                ret = apiFunction;
            }
            else if (baseAddress != null)
            {
                if (baseAddress.EndsWith( "/" ))
                    baseAddress = baseAddress.Length == 1 ? "" : baseAddress.Substring( 0, baseAddress.Length - 1 );
                apiFunction = apiFunction.Replace( "//", "/" ).TrimStart( '/' );
                ret = baseAddress + "/" + apiFunction;
            }
            return ret;
        }//end CombineBaseUrlToApiFunction
        //=================================================================================================
        public string SecureWebClientApiConnectionString { get; set; }
        /// <summary>
        /// Passed to SecureWebClient as StsTenant during write-back.
        /// </summary>
        public string SecureWebClientApiTenant { get; set; } 

        //=================================================================================================
        public string SecureWebClientApiFunctionName 
        {  
            // The default path embeds the current tokens, e.g.
            // "api/notifications/calloutresult/{CalloutNotificationId}", and is filled by
            // GetAndPrepareCalloutUri, so CalloutNotificationId must be present in the replacement
            // dictionary.
            get => !string.IsNullOrEmpty(this._fldSecureWebClientApiFunctionName) ? this._fldSecureWebClientApiFunctionName
                : "api/notifications/calloutresult/" + this.ReplacementPlaceholderStartChars + "CalloutNotificationId" + this.ReplacementPlaceholderEndChars;
            set => this._fldSecureWebClientApiFunctionName = value;
        }
        //=================================================================================================

        public static string HelperStandardizeHttpMethod(string value)
        {
            // Fragments are tested in the order POS, PUT, PAT, DEL, HEA, OPT, TRA, GET and the
            // first hit wins; null, empty or no hit gives POST. Examples: "patch" gives PATCH, "
            // get " gives GET, "fetch" gives POST.
            string val = "POST";

            if (string.IsNullOrEmpty(value) || value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "POS"))
                val = "POST";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "PUT"))
                val = "PUT";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "PAT"))
                val = "PATCH";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "DEL"))
                val = "DELETE";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "HEA"))
                val = "HEAD";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "OPT"))
                val = "OPTIONS";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "TRA"))
                val = "TRACE";
            else if (value.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "GET"))
                val = "GET";



            return val;
        }
        public string SecureWebClientHttpMethod
        {  
            get => this._fldSecureWebClientHttpMethod;
            // Normalized the same way as WebCalloutHttpMethod.
            set => this._fldSecureWebClientHttpMethod = HelperStandardizeHttpMethod(value);
        }

        /// <summary>
        /// just a convenient function for standardizing the text of the callout model
        /// </summary>
        /// <param name="id"></param>
        /// <param name="calloutResult"></param>
        /// <returns></returns>
        protected virtual string InternalSerializeRemoteEndPointWebCalloutResultForSecureWebClientApiWriteBack(long id, InvokeHttpResult calloutResult)
        {
            string mdlJson = string.Empty;
            // A null result, or a null post-back object, gives an empty string.
            var marshalled = calloutResult?.ToPostBackSerializableObject(id);
            if(marshalled != null)
            {
                mdlJson = JsonSerializer.Instance.SerializeToString(marshalled);
            }
            return mdlJson;
        }

        /// <summary>
        /// posts the result of the web callout back to the secured web api result endpoint,
        /// by default:<para/>
        /// <![CDATA[
        /// /api/notifications/calloutresult/{CalloutNotificationId}
        /// ]]>
        /// and returns the outcome compensation result
        /// </summary>
        /// <param name="id">identity of the callout notification</param>
        /// <param name="calloutResult">result of the callout execution to post back</param>
        /// <returns>the outcome compensation result</returns>
        public virtual async Task<IDictionary<string, object>> SecureWebClientInvokeWebApiWriteBackAsync(long id, InvokeHttpResult calloutResult )
        {
            Dictionary<string, object> ret = null;
            string temps = string.Empty;
            if (calloutResult!= null)
            {

                // Write-back is skipped and null returned when calloutResult is null or the
                // application name is empty; an empty connection string throws
                // ConfigurationErrorsException.
                temps = this.SecureWebClientApiApplicationName;
                if(!string.IsNullOrEmpty(temps))
                { 
                    temps = nameof(SecureWebClientApiApplicationName);
                    temps = this.SecureWebClientApiConnectionString;
                    if (string.IsNullOrEmpty(temps))
                    {
                        temps = "Connection string  "
                            + "'" + nameof(SecureWebClientApiApplicationName ) + "' is required for the Secure Web Client to write back results to the WebAPI";
                        throw new ConfigurationErrorsException(temps);
                    }

                    using (var secureClient = new SecureWebClient( false ))
                    {
                        secureClient.LoadFromConnectionString( this.SecureWebClientApiConnectionString );
                        // A blank application name falls back to a fixed default name.
                        secureClient.StsAppName = this.SecureWebClientApiApplicationName.ToNullRefIfEmptyOrWhiteSpaces()
                                                    ?? "MobileAsset";
                        secureClient.StsTenant = this.SecureWebClientApiTenant;

                        string serializedHttpPostModel = InternalSerializeRemoteEndPointWebCalloutResultForSecureWebClientApiWriteBack( id, calloutResult );
                        // id goes only into the serialized body; the URL path comes from
                        // SecureWebClientApiFunctionName with its placeholders URL-encoded.
                        string apiFunc = GetAndPrepareCalloutUri(this.SecureWebClientApiFunctionName);
                        // outcome compensation data
                        ret = await secureClient.PostUTF8StringGetResultAsync<OrdinalIgnoreCaseDictionary>( apiFunc, serializedHttpPostModel, SecureWebClientApiMediaType, null);
                    }//end using

                }

            }
            return ret;
        }// end function
        //========================================
        public virtual IDictionary<string, object> SecureWebClientInvokeWebApiWriteBack(bool isConsoleApplication
                                                                                , int calloutNotificationId,
                                                                                InvokeHttpResult calloutResult )
        {
            // The int id is widened to long; blocking follows the same choice as InvokeHttpClient.
            IDictionary<string, object> compensationResult = isConsoleApplication ? this.SecureWebClientInvokeWebApiWriteBackAsync( calloutNotificationId, calloutResult ).GetAwaiter().GetResult()
                                            : AsyncPump.Run(
                                               async () => await this.SecureWebClientInvokeWebApiWriteBackAsync(calloutNotificationId, calloutResult ));
            return compensationResult;
        }// end function


        //=================================================================================================

        /// <summary>
        /// takes a bunch of HTML INPUT element tags, parses them
        /// and creates the html form name value pairs
        /// 
        /// SPECIAL: This function skips [name or id] attribute values like this:
        /// 
        ///     /* form data */
        ///     
        /// and returns null when no such marker element is found.
        /// </summary>
        /// <param name="html">a bunch of HTML INPUT element tags</param>
        /// <returns>name value collection for valid [name or id] attribute equal to value pairs </returns>
        public static IDictionary<string,string> ParseHtmlInputElementsIntoIdNameValueDictionary(string html)
        {
            IDictionary<string, string> dict = new OrdinalIgnoreCaseDictionary<string>();
            int cskipped = 0;
            var list = ParseHtmlInputElementProperties( html );
            if(list != null)
                foreach (var xdict in list)
                {
                    // Inputs without a non-blank id or name are skipped.
                    string strName = xdict.TryGetValueEx2( "id", "name", null )?.ToString().FallbackIfNullEmptyWhitespacesStringEx( null );
                    if (strName == null)
                    {
                        continue;
                    }
                    //-----
                    else if(strName.StartsWith("/*") && strName.EndsWith("*/") 
                       && strName.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, new string[] {"/*", "form", "data", "*/"})
                       )
                    {
                        cskipped++;
                        continue;
                    }

                    //-----
                    string strValue = xdict.TryGetValueEx2( "value", "text", string.Empty )?.ToString() ?? string.Empty;
                    dict[strName] = strValue;
                }
            if(cskipped == 0)
            {
                dict.Clear();
                dict = null;
            }
            return dict;
        }

        /// <summary>
        /// By default inputs with no parsed attributes are dropped; pass true to keep them as empty
        /// dictionaries.
        /// </summary>
        public static List<OrdinalIgnoreCaseDictionary> ParseHtmlInputElementProperties(string html, bool shouldReturnEmptyPropertyElements = false)
        {
            List<OrdinalIgnoreCaseDictionary> list = new List<OrdinalIgnoreCaseDictionary>();
            if (!string.IsNullOrEmpty(html))
            {
                // Finds each <input ...> tag up to its first '>', ignoring case and allowing
                // spaces after '<'.
                Regex regEx1 = new Regex( @"[<]  (\s*)   INPUT  (\s*) [^>]* [>]"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant );
                MatchCollection mc = regEx1.Matches(html);
                // Attribute pairs need a double- or single-quoted value, and names are letters
                // only, so unquoted values are not captured.
                regEx1 = new Regex( @"
                    (  
                    ( (?<N1>[a-z]{1,128})  (\s*)  [=] (\s*) ( [""](?<V1>[^""]*)[""])  (\s *)  ) |  
                    ( (?<N2>[a-z]{1,128})  (\s*)  [=] (\s*) ( ['] (?<V2>[^']*) ['] )  (\s *)  )
                    )"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant );
                foreach (Match m in mc)
                {
                    var strNestedMatch = m.Value;
                    Debug.WriteLine(strNestedMatch);
                    OrdinalIgnoreCaseDictionary node = new OrdinalIgnoreCaseDictionary();
                    foreach (Match m2 in regEx1.Matches( strNestedMatch ))
                    {
                        var strKey1 = m2.Groups["N1"].Value;
                        if(strKey1.Length > 0)
                        {
                            // Values are HTML-decoded, so value="a &amp; b" gives "a & b"; a
                            // repeated attribute keeps its last value.
                            node[strKey1] = HttpUtility.HtmlDecode( m2.Groups["V1"].Value );
                        }
                        else
                        {
                            strKey1 = m2.Groups["N2"].Value;
                            if (strKey1.Length > 0)
                            {
                                node[strKey1] = HttpUtility.HtmlDecode( m2.Groups["V2"].Value );
                            }
                        }
                    }
                    if (shouldReturnEmptyPropertyElements || node.Count > 0)
                    {
                        list.Add( node );
                    }
                }
            }
            return list;
        }

    }//end WebApiCalloutClient
    //=================================================================================================
}//end ns
