/*
 * Sends JSON API requests over HttpClient with a token obtained from a separate token server
 * (STS), and turns the token result into a ClaimsIdentity. Settings come from app settings, a
 * connection string, an existing identity or an anonymous setup, and fill in base addresses,
 * credentials, timeouts and the logger. Each Get, Post, Put or Delete goes through
 * InternalInvokeHttpVerbAsync, which can rerun against fallback addresses, and then through
 * _InternalInvokeHttpVerbAsync, which makes a new HttpClient for each attempt, fetches a token
 * when needed and refreshes it after a 401. Identity is the shared state: the credential setters
 * and the auth address setter clear it, so the next request fetches a new token.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Threading;
using System.Configuration;
using System.Reflection;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Unity;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class.Classes;
using Pelmevia.Common.Utility;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Holds one set of credentials, server addresses and the current token identity. Every request
    /// method reads these when it is called, so a changed property affects the next request.
    /// </summary>
    public class SecureWebClient : IPelmeviaHttpClient, IDisposable
    {
        /// <summary>
        /// Signature of the factory that turns a token server JSON result into a ClaimsIdentity;
        /// client is the calling instance, so the factory can read or set its Identity.
        /// </summary>
        public delegate ClaimsIdentity DelegateNewClaimsIdentity(SecureWebClient client, StsTokenMode mode, JObject stsResult);

        /// <summary>
        /// GetOrRefreshStsTokenAsync calls this after each successful token response and stores the
        /// result in Identity; a null or unauthenticated result counts as a denied login. The
        /// constructor sets it to DefaultCreateClaimsIdentity.
        /// </summary>
        public DelegateNewClaimsIdentity NewClaimsIdentity;
        /// <summary>
        /// Built once on first use and shared by all instances; SetDefaultRequestHeaders adds it to
        /// every request.
        /// </summary>
        public static Lazy<ProductInfoHeaderValue> AssemblyUserAgent = new Lazy<ProductInfoHeaderValue>(GetUserAgent);
        /// <summary>
        /// Shared by all posts and puts of model objects. Null values and default values are left
        /// out of the JSON, so a property holding 0 or false is not sent at all and the server
        /// receives it as absent.
        /// </summary>
        public static Lazy<MediaTypeFormatter> JsonFormatter = new Lazy<MediaTypeFormatter>(() =>
        {
            var json = new JsonMediaTypeFormatter();
            json.SerializerSettings.ContractResolver = new DefaultContractResolver() { IgnoreSerializableAttribute = true }; // ignore [Serializable] annotations
            json.SerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            json.SerializerSettings.DefaultValueHandling = DefaultValueHandling.Ignore;
            return json;
        });

        /// <summary>
        /// Number of token refreshes allowed after 401 responses within one request; the property
        /// setter keeps it in the range 0 to 9.
        /// </summary>
        private int _authRefeshTokenRetryCount = 2;
        private string _stsUserName = null;
        private string _stsUserPassword = null;
        private string _stsUserDodId = null;

        /// <summary>
        /// Sent unchanged as the PasswordExpiration header on every token request.
        /// </summary>
        private string _stsPasswordExpirationDays = "0";
        private Uri   _authenticationServerUrlBaseAddress = null;
        /// <summary>
        /// Both timeouts default to 30 seconds; LoadFromConnectionString replaces them only with
        /// positive values.
        /// </summary>
        private TimeSpan _stsClientTimeout = TimeSpan.FromSeconds(30);
        private TimeSpan _apiClientTimeout = TimeSpan.FromSeconds(30);
        /// <summary>
        /// When true, token requests carry a timeout_seconds field. It is set by LoadAnonymous and
        /// by constructors given no user name, and cleared by LoadFromIdentity.
        /// </summary>
        protected bool m_ShortLivedToken = false;
        /// <summary>
        /// Extra headers that SetDefaultRequestHeaders copies into every request, skipping names
        /// the request already has; LoadAnonymous creates it to carry the MiniToken header.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary<string> RequestHeaders = null;
        public const string ValidateMobilePasswordApi = "api/Account/ValidateMobilePassword";
        public const string AccountGetHashPasswordsListApi = "api/Account/GetHashPasswords";
        /// <summary>
        /// Resolved against the auth server base with new Uri(base, relative): a base ending in a
        /// slash gets the path appended, and otherwise the last path segment of the base is
        /// replaced.
        /// </summary>
        public const string StsTokenApi = "token";

        /// <summary>
        /// Values are spaced like bit flags, and DEL is an alias with the same value as Delete.
        /// InvokeHttpVerbWithJsonAsync sends any verb other than Get, Delete, Put and None as a
        /// Post.
        /// </summary>
        public enum HttpVerb
        {
        None    = 0,
        Options = 4,
        Head    = 16,
        Get     = 32,
        Post    = 64,
        Put     = 128,
        Trace   = 256,
        Delete  = 16384,
        DEL     = Delete
        }

        /// <summary>
        /// Selects the grant sent to the token server: GetToken posts the user name and password,
        /// RefreshToken posts the Refresh_token claim of the current Identity.
        /// </summary>
        public enum StsTokenMode
        {
        GetToken     = 0,
        RefreshToken = 3
        }

        /// <summary>
        /// Applied to each API HttpClient only when positive; otherwise the HttpClient default
        /// stays. A value above 30 seconds also adds the Request-Timeout header in
        /// SetDefaultRequestHeaders.
        /// </summary>
        public virtual TimeSpan ClientTimeout
        {
            get
            {
                return _apiClientTimeout;
            }
            set
            {
                _apiClientTimeout = value;
            }
        }

        /// <summary>
        /// Used for token requests; when it is not positive, GetOrRefreshStsTokenAsync uses 42
        /// seconds instead.
        /// </summary>
        public virtual TimeSpan StsClientTimeout
        {
            get
            {
                return _stsClientTimeout;
            }
            set
            {
                _stsClientTimeout = value;
            }
        }

        public bool ShortLivedToken { get { return m_ShortLivedToken; } set { m_ShortLivedToken = value; } }

        /// <summary>
        /// Raw body of the last token response. After a failed status it holds the error body, or
        /// the exception text when the body could not be read.
        /// </summary>
        public string TokenResponse { get; private set; }

        public virtual IMessagingSerializer Serializer { get; set; }

        public virtual IPelmeviaLogging Logger { get; set; }

        /// <summary>
        /// Passed to the posts and puts of model objects, the user validation calls and
        /// GetPasswordsAsync; GetAsync, DeleteAsync and the string-content calls do not pass it on.
        /// </summary>
        public CancellationToken CancelToken { get; set; }

        public string In(string sParam, string sValue)
        {
            // Values holding anything other than letters, digits, '-' and '_' are URL-encoded, and
            // the parameter name is remembered so SetDefaultRequestHeaders can report it in
            // PelmeviaEncodedParam.
            if (!string.IsNullOrEmpty(sValue) && sValue.Any(c => !char.IsLetterOrDigit(c) && '-' != c && '_' != c))
            {
                // Names are kept in a set for the life of the instance, so a name added twice is
                // listed once and every later request carries it.
                m_encodedParameters.Add(sParam);
                sValue = WtHelper.UrlEncode(sValue);
            }
            // For example, "ab-1_c" comes back unchanged and nothing is recorded, while "a b" or
            // "x/y" comes back encoded and its parameter name is recorded; null or empty input is
            // returned as it is.
            return sValue;
        }

        /// <summary>
        /// Controls whether GetOrRefreshStsTokenAsync logs the token form fields, the returned
        /// tokens and the claims; LoadFromConnectionString sets it to false when the key is absent.
        /// </summary>
        public virtual bool AllowLoggingSensitiveInformation { get; set; }

        public virtual Uri AuthenticationServerUrlBaseAddress
        {
            get { return _authenticationServerUrlBaseAddress; }
            set
            {
                // The check compares references, so assigning a new Uri with the same text still
                // clears Identity. Clearing it makes the next request fetch a token from the new
                // server, and InternalInvokeHttpVerbAsync relies on this when it switches to the
                // fallback address and back.
                if (!ReferenceEquals(_authenticationServerUrlBaseAddress, value))
                {
                    _authenticationServerUrlBaseAddress = value;
                    Identity = null;
                }
            }
        }
        /// <summary>
        /// LoadFromConnectionString sets this to the primary auth address when no fallback is
        /// configured; because that is the same reference, switching to it in
        /// InternalInvokeHttpVerbAsync keeps Identity.
        /// </summary>
        public virtual Uri AuthenticationServerFallbackUrlBaseAddress { get; set; } = (Uri)null;
        public virtual Uri ApiServerUrlBaseAddress { get; set; }
        /// <summary>
        /// InternalInvokeHttpVerbAsync uses the fallback only when this is set and its text differs
        /// from ApiServerUrlBaseAddress, ignoring case.
        /// </summary>
        public virtual Uri ApiServerFallbackUrlBaseAddress { get; set; }
        public virtual string ClientSecret { get; set; }

        /// <summary>
        /// When true, ProcessHttpResponseAsync reads and deserializes the body even for status
        /// codes above 300 instead of throwing.
        /// </summary>
        public bool AttemptProcessHttpResponseAlways { get; set; } = false;

        public virtual int AuthRefeshTokenRetryCount {
            get { return _authRefeshTokenRetryCount; }
            // Clamped to 0..9, so 12 becomes 9 and -1 becomes 0. _InternalInvokeHttpVerbAsync
            // allows this many refreshes, so the default of 2 gives up to four sends.
            set { int n = value; n = Math.Min(n, 9); n = Math.Max(n,  0); _authRefeshTokenRetryCount = n; }
        }
        /// <summary>
        /// Current token identity. Null means there is no token, and the next request fetches one;
        /// the credential setters and the auth address setter reset it.
        /// </summary>
        public virtual ClaimsIdentity Identity { get; protected set; }

        public virtual string StsUserName
        {
            get { return _stsUserName; }
            set
            {
                // The comparison ignores case, so only a change beyond letter case clears Identity
                // and forces a new token on the next request.
                if (string.Compare(_stsUserName, value, StringComparison.CurrentCultureIgnoreCase) != 0)
                {
                    _stsUserName = value;
                    Identity = null;
                }
            }
        }

        public virtual string StsUserPassword
        {
            get { return _stsUserPassword; }
            set
            {
                if (string.Compare(_stsUserPassword, value, StringComparison.CurrentCultureIgnoreCase) != 0)
                {
                    _stsUserPassword = value;
                    Identity = null;
                }
            }
        }
        /// <summary>
        /// Also sent as the UserDodId header on token requests when it is not empty.
        /// </summary>
        public virtual string StsUserDodId
        {
            get { return _stsUserDodId; }
            set
            {
                if (string.Compare(_stsUserDodId, value, StringComparison.CurrentCultureIgnoreCase) != 0)
                {
                    _stsUserDodId = value;
                    Identity = null;
                }
            }
        }

        /// <summary>
        /// Kept as text because it goes unchanged into the PasswordExpiration header; changing it
        /// clears Identity so the next token request carries the new value.
        /// </summary>
        public virtual string StsPasswordExpirationDays
        {
            get { return _stsPasswordExpirationDays; }
            set
            {
                if (string.Compare(_stsPasswordExpirationDays, value, StringComparison.CurrentCultureIgnoreCase) != 0)
                {
                    _stsPasswordExpirationDays = value;
                    Identity = null;
                }
            }
        }
        /// <summary>
        /// With StsAppName it forms the client id "App_Tenant" in GetClientId. Unlike the
        /// credentials, changing either of these does not clear Identity.
        /// </summary>
        public virtual string StsTenant { get; set; }
        public virtual string StsAppName { get; set; }
        public virtual string MediaType { get; set; }

        /// <summary>
        /// Guid.Empty means no impersonation; any other value is added as the Impersonate User
        /// claim, or to the token JSON when the next token arrives.
        /// </summary>
        private Guid m_ImpersonateUser = Guid.Empty;

        /// <summary>
        /// With an Identity present, the claim is updated at once; without one, the value waits for
        /// the next token response, where AddImpersonateUserToSTSClaims applies it. Passing
        /// Guid.Empty removes the claim from an existing Identity.
        /// </summary>
        public void ImpersonateUser(Guid user)
        {
            m_ImpersonateUser = user;
            if (Identity != null)
            {
                AddImpersonateUserToClaim();
            }
        }

        /// <summary>
        /// Log levels indexed by the attempt count: the first 401 logs at DEBUG, the second at
        /// INFO, the third at WARN and the fourth at ERROR.
        /// </summary>
        EPelmeviaLogLevel[] m_LogLevelEscalation = new EPelmeviaLogLevel[]
        {
            EPelmeviaLogLevel.DEBUG, EPelmeviaLogLevel.INFO, EPelmeviaLogLevel.WARN, EPelmeviaLogLevel.ERROR
        };

        public EPelmeviaLogLevel Escalation(int i)
        {
            // Indexes outside the table, negatives included, map to ERROR, so counts past the
            // fourth attempt keep logging at ERROR.
            return (i >= 0 && i < m_LogLevelEscalation.Length ? m_LogLevelEscalation[i] : EPelmeviaLogLevel.ERROR);
        }

        /// <summary>
        /// Keeps at most one Impersonate User claim: any existing one, matched by type ignoring
        /// case, is removed before the new one is added, and with Guid.Empty it is only removed.
        /// Returns true only when a claim was added, which needs an Identity that MayImpersonate.
        /// </summary>
        private bool AddImpersonateUserToClaim()
        {
            bool return_value = false;
            if (m_ImpersonateUser != Guid.Empty)
            {
                if (Identity == null)
                {
                    Log(EPelmeviaLogLevel.WARN, "{0} can not be impersonated - Identity not initialised", () => new object[] { m_ImpersonateUser.ToString() });
                }
                else if (Identity.MayImpersonate() == false)
                {
                    Log(EPelmeviaLogLevel.WARN, "{0} can not be impersonated - insufficient rights", () => new object[] { m_ImpersonateUser.ToString() });
                }
                else
                {
                    Claim impersonatingUserClaim = Identity.Claims.FirstOrDefault(a => string.Compare(a.Type, "Impersonate User", StringComparison.InvariantCultureIgnoreCase) == 0);
                    if (impersonatingUserClaim != null)
                    {
                        Identity.RemoveClaim(impersonatingUserClaim);
                    }
                    impersonatingUserClaim = new Claim("Impersonate User", m_ImpersonateUser.ToString());
                    Identity.AddClaim(impersonatingUserClaim);
                    return_value = true;
                    Log(EPelmeviaLogLevel.DEBUG, "Impersonating {0}", () => new object[] { m_ImpersonateUser.ToString() });
                }
            }
            else
            {
                if (Identity != null)
                {
                    Claim impersonatingUserClaim = Identity.Claims.FirstOrDefault(a => string.Compare(a.Type, "Impersonate User", StringComparison.InvariantCultureIgnoreCase) == 0);
                    if (impersonatingUserClaim != null)
                    {
                        Identity.RemoveClaim(impersonatingUserClaim);
                    }
                    Log(EPelmeviaLogLevel.DEBUG, "No longer Impersonating anybody", () => new object[] { });
                }
            }
            return (return_value);
        }

        /// <summary>
        /// Works on the raw token JSON before it becomes an identity. It refuses only when a roles
        /// field exists and its text lacks Impersonate User; with no roles field the value is
        /// added. A field of the same name that is already there is replaced.
        /// </summary>
        private bool AddImpersonateUserToSTSClaims(JObject obj)
        {
            bool return_value = false;
            if (m_ImpersonateUser != Guid.Empty)
            {
                if (obj != null && obj["roles"] != null && obj["roles"].ToString().Contains("Impersonate User") == false)
                {
                    Log(EPelmeviaLogLevel.WARN, "{0} can not be impersonated - insufficient rights", () => new object[] { m_ImpersonateUser.ToString() });
                }
                else
                {
                    obj.Remove("Impersonate User");
                    obj.Add("Impersonate User", new JValue(m_ImpersonateUser.ToString()));
                    return_value = true;
                    Log(EPelmeviaLogLevel.INFO, "impersonating {0}", () => new object[] { m_ImpersonateUser.ToString() });
                }
            }
            return return_value;
        }

        /// <summary>
        /// Unity calls this after building the object through the container. Only services
        /// registered there replace Serializer and Logger, so any service that is not registered
        /// keeps its current value.
        /// </summary>
        [InjectionMethod]
        public virtual SecureWebClient Init(IUnityContainer container)
        {
            if (container.IsRegistered<IMessagingSerializer>())
            {
                Serializer = container.Resolve<IMessagingSerializer>();
            }
            if (container.IsRegistered<IPelmeviaLogging>())
            {
                Logger = container.Resolve<IPelmeviaLogging>();
            }
            return this;
        }

        /// <summary>
        /// Forwards to Logger at DEBUG with no condition callback. It does nothing when there is no
        /// logger, and it returns that logger, which may be null.
        /// </summary>
        protected virtual IPelmeviaLogging Debug(string stringFormat, Func<object[]> argsProvider)
        {
            IPelmeviaLogging log = Logger;
            if (null != log)
            {
                Logger.Log((Func<bool>)null, EPelmeviaLogLevel.DEBUG, stringFormat, argsProvider);
            }
            return(log); // IPelmeviaLogging fluid style
        }

        protected virtual IPelmeviaLogging Log(EPelmeviaLogLevel level, string stringFormat, Func<object[]> argsProvider)
        {
            IPelmeviaLogging log = Logger;
            if (null != log)
            {
                Logger.Log((Func<bool>)null, level, stringFormat, argsProvider);
            }
            return(log); // IPelmeviaLogging fluid style
        }

        /// <summary>
        /// The caller attributes fill in the calling method, file and line. Without a logger, a new
        /// Disposer is returned, so every using (BeginLogScope()) in this class works without a
        /// null check.
        /// </summary>
        protected virtual IDisposable BeginLogScope(
            string message = null
        , bool isUnconditionalScope = false
        , [CallerMemberName] string callerMethod = null
        , [CallerFilePath] string filePath = null
        , [CallerLineNumber] int lineNumber = 0)
        {
            IDisposable scope = null;
            IPelmeviaLogging log = Logger;
            if (null != log)
            {
                scope = log.BeginDebugTraceScope(this.GetType(), message, isUnconditionalScope, callerMethod, filePath, lineNumber);
            }
            return (scope ?? new Disposer());
        }

        /// <summary>
        /// Always sets the media type to JSON and reads settings only when asked to. A missing
        /// server setting leaves that address null, the secret becomes empty rather than null, and
        /// the retry count is clamped to 0..9 before going through the setter, which clamps it
        /// again.
        /// </summary>
        protected virtual void Init(bool shouldLoadFromConfigFile)
        {
            MediaType = "application/json";
            if (shouldLoadFromConfigFile)
            {
                var str = ConfigurationManager.AppSettings.GetValueWithDefaultFallback("AuthenticationServerUrl", true);
                AuthenticationServerUrlBaseAddress = !String.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : null;

                str = ConfigurationManager.AppSettings.GetValueWithDefaultFallback("PelmeviaMobileAssetServerUrl", true);
                ApiServerUrlBaseAddress = !String.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : null;

                str = ConfigurationManager.AppSettings.GetValueWithDefaultFallback("AuthSecret", true);
                ClientSecret = str ?? String.Empty;

                int n = ConfigurationManager.AppSettings.GetValueWithDefaultFallback("AuthRefeshTokenRetryCount", true, 2);
                n = Math.Min(n, 9); n = Math.Max(n,  0); AuthRefeshTokenRetryCount = n;
            }
        }
        /// <summary>
        /// Builds a logger from connection-string keys and returns at once when an AutoCreate key
        /// is false. Missing keys default to level INFO, 16 files (kept between 1 and 32767) and
        /// 0x0100_0000 bytes, that is 16,777,216, per file, never below 0x000B_4000. Any failure
        /// goes only to debug output, so the previous Logger stays.
        /// </summary>
        protected virtual void InitMultiInstanceLogger(ICryptographer krypt, ProviderInvariantConnectionStringBuilder builder)
        {
            try
            {
                if (!(builder.TryGetScalar<bool>("AutoCreateLoggerOnInit", "AutoCreateLogger", "AutoLog") ?? true))
                    return;
                AllowLoggingSensitiveInformation = builder.TryGetScalar<bool>("AllowLoggingSensitiveInformation") ?? false;
                // The service name falls back to StsAppName, which LoadFromConnectionString reads
                // before it calls this method.
                string appname     = builder["ServiceName"].EvalIfNullOrEmpty(() => StsAppName);
                string logfile     = builder["LogFileName"].EvalIfNullOrEmpty(() => builder["LogFile"]);
                string logType     = builder["LoggerType"].EvalIfNullOrEmpty(() => "Pelmevia.Common.Logging.PelmeviaMultiInstanceLogger, Pelmevia.Common.Logging");
                var    logsever    = builder["LogLevel"].TryParseEnumOrNullable<EPelmeviaLogLevel>() ?? EPelmeviaLogLevel.INFO;
                int    filecount   = (builder.TryGetScalar<int>("LogFileCount") ?? 16).MinMax(1, Int16.MaxValue);
                int    filesizebyte = (builder.TryGetScalar<int>("LogFileSize") ?? 0x0100_0000).MinMax(0x000B_4000, Int32.MaxValue);

                // The logger type is loaded by name and used only if it resolves and its instance
                // implements IPelmeviaLogging; otherwise Logger is left as it is.
                if (Assembly.GetExecutingAssembly().GetTypeEx(logType, true) is Type logger
                && logger.CreateInstanceFromType() is IPelmeviaLogging integration)
                {
                    Logger = integration.Init(logfile, logsever, filesizebyte, filecount, appname, StsTenant);
                }
            }
            catch (Exception e)
            {
                // This call is compiled in because of the DEBUG define at the top of the file.
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// str may name a connection string in the configuration or be a connection string itself;
        /// the stored value replaces it only when the lookup returns at least two entries and the
        /// first is not empty. Each property changes only when its key is present, so values from
        /// the constructor or earlier loads stay.
        /// </summary>
        public virtual SecureWebClient LoadFromConnectionString(string str)
        {
            var results = ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(str);
            if (results != null && results.Length >= 2)
            {
                var conn = results[0];
                if (conn != null && !string.IsNullOrEmpty(conn))
                {
                    str = conn;
                }
            }
            var builder = new ProviderInvariantConnectionStringBuilder()
            {
                ConnectionString = str
            };
            // The cryptographer named by the Cryptographer key, or else an EntropyCryptographer,
            // decrypts the secret and the password, and it is disposed when loading ends.
            var cryp = (builder.CreateInstanceFromKeyName<ICryptographer>("Cryptographer")) ?? new EntropyCryptographer();
            using (cryp)
            {
                // ReSharper disable once RedundantCheckBeforeAssignment
                str = builder["AuthenticationServerUrl"];
                AuthenticationServerUrlBaseAddress = !string.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : AuthenticationServerUrlBaseAddress;

                str = builder["ApiDataServerUrl"];
                // ReSharper disable once RedundantCheckBeforeAssignment
                ApiServerUrlBaseAddress = !string.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : ApiServerUrlBaseAddress;

                // Two key names are tried for each fallback. An unset auth fallback takes the
                // primary auth address, while an unset API fallback stays null, which turns off
                // the fallback path in InternalInvokeHttpVerbAsync.
                str = builder["AuthenticationServerFallbackUrl"].FallbackIfNullEmptyWhitespacesStringEx()
                    ?? builder["AuthenticationServerFallbackUrlBaseAddress"].FallbackIfNullEmptyWhitespacesStringEx();
                AuthenticationServerFallbackUrlBaseAddress = !string.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : AuthenticationServerUrlBaseAddress;
                
                str = builder["ApiDataServerFallbackUrl"].FallbackIfNullEmptyWhitespacesStringEx()
                    ?? builder["ApiServerFallbackUrlBaseAddress"].FallbackIfNullEmptyWhitespacesStringEx();
                ApiServerFallbackUrlBaseAddress = !string.IsNullOrEmpty(str)
                    ? new Uri(str)
                    : null;

                // The first of the four key names found supplies the decrypted secret; when none
                // is present, the current secret stays.
                ClientSecret = builder.TryGetDecryptString(cryp, "AuthSecret", "Secret", "ClientSecret", "Client Secret") ?? ClientSecret;

                // The value goes through the AuthRefeshTokenRetryCount setter and is clamped to
                // 0..9.
                builder.TryGetScalar<int>("RetryCount", "Retries", (int xint) => AuthRefeshTokenRetryCount = xint);

                TimeSpan? cTimeout = TimeSpan.Zero;
                int? timeoutSeconds = builder.TryGetScalar<int>("TimeoutSeconds", "ClientTimeoutSeconds", (int iSeconds) => ClientTimeout = TimeSpan.FromSeconds(iSeconds));
                // Whole seconds come first. Only when that key is missing or not positive are the
                // TimeSpan keys read, and only a positive TimeSpan replaces ClientTimeout.
                if (timeoutSeconds == null || timeoutSeconds <= 0)
                {
                    cTimeout = builder.TryGetScalar<TimeSpan>("ClientTimeout", "ApiClientTimeout", "ApiTimeout");
                    if (cTimeout != null)
                    {
                        if (cTimeout.Value.TotalSeconds > 0)
                        {
                            ClientTimeout = cTimeout.Value;
                        }
                    }
                }

                // The STS timeout can be given only as a TimeSpan; a missing or non-positive value
                // keeps the current one.
                cTimeout = builder.TryGetScalar<TimeSpan>("StsClientTimeout", "StsTimeout");
                if (cTimeout != null)
                {
                    if (cTimeout.Value.TotalSeconds > 0)
                    {
                        StsClientTimeout = cTimeout.Value;
                    }
                }

                builder.TryGetScalar<bool>("ShortLivedToken", "TemporaryToken"
                     , (bool bShortLivedToken) => ShortLivedToken = bShortLivedToken);

                // When the user name or password differs from the current value, its setter clears
                // Identity, so the loaded client fetches a new token. Both Tenant and Tennant are
                // accepted as keys.
                StsUserName     = builder.TryGetString("User", "User Id", "UserId", (Action<string>)null) ?? StsUserName;
                StsUserPassword = builder.TryGetDecryptString(cryp, "Password", "Pwd") ?? StsUserPassword;
                StsTenant       = builder.TryGetString ("Tenant", "Tennant", (Action<string>)null) ?? StsTenant;
                StsAppName      = builder.TryGetString (new[] { "AppName", "App Name", "Application", "ApplicationName", "Application Name" }, (Action<string>)null) ?? StsAppName;

                // Runs last, so the logger sees the StsAppName and StsTenant just read, and the
                // cryptographer is still open.
                InitMultiInstanceLogger(cryp, builder);
            }
            return this;
        }

        /// <summary>
        /// Reuses an identity issued elsewhere, so requests skip the token fetch. StsUserName is
        /// set before Identity because its setter clears Identity when the name changes; in the
        /// reverse order the identity just assigned would be lost.
        /// </summary>
        public virtual SecureWebClient LoadFromIdentity(ClaimsIdentity identity, string sDefaultApp = null, string sDefaultTenant = null)
        {
            if (identity != null && identity.Claims != null)
            {
                // we don't need the credentials because we have the identity
                ShortLivedToken = false;

                var username = identity.Claims.Where(c => c.Type.Equals("UserName")).Select(c => c.Value).FirstOrDefault();
                if (!String.IsNullOrEmpty(username))
                    StsUserName = username;
                Identity = identity;
                var client_id = identity.Claims.Where(c => c.Type.Equals("client_id")).Select(c => c.Value).FirstOrDefault();
                if (!String.IsNullOrWhiteSpace(client_id))
                {
                    // A client_id such as "App_T1" gives app name App and tenant T1; this takes
                    // priority over the TenantId claim.
                    var userData = client_id.Split('_');
                    StsAppName = userData[0];
                    StsTenant = userData[1];
                }
                else
                {
                    // Without a client_id, the tenant comes from the TenantId claim or else
                    // sDefaultTenant; when neither is present, tenant and app name stay unchanged.
                    // An app name that is already set is kept.
                    var tenant = identity.Claims.Where(c => c.Type.Equals("TenantId")).Select(c => c.Value).FirstOrDefault();
                    if (String.IsNullOrWhiteSpace(tenant))
                        tenant = sDefaultTenant;
                    if (!String.IsNullOrWhiteSpace(tenant))
                    {
                        if (String.IsNullOrEmpty(StsAppName))
                        {
                            System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sDefaultApp));
                            StsAppName = !String.IsNullOrEmpty(sDefaultApp) ? sDefaultApp : "MobileAsset";
                        }
                        StsTenant = tenant;
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Sets up a client without credentials. A placeholder identity with empty name claims
        /// stands in for a token, so _InternalInvokeHttpVerbAsync does not call the token server
        /// while Identity stays non-null. An optional token is sent as the MiniToken header on
        /// every request through RequestHeaders.
        /// </summary>
        public virtual SecureWebClient LoadAnonymous(string sDefaultApp, string sDefaultTenant, string sAPIServerUrl, string sToken = null)
        {
            List<Claim> claims = new List<Claim>()
            {
                new Claim("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", string.Empty)
                   , new Claim("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier", string.Empty) 
                   , new Claim("http://schemas.microsoft.com/accesscontrolservice/2010/07/claims/identityprovider", string.Empty)
            };

            if (!string.IsNullOrEmpty(sToken))
            {
                RequestHeaders = RequestHeaders ?? new InvariantCultureIgnoreCaseDictionary<string>();
                RequestHeaders.Add("MiniToken", sToken);
            }

            var identity = new ClaimsIdentity(claims, "ApplicationCookie","http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", "http://schemas.microsoft.com/ws/2008/06/identity/claims/role");
            if (identity != null && identity.Claims != null)
            {
                ShortLivedToken = true;

                var username = identity.Claims.Where(c => c.Type.Equals("UserName")).Select(c => c.Value).FirstOrDefault();
                if (!string.IsNullOrEmpty(username))
                    StsUserName = username;
                Identity = identity;
                StsAppName = !string.IsNullOrEmpty(sDefaultApp) ? sDefaultApp : "MobileAsset";
                StsTenant = sDefaultTenant;
                // sAPIServerUrl must be an absolute URI, because new Uri(string) throws for a null
                // or relative value.
                ApiServerUrlBaseAddress = new Uri(sAPIServerUrl);
            }
            return this;
        }

        // ReSharper disable once UnusedMember.Global
        public SecureWebClient(bool loadFromConfigurationFile) : this(null, null, null, null, loadFromConfigurationFile)
        {
        }

        /// <summary>
        /// The parameterless form reads the server addresses, the secret and the retry count from
        /// app settings.
        /// </summary>
        public SecureWebClient() : this(null, null, null, null, true)
        {
        }
        public SecureWebClient(string username, string password, string tenant, string sAppName) : this(username, password, tenant, sAppName, true)
        {

        }

        /// <summary>
        /// ShortLivedToken is true exactly when no user name is given. Init runs first so the
        /// configured values exist; after that, each non-empty argument replaces the current value
        /// and each empty one keeps it.
        /// </summary>
        public SecureWebClient(string username, string password, string tenant, string sAppName
            , bool loadFromConfigurationFile, string UserDodId = "")
        {
            CancelToken = CancellationToken.None;
            ShortLivedToken = string.IsNullOrEmpty(username);
            Init(loadFromConfigurationFile);

            StsUserName     = username.EvalIfNullOrEmpty(() => StsUserName);
            StsUserPassword = password.EvalIfNullOrEmpty(() => StsUserPassword);
            StsUserDodId    = UserDodId.EvalIfNullOrEmpty(() => StsUserDodId);
            StsTenant       = tenant.EvalIfNullOrEmpty(() => StsTenant);
            StsAppName      = sAppName.EvalIfNullOrEmpty(() => StsAppName);

            // Assigned last; set another delegate after construction to change how token results
            // become identities.
            NewClaimsIdentity = DefaultCreateClaimsIdentity;
        }

        /// <summary>
        /// Clears the identity and the credentials through their setters.
        /// </summary>
        public virtual void Dispose()
        {
            Identity = null;
            StsUserPassword = null;
            StsUserName = null;
            StsTenant = null;
        }

        /// <summary>
        /// Passes the identity, the client id "App_Tenant" and the absolute API base address to the
        /// extension method, so ApiServerUrlBaseAddress must be set at this point.
        /// </summary>
        protected virtual void AddAuthorizationTokenHeader(HttpClient client)
        {
            client.AddAuthorizationTokenHeader(Identity, StsAppName + "_" + StsTenant, ApiServerUrlBaseAddress.AbsoluteUri);
        }

        /// <summary>
        /// Runs on each new HttpClient before the call. The Accept header added here from MediaType
        /// is cleared again inside the callbacks of the string-content posts and puts.
        /// </summary>
        protected virtual void SetDefaultRequestHeaders(HttpClient client)
        {
            var mediaType = MediaType;
            if (!string.IsNullOrEmpty(mediaType))
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));
            }
            
            if(m_encodedParameters.Count > 0)
            {
               client.DefaultRequestHeaders.Add("PelmeviaEncodedParam", string.Join(",", m_encodedParameters));
            }
            client.DefaultRequestHeaders.UserAgent.Add(AssemblyUserAgent.Value);
            // Added only for client timeouts above 30 seconds and only when the header is not
            // already present. The value is the larger of the timeout and 900 seconds, so 60 s
            // sends 900 and 1200 s sends 1200.
            if (client.Timeout.TotalSeconds > 30 && !client.DefaultRequestHeaders.Contains("Request-Timeout"))
                client.DefaultRequestHeaders.Add("Request-Timeout", Math.Max(client.Timeout.TotalSeconds, (15 * 60)).ToString());
            if (RequestHeaders != null)
            {
                foreach (KeyValuePair<string, string> header in RequestHeaders)
                {
                    if (!client.DefaultRequestHeaders.Contains(header.Key))
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                }
            }
        }

        /// <summary>
        /// Falls back to a product token without a version if reading the assembly version throws.
        /// </summary>
        private static ProductInfoHeaderValue GetUserAgent()
        {
            const string s = "PelmeviaClient";
            ProductInfoHeaderValue pi = null;
            try
            {
                System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
                pi = new ProductInfoHeaderValue(s, version.ToString());
            }
            catch (Exception)
            {
            }
            return pi ?? new ProductInfoHeaderValue(s);
        }

        /// <summary>
        /// Names of the parameters that In had to URL-encode; SetDefaultRequestHeaders sends them
        /// comma-separated.
        /// </summary>
        private readonly HashSet<string> m_encodedParameters = new HashSet<string>();

        /// <summary>
        /// The lambda runs once per attempt with a new HttpClient whose BaseAddress is the current
        /// API base, so functionUrl is normally relative.
        /// </summary>
        public async Task<HttpResponseMessage> GetAsync(string functionUrl)
        {
            using (BeginLogScope(functionUrl))
            {
                return await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    return await client.GetAsync(functionUrl);
                });
            }
        }

        /// <summary>
        /// OnSend runs once before all attempts, not once per retry; the lambda then serializes the
        /// model again on each attempt with the shared JSON formatter.
        /// </summary>
        public async Task<HttpResponseMessage> PostAsync(string functionUrl, object model)
        {
            using (BeginLogScope(functionUrl))
            {
                ISendProcessing objThaaang = model as ISendProcessing;
                objThaaang?.OnSend(); // lets business objects prepare their content before sending
                return await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    return await client.PostAsync(functionUrl, model, JsonFormatter.Value, CancelToken);
                });
            }
        }

        /// <summary>
        /// Same flow as PostAsync, sent as PUT.
        /// </summary>
        public async Task<HttpResponseMessage> PutAsync(string functionUrl, object model)
        {
            using (BeginLogScope(functionUrl))
            {
                Pelmevia.Common.Interface.ISendProcessing objThaaang = model as ISendProcessing;
                objThaaang?.OnSend(); // lets business objects prepare their content before sending
                return await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    return await client.PutAsync(functionUrl, model, SecureWebClient.JsonFormatter.Value, CancelToken);
                });
            }
        }

        public async Task<HttpResponseMessage> DeleteAsync(string functionUrl)
        {
            using (BeginLogScope(functionUrl))
            {
                return await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    return await client.DeleteAsync(functionUrl);
                });
            }
        }

        /// <summary>
        /// The default implementation does no work and always returns true; derived classes can
        /// override it.
        /// </summary>
        public virtual async Task<bool> AuthenticationManagerSignIn(JObject stsResult)
        {
            await Task.Run(() =>
            {
            });
            return (true);
        }

        /// <summary>
        /// With no usable fallback, a single attempt series runs. With a fallback, a primary
        /// response outside 300-399 is returned, while a 3xx response or any exception leads to a
        /// second series against the fallback API and auth addresses.
        /// </summary>
        protected virtual async Task<HttpResponseMessage> InternalInvokeHttpVerbAsync(Func<HttpClient, Task<HttpResponseMessage>> httpVerbCallback)
        {
            bool useFallback = null != ApiServerFallbackUrlBaseAddress
                && string.Compare(ApiServerUrlBaseAddress.ToString(), ApiServerFallbackUrlBaseAddress.ToString(), StringComparison.OrdinalIgnoreCase) != 0;
            if (false == useFallback)
                return (await _InternalInvokeHttpVerbAsync(httpVerbCallback));

            // The primary series runs with its own token fetches and retries first, and its result
            // is logged at INFO together with both address pairs.
            try // First try the default addresses:
            {
                var returnValue = await _InternalInvokeHttpVerbAsync(httpVerbCallback);
                if (returnValue is HttpResponseMessage httpResponse)
                {
                    int http = (int)httpResponse.StatusCode;
                    bool isHttp300Range = http.IsBetween(300,399);
                    Logger?.LogSerializable(EPelmeviaLogLevel.INFO, new
                    {
                        useFallback,
                        isHttp300Range,
            AuthenticationServerUrlBaseAddress = AuthenticationServerUrlBaseAddress?.ToString()
        ,  AuthenticationServerFallbackUrlBaseAddress = AuthenticationServerFallbackUrlBaseAddress?.ToString()
                ,ApiServerUrlBaseAddress = ApiServerUrlBaseAddress.ToString()
                ,ApiServerFallbackUrlBaseAddress = ApiServerFallbackUrlBaseAddress?.ToString()
          ,httpResponse.IsSuccessStatusCode
          ,httpResponse.StatusCode
          ,httpResponse.ReasonPhrase
          ,httpResponse.Headers
                    }, false, "2022.08.24.secured.web.client.ZERO.exception");
                    if (!isHttp300Range) // only fall back when the returned http is a 3xx redirect type
                        return(returnValue);
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                // An exception from the primary series, including the one thrown when no identity
                // could be obtained, is logged here and the fallback series follows.
                Logger?.LogExceptionNest(EPelmeviaLogLevel.INFO, e, "2022.08.24.secured.web.client.alpha.exception"); // continue to fallback:
                Logger?.LogSerializable(EPelmeviaLogLevel.INFO, new { useFallback, ApiServerFallbackUrlBaseAddress = ApiServerFallbackUrlBaseAddress.ToString() }, false, "2022.08.24.secured.web.client.bravo.exception");
            }
            
            // Both addresses are switched to the fallback for this series. Because the auth
            // address setter clears Identity when the reference changes, the fallback series
            // fetches its own token. The lambda given to the disposer sets the saved addresses
            // back, and that assignment clears Identity again when they differ.
            using (var disposer = new Disposer())
            {
                var old = new { ApiServerUrlBaseAddress, AuthenticationServerUrlBaseAddress };
                this.ApiServerUrlBaseAddress = ApiServerFallbackUrlBaseAddress;
                this.AuthenticationServerUrlBaseAddress = AuthenticationServerFallbackUrlBaseAddress;
                disposer.DisposeAction = () =>
                {
                    this.ApiServerUrlBaseAddress = old.ApiServerUrlBaseAddress;
                    this.AuthenticationServerUrlBaseAddress = old.AuthenticationServerUrlBaseAddress;
                };
                var returnValue = await _InternalInvokeHttpVerbAsync(httpVerbCallback);
                return(returnValue);
            }
        }

        /// <summary>
        /// Each pass uses a new HttpClient with the current timeout, base address and headers. A
        /// 401 refreshes the token and loops, while success or any other status ends the loop. With
        /// the default retry count of 2 the limit is 3, and passes run with count 0 to 3, so there
        /// are at most four sends and three refreshes.
        /// </summary>
        private async Task<HttpResponseMessage> _InternalInvokeHttpVerbAsync(Func<HttpClient, Task<HttpResponseMessage>> httpVerbCallback)
        {
            HttpResponseMessage responseMessage = null;
            using (BeginLogScope())
            {
                int count = 0;
                int intAuthRefeshTokenRetryCount = 1 + AuthRefeshTokenRetryCount;
                Log(EPelmeviaLogLevel.DEBUG, "SecureWebClient.InternalInvokeHttpVerbAsync: Start of client retry loop with vars: count={0} intAuthRefeshTokenRetryCount={1}",()=>new object[]{count,intAuthRefeshTokenRetryCount});
                responseMessage = null;
                do
                {
                    using (var client = new HttpClient())
                    {
                        if (ClientTimeout.TotalMilliseconds > 0)
                        {
                            client.Timeout = ClientTimeout;
                        }
                        client.BaseAddress = ApiServerUrlBaseAddress;
                        SetDefaultRequestHeaders(client);
                        // A token is fetched only when an auth server is set and Identity is null,
                        // with up to three tries per pass (retry 0, 1 and 2) that stop as soon as
                        // Identity is set.
                        if (AuthenticationServerUrlBaseAddress != null)
                        {
                            int retry = 0;
                            do
                            {
                                if (Identity == null)
                                {
                                    var atzr = await GetOrRefreshStsTokenAsync(StsTokenMode.GetToken);
                                    if (atzr == false)
                                    {
                                        Identity = null;
                                    }
                                }
                            } while (Identity == null && ++retry < 3);
                        }
                        // Without an identity nothing is sent. The exception carries the
                        // addresses, timeouts and ids for diagnosis, with the user name, password
                        // and secret passed through TryEncrypt rather than placed in plain text.
                        if (Identity == null)
                        { // then we can't proceed
                            var temp = new OrdinalIgnoreCaseDictionary()
                            {
                                { "UtcNow"                            , System.DateTime.UtcNow                         }
                                , { "ApiServerUrlBaseAddress"            , ApiServerUrlBaseAddress?.ToString()     }
                                , { "AuthenticationServerUrlBaseAddress" , AuthenticationServerUrlBaseAddress?.ToString() }
                                , { "StsClientTimeout"                   , StsClientTimeout                                }
                                , { "ClientTimeout"                      , ClientTimeout                                   }
                                , { "StsAppName"                         , StsAppName                                      }
                                , { "StsTenant"                          , StsTenant                                       }
                                , { "ClientId"                           , GetClientId()                                   }
                                , { "AttemptProcessHttpResponseAlways"   , AttemptProcessHttpResponseAlways                }
                                , { "AuthRefeshTokenRetryCount"          , AuthRefeshTokenRetryCount                       }
                                , { "m_ImpersonateUser"                  , m_ImpersonateUser                               }
                                // now redact the credentials.
                                , { "EncryptedStsUserName"               , EntropyCryptographer.TryEncrypt(StsUserName)   }
                                , { "EncryptedStsUserPassword"           , EntropyCryptographer.TryEncrypt(StsUserPassword) }
                                , { "EncryptedClientSecret"              , EntropyCryptographer.TryEncrypt(ClientSecret) }
                                , { "Reason"                             , "As might as well throw the exception here instead of later" }
                            };
                            throw new ClaimsIdentityNullReferenceException(temp);
                        }
                        // The token header is added on every pass after an identity exists, so a
                        // retry after a refresh uses the new token.
                        AddAuthorizationTokenHeader(client);
                        responseMessage = await httpVerbCallback(client);
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            Debug("Http {0} to {1} Success.", () => new object[]{responseMessage.RequestMessage.Method.ToString(),responseMessage.RequestMessage.RequestUri.ToString()});
                            break;
                        }
                        else if (responseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        {
                            // The level rises with count through Escalation, so repeated 401s
                            // become more visible; the claim map of the current Identity is
                            // included.
                            Log(Escalation(count), "Http {0} to {1} Error. Response message = {2} {3}\r\n{4}", () => new object[]{responseMessage.RequestMessage.Method.ToString(),responseMessage.RequestMessage.RequestUri.ToString(),responseMessage.StatusCode, responseMessage.ReasonPhrase, ClaimsIdentityExtensionMethods.ClaimMap(new[] { Identity }).Dump()});
                            // count is the number of refreshes done so far; once it reaches the
                            // limit, the 401 response is returned to the caller.
                            if (count < intAuthRefeshTokenRetryCount)
                            {
                                await RefreshTokenAsync();
                            }
                            else
                            {
                                break;
                            }

                        }
                        else
                        {
                            // Any other status returns at once without a retry; statuses up to 300
                            // log at INFO and the rest at WARN.
                            Log((int)responseMessage.StatusCode <= 300 ? EPelmeviaLogLevel.INFO : EPelmeviaLogLevel.WARN, "Http {0} to {1}. Response message = {2} {3}", () => new object[]{responseMessage.RequestMessage.Method.ToString(),responseMessage.RequestMessage.RequestUri.ToString(),responseMessage.StatusCode, responseMessage.ReasonPhrase});
                            break;
                        }
                    }
                } while (count++ < intAuthRefeshTokenRetryCount);
            }
            return (responseMessage ?? new HttpResponseMessage());
        }

        /// <summary>
        /// Returns true only when the token server answered with success and the factory produced
        /// an authenticated Identity. Failures, including the exception thrown below for an error
        /// status, are caught, logged and returned as false, so callers get false instead of an
        /// exception.
        /// </summary>
        protected virtual async Task<bool> GetOrRefreshStsTokenAsync(StsTokenMode mode)
        {
            using (var xxxscope = BeginLogScope(mode.ToString()))
            {
                var scope = xxxscope as ILoggingScopedTracer;
                var isOk = false;
                try
                {
                    // An identity logged in as a service always gets a new token with credentials
                    // instead of a refresh.
                    var bServiceWithoutRefresh = Identity.LoggedAsService();
                    if (bServiceWithoutRefresh)
                    {
                        mode = StsTokenMode.GetToken;
                    }

                    if (scope != null)
                    {
                        ((IDictionary<string, object>)scope.OperationContext)["GetOrRefreshStsTokenAsync().CurrentOperation"] = mode.ToString();
                    }
                    // Both modes post to the same token endpoint; only the form fields differ.
                    Uri requestUri = mode == StsTokenMode.GetToken
                        ? new Uri(this.AuthenticationServerUrlBaseAddress, StsTokenApi)
                        : new Uri(this.AuthenticationServerUrlBaseAddress, StsTokenApi);
                    if (scope != null)
                    {
                        ((IDictionary<string, object>)scope.OperationContext)["GetOrRefreshStsTokenAsync().CurrentOperation"] = requestUri.AbsoluteUri.ToString();
                    }
                    TimeSpan stsTimeoutTimespan = StsClientTimeout.TotalMilliseconds > 0
                                        ? StsClientTimeout
                                        : TimeSpan.FromSeconds(42);
                    Debug("Identity.LoggedAsService():{0} mode={1} uri={2} stsTimeoutTimespan={3}", ()=>new object[]{bServiceWithoutRefresh,mode,requestUri.AbsoluteUri,stsTimeoutTimespan.ToString()});

                    using (var client = new HttpClient() { Timeout = stsTimeoutTimespan })
                    {
                        client.DefaultRequestHeaders.Add("PasswordExpiration", StsPasswordExpirationDays);

                        Dictionary<string, string> postdata;
                        if (mode == StsTokenMode.GetToken)
                        {
                            // Only a new login sends the local UTC time, formatted with the
                            // invariant culture.
                            client.DefaultRequestHeaders.Add("RequestersLocalUTC", DateTime.UtcNow.ToString(CultureInfo.InvariantCulture)); // create or update
                            // using form data instead of json
                            postdata = new Dictionary<string, string>()
                            {
                            {"grant_type", "password"},
                            {"client_id", GetClientId() },
                            {"client_secret", ClientSecret   },
                            {"username" , StsUserName },
                            {"password" , StsUserPassword      },
                            {"ClientURI", ApiServerUrlBaseAddress.AbsoluteUri }
                            };
                        }
                        else
                        {
                            Dictionary<string, string> mapClaims = ClaimsIdentityExtensionMethods.ClaimMap(new[] { Identity });
                            string sRefreshToken;
                            // A refresh needs the Refresh_token claim. Without it the method
                            // returns false before posting, and in the 401 loop the next pass
                            // resends with the same identity.
                            if (!mapClaims.TryGetValue("Refresh_token", out sRefreshToken))
                            {
                                Log(EPelmeviaLogLevel.DEBUG,"Error: SecureWebClient.GetOrRefreshStsTokenAsync Refresh without a token! Claims:{0}",()=>new object[]{mapClaims.Dump()});
                                return false;
                            }
                            postdata = new Dictionary<string, string>()
                            {
                            {"grant_type", "refresh_token"},
                            {"client_id", GetClientId() },
                            {"client_secret", ClientSecret},
                            {"refresh_token", sRefreshToken},
                            {"ClientURI", ApiServerUrlBaseAddress.AbsoluteUri }
                            };
                        }
                        // The lifetime requested is at least 180 seconds; with the default
                        // 30-second ClientTimeout, 3 × 30 = 90, so 180 is sent.
                        if (ShortLivedToken)
                            postdata["timeout_seconds"] = Math.Max(3 * ClientTimeout.Seconds, 3 * 60).ToString();

                        if (AllowLoggingSensitiveInformation && Logger != null)
                        {
                            // With AllowLoggingSensitiveInformation on, the whole form is logged
                            // at SECURITY level, including the password or the refresh token.
                            Logger.LogSerializable(EPelmeviaLogLevel.SECURITY, postdata);
                        }
                        if (null != scope)
                        {
                            ((IDictionary<string, object>)scope.OperationContext)["GetOrRefreshStsTokenAsync().CurrentOperation"] = "Invoking method PostAsFormUrlEncodedContentAsync()";
                        }
                        if (!string.IsNullOrEmpty(StsUserDodId))
                            client.DefaultRequestHeaders.Add("UserDodId", StsUserDodId);
                        // The form body is built by PostAsFormUrlEncodedContentAsync, which a
                        // derived class can override.
                        var response = await PostAsFormUrlEncodedContentAsync(client, requestUri, postdata);
                        {
                            Log(EPelmeviaLogLevel.DEBUG, "SecureWebClient token response.IsSuccessStatusCode={0}", ()=>new object[]{response.IsSuccessStatusCode});
                            if (response.IsSuccessStatusCode)
                            {
                                // The raw body is kept in TokenResponse before parsing; a body
                                // that is not JSON makes Parse throw, and the catch below turns
                                // that into false.
                                TokenResponse = await response.Content.ReadAsStringAsync();

                                JObject stsResult = JObject.Parse(TokenResponse);
                                if (AllowLoggingSensitiveInformation)
                                    Log(EPelmeviaLogLevel.SECURITY,
                                        bServiceWithoutRefresh
                                            ? "SecureWebClient access_token:{0}"
                                            : "SecureWebClient access_token:{0} refresh_token:{1}", 
                                        () => new object[]{stsResult["access_token"],!bServiceWithoutRefresh ? stsResult["refresh_token"] : null});
                                // Impersonation is added to the JSON before the factory runs, so
                                // the new identity can carry it.
                                AddImpersonateUserToSTSClaims(stsResult);

                                // The factory decides what Identity becomes;
                                // DefaultCreateClaimsIdentity returns the previous Identity when
                                // the result lacks a user id or user name.
                                Identity = NewClaimsIdentity(this, mode, stsResult);

                                // A denied login leaves in Identity whatever the factory returned,
                                // and isOk stays false.
                                if (Identity == null || !Identity.IsAuthenticated)
                                {
                                    Log(EPelmeviaLogLevel.INFO, "STS responded but login denied. Response: \r\n{0}", ()=>new object[]{stsResult.Dump()});
                                }
                                else
                                {
                                    isOk = true;
                                    if (scope != null && AllowLoggingSensitiveInformation && Identity != null && Identity.Claims != null && scope.Parent.IsLoggingDebug())
                                    {
                                        foreach (Claim vclaim in Identity.Claims)
                                        {
                                            scope.Parent.LogSerializable(EPelmeviaLogLevel.DEBUG, new {
                                                vclaim.Issuer,
                                                vclaim.OriginalIssuer,
                                                vclaim.Subject,
                                                vclaim.Type,
                                                vclaim.Value,
                                                vclaim.ValueType });
                                        }
                                            
                                    }
                                    // Clock drift is checked only after a new login, using the
                                    // .issued field of the token result.
                                    if (mode == StsTokenMode.GetToken)
                                    {
                                        string strSTSIssuedLocalUTC = stsResult[".issued"].ToString();
                                        TryToSyncTimeIfNecessary(scope, strSTSIssuedLocalUTC);
                                    }
                                }

                            }
                            else
                            {
                                // The status code goes into the exception, which the catch below
                                // logs; the method then returns false.
                                int throwme = (int)response.StatusCode;
                                TokenResponse = null;
                                try
                                {
                                    TokenResponse = await response.Content.ReadAsStringAsync();
                                }
                                catch(Exception X)
                                {
                                    TokenResponse = X.ToString();
                                }
                                Log(EPelmeviaLogLevel.DEBUG
                                    ,"SecureWebClient token response.StatusCode: {0}\r\nresponseBody = await response.Content.ReadAsStringAsync():{1}\r\n"
                                    ,()=>new object[]{response.StatusCode, TokenResponse});
                                 throw new BasicDataChainException<int>(throwme, "STS Get/Refresh token HTTP Status code failure\r\n" + TokenResponse);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors go to debug output and to the log only when a Logger exists; the
                    // scope failure is declared separately.
                    if (Logger != null)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.ToString());
                        WtHelper.LogException(Logger, ex);
                    }
                    if (null != scope)
                    {
                        scope.DeclareFailure(ex, "GetOrRefreshStsTokenAsync");
                    }
                }
                if (null != scope)
                {
                    Log((Identity != null)?EPelmeviaLogLevel.DEBUG:EPelmeviaLogLevel.WARN
                        , "SecureWebClient return code: isOk={0} this.Identity is {1}"
                        , () => new object[] { isOk, (Identity == null) ? "null" : "not null" }
                      );
                    scope.SuccessfulCompletion = isOk;
                }
                return isOk;
            }
        }
        /// <summary>
        /// Parses the issued time as UTC and compares it with the local UTC clock. When they are
        /// more than 30 seconds apart in either direction, for example issued 10:00:00 and local
        /// 10:00:45, it logs the 45-second drift and runs the time sync command. Unparsable text or
        /// a failing sync changes nothing.
        /// </summary>
        private static void TryToSyncTimeIfNecessary(ILoggingScopedTracer scope, string sSTSIssuedLocalUTC)
        {
            if (!string.IsNullOrEmpty(sSTSIssuedLocalUTC))
            {
                DateTime d;
                if (DateTime.TryParse(sSTSIssuedLocalUTC, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out d))
                {
                    var requestersUtc = DateTime.UtcNow;
                    var span = requestersUtc - d;
                    if (Math.Abs(span.TotalSeconds) > 30)
                    { // requester's clock drifted from the token server's clock
                        if (scope != null)
                            scope.Parent.Log(EPelmeviaLogLevel.ERROR, string.Format("{0} : RequestersLocalUTC drifted by {1} seconds", scope.CallerMethod, span.TotalSeconds));
                        try
                        {
                            string strStatus = WtHelper.RunTimeSyncCommand();
                            if (scope != null)
                                scope.Parent.Log(EPelmeviaLogLevel.ERROR, scope.CallerMethod + " : Time Sync Result: " + strStatus);
                        }
                        catch (Exception)
                        {
                        }
                    } // time drifted?
                }
            }
        }

        /// <summary>
        /// Builds an identity only when the result has a user id (UserId or user_id, or else the
        /// UserId claim of the current identity) and a user_name. The new identity becomes
        /// client.Identity only if it is authenticated once the remaining fields are added as
        /// claims; otherwise client.Identity is returned unchanged, possibly the previous identity
        /// or null.
        /// </summary>
        public ClaimsIdentity DefaultCreateClaimsIdentity(SecureWebClient client, StsTokenMode mode, JObject stsResult)
        {
            var obj = stsResult["UserId"] ?? stsResult["user_id"];
            string userId = null != obj?obj.ToString():(client.Identity == null) ? string.Empty : client.Identity.Claims.Where(c => c.Type.Equals("UserId")).Select(c => c.Value).FirstOrDefault();
            obj = stsResult["user_name"];
            string username = null != obj ? obj.ToString() : string.Empty;
            if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(username))
            {
                var identity = new ClaimsIdentity(new[]
                        {
                            new Claim("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", username)
                           , new Claim("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier",userId) 
                           , new Claim("http://schemas.microsoft.com/accesscontrolservice/2010/07/claims/identityprovider", username)
                        }, "ExternalBearer", "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", "http://schemas.microsoft.com/ws/2008/06/identity/claims/role");

                identity.AddClaims(stsResult, StsTenant, "Forms");
                if (identity.IsAuthenticated)
                {
                    client.Identity = identity;
                }
            }
            return client.Identity;
        }


        /// <summary>
        /// For app App and tenant T1 this gives "App_T1"; a null part becomes empty, so both null
        /// give "_".
        /// </summary>
        public virtual string GetClientId()
        {
            return string.Format("{0}_{1}", StsAppName, StsTenant);
        }

        /// <summary>
        /// True only when the validation call returns a non-empty Guid; any exception or non-Guid
        /// reply counts as invalid.
        /// </summary>
        public virtual async Task<bool> IsUserValidAsync()
        {
            using (BeginLogScope())
            {
                bool isOk = false;
                Guid id = Guid.Empty;
                try
                {
                    var potentialGuidAsString = await ValidateUserAsync();
                    if (true == Guid.TryParse(potentialGuidAsString ?? string.Empty, out id))
                    {
                        isOk = Guid.Empty != id;
                    }
                }
                catch
                {
                }
                Log(EPelmeviaLogLevel.DEBUG, "IsUserValidAsync(): isOk={0}, guid={1}", () => new object[]{ isOk, id});
                return (isOk);
            }
        }

        /// <summary>
        /// Uses the stored credentials. Returns the userId field of a successful reply, or empty
        /// for a failed status, a missing field or an empty value; a body that is not JSON throws.
        /// </summary>
        public virtual async Task<string> ValidateUserAsync()
        {
            string returnValue = string.Empty;
            var response = await ValidateUserAsync(StsUserName, StsUserPassword);
            if (response.IsSuccessStatusCode)
            {
                JObject rss = JObject.Parse(await response.Content.ReadAsStringAsync());
                if (rss["userId"] != null)
                {
                    string userId = rss["userId"].ToString();
                    returnValue = string.IsNullOrEmpty(userId) ? string.Empty : userId;
                }
            }
            return (returnValue);
        }

        /// <summary>
        /// Same as ValidateUserAsync() but with the given credentials; tenant and app name still
        /// come from this client.
        /// </summary>
        public virtual async Task<string> TestValidateUserAsync(string userName, string password)
        {
            string returnValue = string.Empty;
            var response = await ValidateUserAsync(userName, password);
            if (response.IsSuccessStatusCode)
            {
                JObject rss = JObject.Parse(await response.Content.ReadAsStringAsync());
                if (rss["userId"] != null)
                {
                    string userId = rss["userId"].ToString();
                    returnValue = string.IsNullOrEmpty(userId) ? string.Empty : userId;
                }
            }
            return (returnValue);
        }

        public virtual async Task<HttpResponseMessage> ValidateUserLoginAsync()
        {
            return await ValidateUserAsync(StsUserName, StsUserPassword);
        }

        public virtual async Task<HttpResponseMessage> ValidateUserLoginWithDodIdAsync()
        {
            return await ValidateUserWithDodIdAsync(StsUserName, StsUserPassword, StsUserDodId);
        }

        /// <summary>
        /// Posts tenant, user name, password and app name as JSON to the password check on the auth
        /// server through a plain HttpClient, with no token, default headers or retry. The raw
        /// response is returned unchecked; a missing auth address throws InvalidOperationException.
        /// </summary>
        public virtual async Task<HttpResponseMessage> ValidateUserAsync(string userName, string password)
        {
            using (BeginLogScope())
            {
                string returnValue = string.Empty;
                if (AuthenticationServerUrlBaseAddress == null)
                {
                    throw new InvalidOperationException("Method ValidateUserAsync() cannot be used unless Authentication Server Url base address is initialized");
                }
                var url = new Uri(AuthenticationServerUrlBaseAddress, ValidateMobilePasswordApi);
                HttpResponseMessage response;
                using (HttpClient client = new HttpClient())
                {
                    var model = new { TenantId = StsTenant, UserName = userName, Password = password, AppName = StsAppName };
                    Log(EPelmeviaLogLevel.DEBUG, "tenant={0}, username={1}, appname={2}", () => new object[]{model.TenantId,model.UserName,model.AppName});
                    response = await client.PostAsync(url, model, JsonFormatter.Value, CancelToken);
                }
                Log(EPelmeviaLogLevel.DEBUG, "returnValue={0}", () => new object[]{returnValue});
                return response;
            }
        }

        /// <summary>
        /// Same check as ValidateUserAsync, with the DODID field added to the body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> ValidateUserWithDodIdAsync(string userName, string password, string dodid)
        {
            using (BeginLogScope())
            {
                string returnValue = string.Empty;
                if (AuthenticationServerUrlBaseAddress == null)
                {
                    throw new InvalidOperationException("Method ValidateUserAsync() cannot be used unless Authentication Server Url base address is initialized");
                }
                var url = new Uri(AuthenticationServerUrlBaseAddress, ValidateMobilePasswordApi);
                HttpResponseMessage response;
                using (HttpClient client = new HttpClient())
                {
                    var model = new { TenantId = StsTenant, UserName = userName, Password = password, AppName = StsAppName, DODID = dodid };
                    Log(EPelmeviaLogLevel.DEBUG, "tenant={0}, username={1}, appname={2}", () => new object[]{model.TenantId,model.UserName,model.AppName});
                    response = await client.PostAsync(url, model, JsonFormatter.Value, CancelToken);
                }
                Log(EPelmeviaLogLevel.DEBUG, "returnValue={0}", () => new object[]{returnValue});
                return response;
            }
        }

        // ReSharper disable once UnusedMember.Global
        public virtual List<PasswordHashTable> GetPasswords(List<string> userIds)
        {
            using (BeginLogScope())
            {
                // AsyncPump.Run blocks the caller until the async call has finished and then
                // returns its list.
                List<PasswordHashTable> list = AsyncPump.Run(async () => await GetPasswordsAsync(userIds));
                Log(EPelmeviaLogLevel.DEBUG, "userIds: {0}, list.Count={1}", () => new object[]{userIds, list.Count});
                return list;
            }
        }

        /// <summary>
        /// Posts the id list to the auth server through a plain HttpClient and deserializes
        /// whatever body comes back without checking the status; a null result becomes an empty
        /// list.
        /// </summary>
        public virtual async Task<List<PasswordHashTable>> GetPasswordsAsync(List<string> userIds)
        {
            using (var client = new HttpClient())
            {
                var url = new Uri(AuthenticationServerUrlBaseAddress, AccountGetHashPasswordsListApi);
                var response = await client.PostAsync(url, userIds, JsonFormatter.Value, CancelToken);
                var rss = await response.Content.ReadAsStringAsync();
                var data = JsonConvert.DeserializeObject<List<PasswordHashTable>>(rss);
                return data ?? new List<PasswordHashTable>();
            }
        }

        /// <summary>
        /// Maps the bool from GetOrRefreshStsTokenAsync to 1 or 0.
        /// </summary>
        protected async Task<int> GetStsTokenAsync()
        {
            using (BeginLogScope())
            {
                var atzr = await GetOrRefreshStsTokenAsync(StsTokenMode.GetToken);
                return (atzr ? 1 : 0);
            }
        }

        /// <summary>
        /// Chooses the grant: no Identity means a new login, and so does a service identity when a
        /// user name and password are stored; any other identity uses its refresh token. Returns 1
        /// on success and 0 otherwise.
        /// </summary>
        public virtual async Task<int> RefreshTokenAsync()
        {
            using (BeginLogScope())
            {
                StsTokenMode mode = StsTokenMode.GetToken;
                if (null != Identity)
                {
                    if (!string.IsNullOrEmpty(StsUserName) && !string.IsNullOrEmpty(StsUserPassword) && Identity.LoggedAsService())
                        mode = StsTokenMode.GetToken;
                    else
                        mode = StsTokenMode.RefreshToken;
                }
                Log(EPelmeviaLogLevel.DEBUG, "RefreshTokenAsync().mode={0}", () => new object[]{mode});
                var atzr = await GetOrRefreshStsTokenAsync(mode);
                return atzr ? 1 : 0;
            }
        }

        /// <summary>
        /// Get and Delete ignore json, Put and Post send it as UTF-8 string content, None returns
        /// null, and every other verb, such as Head or Options, is sent as a Post. Get and Delete
        /// results are parsed by ProcessHttpResponseAsync, which throws for statuses above 300.
        /// </summary>
        public virtual async Task<T> InvokeHttpVerbWithJsonAsync<T>(HttpVerb verb, string function, string json) where T : class
        {
            using (BeginLogScope())
            {
                Debug("verb:{0} function:{1}, json:{2}", ()=>new object[]{verb,function,json});
                T       ret = default(T);
                switch (verb)
                {
                    case HttpVerb.Get:
                        ret = await this.ProcessHttpResponseAsync<T>(await this.GetAsync(function));
                        break;
                    case HttpVerb.Delete:
                        ret = await this.ProcessHttpResponseAsync<T>(await this.DeleteAsync(function));
                        break;
                    case HttpVerb.Put:
                        ret = await this.PutUTF8StringGetResultAsync<T>(function, json);
                        break;
                    case HttpVerb.None:
                        break;
                    case HttpVerb.Post:
                    default:
                        ret = await this.PostUTF8StringGetResultAsync<T>(function, json);
                        break;
                }
                return (ret);
            }
        }

        /// <summary>
        /// FormUrlEncodedContent encodes the pairs as an application/x-www-form-urlencoded body.
        /// </summary>
        protected virtual async Task<HttpResponseMessage> PostAsFormUrlEncodedContentAsync(HttpClient client, Uri uri
            , IEnumerable<KeyValuePair<string, string>> dictionary)
        {
            using (BeginLogScope())
            {
                HttpContent content = new FormUrlEncodedContent(dictionary);
                Task<HttpResponseMessage> responseTask = client.PostAsync(uri, content);
                var res = await responseTask;
                return (res);
            }
        }

        public virtual async Task<T> PostUTF8StringGetResultAsync<T>(string function, string content, string mediaType = null, Func<StringContent, StringContent> contentPostingCallback = null) where T : class
        {
            using (BeginLogScope())
            {
                // The media type is taken from the argument, then from MediaType, then
                // application/json.
                mediaType = mediaType.EvalIfNullOrEmpty(() => MediaType)
                                .EvalIfNullOrEmpty(() => "application/json");
                Debug("function={0} content={1} mediaType={2}",
                     () => new object[] { function, content, mediaType });

                var httpResp = await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    // Clears the Accept header that SetDefaultRequestHeaders added, so this
                    // request carries none.
                    client.DefaultRequestHeaders.Accept.Clear();
                    HttpResponseMessage response = await client.PostAsync(function, NewUTF8StringContent(content, mediaType, contentPostingCallback));
                    return response;
                });
                return (await this.ProcessHttpResponseAsync<T>(httpResp));
            }
        }

        /// <summary>
        /// A status of 300 or below, or any status when AttemptProcessHttpResponseAlways is set, is
        /// read as text: string returns it as it is, StringBuilder wraps it, and other types go
        /// through Serializer or a new JsonSerializer. Any other status throws with the status
        /// negated, so 404 gives -404, and the response is attached.
        /// </summary>
        public virtual async Task<T> ProcessHttpResponseAsync<T>(HttpResponseMessage httpResp) where T : class
        {
            using (BeginLogScope())
            {
                T ret;
                Debug("httpResp.StatusCode={0}", () => new object[]{httpResp.StatusCode});
                if ((int)httpResp.StatusCode <= 300
                    || AttemptProcessHttpResponseAlways)
                {
                    string resultString = await httpResp.Content.ReadAsStringAsync();
                    Log(httpResp.IsSuccessStatusCode ? EPelmeviaLogLevel.VERBOSE : EPelmeviaLogLevel.INFO
                        , "await httpResp.Content.ReadAsStringAsync()={0} typeof(T)={1}"
                        , () => new object[]{resultString, typeof(T).FullName});
                    if (typeof(T) == typeof(string))
                    {
                        ret = resultString as T;
                    }
                    else if (typeof(T) == typeof(StringBuilder))
                    {
                        var sb = new StringBuilder(resultString);
                        ret = sb as T;
                    }
                    else
                    {
                        IMessagingSerializer serializer = Serializer ?? new JsonSerializer();
                        ret = serializer.Deserialize<T>(resultString);
                    }
                }
                else
                {
                    throw new BasicDataChainException<HttpResponseMessage>(-(int)httpResp.StatusCode, httpResp.ReasonPhrase, httpResp);
                }
                return ret;
            }
        }

        /// <summary>
        /// Same flow as PostUTF8StringGetResultAsync, sent as PUT.
        /// </summary>
        public virtual async Task<T> PutUTF8StringGetResultAsync<T>(string function, string content, string mediaType = null, Func<StringContent, StringContent> contentPostingCallback = null) where T : class
        {
            using (BeginLogScope())
            {
                mediaType = mediaType.EvalIfNullOrEmpty(() => MediaType)
                                .EvalIfNullOrEmpty(() => "application/json");
                Debug("function={0} content={1} mediaType={2}", () => new object[]{function,content,mediaType});
                var httpResp = await InternalInvokeHttpVerbAsync(async (client) =>
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    var response = await client.PutAsync(function, NewUTF8StringContent(content, mediaType, contentPostingCallback));
                    return response;
                });
                return (await this.ProcessHttpResponseAsync<T>(httpResp));
            }
        }

        /// <summary>
        /// New content for each attempt, as a sent content is disposed and can't be sent again.
        /// The callback may replace the content; returning null keeps the original.
        /// </summary>
        private static StringContent NewUTF8StringContent(string content, string mediaType, Func<StringContent, StringContent> contentPostingCallback)
        {
            var sc = new StringContent(content, Encoding.UTF8, mediaType);
            return (null == contentPostingCallback ? null : contentPostingCallback(sc)) ?? sc;
        }
    }
}
