/*
 * Runs WS-Federation sign-in and sign-out for an OWIN pipeline on top of the library handler. It
 * adds per-tenant checks on the request host, query string and client_id claim, and sends failures
 * to a configured ValidationURL as an ADFSError query parameter. ApplyResponseChallengeAsync turns
 * a 401 into a redirect to the identity provider and packs the protected AuthenticationProperties
 * into Wctx. The posted reply then flows through InvokeAsync, InvokeReplyPathAsync,
 * AuthenticateAsync and AuthenticateCoreAsync, which validates the token and rebuilds the
 * properties from Wctx. InvokeReplyPathAsync then either signs the identity in or forwards its
 * claims to the validation URL. The handler instance shares a lazily fetched _configuration, and
 * PelmeviaValidator.SSLThumbprintSeen is cleared on each challenge and read when a challenge
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.IdentityModel.Protocols.WsFederation;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Owin;
using Microsoft.Owin.Logging;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Notifications;
using Microsoft.Owin.Security.WsFederation;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace Pelmevia.Common.Auth
{
    /// <summary>
    /// Overrides the sign-out, challenge, request-invoke and authenticate hooks of the library
    /// handler. Every hook except sign-out does nothing unless the logger is a Logger and Options
    /// is a PelmeviaFederationAuthenticationOptions.
    /// </summary>
    public class PelmeviaFederationAuthenticationHandler : WsFederationAuthenticationHandler
    {
        /// <summary>
        /// Key in the ticket's property dictionary. GetHandledResponseTicket stores "true" under
        /// it, and InvokeReplyPathAsync returns true on seeing it without signing anyone in,
        /// because a notification has already written the response.
        /// </summary>
        private const string HandledResponse = "HandledResponse";
        private readonly ILogger m_Logger;
        /// <summary>
        /// Identity-provider metadata from Options.ConfigurationManager. It stays null until
        /// sign-out, challenge or token validation first needs it, and this handler instance then
        /// reuses it.
        /// </summary>
        private WsFederationConfiguration _configuration;
        /// <summary>
        /// Marker substring. When ValidationURL contains it, ValidationRedirected sends the user's
        /// claims to that URL instead of signing them in. Because it is static and not readonly,
        /// any change to it affects every handler instance.
        /// </summary>
        internal static string _JustValidationWithoutLoginMethod = "ADFSOptionCallback";

        /// <summary>
        /// A Waspified constructor looking suspiciously alike to the Microsoft.Owin constructor
        /// </summary>
        public PelmeviaFederationAuthenticationHandler(ILogger logger) : base(logger)
        {
            // Kept so the methods can cast it to Logger and reach PelmeviaLogger. The challenge,
            // reply-path and authenticate methods return early when that cast fails.
            m_Logger = logger;
        }

        /// <summary>
        /// Acts only when Helper.LookupSignOut finds a pending revoke for this authentication type
        /// and mode. In that case it builds a wsignout1.0 message and redirects the browser to the
        /// token endpoint.
        /// </summary>
        protected override async Task ApplyResponseGrantAsync()
        {
            AuthenticationResponseRevoke signout =
                Helper.LookupSignOut(Options.AuthenticationType, Options.AuthenticationMode);
            if (signout == null)
            {
                return;
            }

            // Loaded on first use and then shared with the challenge and authenticate paths
            // through the same field.
            if (_configuration == null)
            {
                _configuration = await Options.ConfigurationManager.GetConfigurationAsync(Context.Request.CallCancelled);
            }

            // IssuerAddress falls back to an empty string when the metadata has no token endpoint.
            // The URL built below is then not absolute: it triggers the malformed-URI warning, but
            // the redirect is still issued.
            WsFederationMessage wsFederationMessage = new WsFederationMessage
            {
                IssuerAddress = _configuration.TokenEndpoint ?? string.Empty,
                Wtrealm = Options.Wtrealm,
                Wa = WsFederationConstants.WsFederationActions.SignOut
            };

            AuthenticationProperties properties = signout.Properties;

            // Picks wreply in order: the RedirectUri of the sign-out properties, then
            // Options.SignOutWreply, then Options.Wreply. If none is set, the message carries no
            // wreply.
            if (properties != null && !string.IsNullOrEmpty(properties.RedirectUri))
            {
                wsFederationMessage.Wreply = properties.RedirectUri;
            }
            else if (!string.IsNullOrWhiteSpace(Options.SignOutWreply))
            {
                wsFederationMessage.Wreply = Options.SignOutWreply;
            }
            else if (!string.IsNullOrWhiteSpace(Options.Wreply))
            {
                wsFederationMessage.Wreply = Options.Wreply;

            }

            RedirectToIdentityProviderNotification<WsFederationMessage, WsFederationAuthenticationOptions> notification =
                new RedirectToIdentityProviderNotification<WsFederationMessage, WsFederationAuthenticationOptions>(Context, Options)
                {
                    ProtocolMessage = wsFederationMessage
                };

            // The application may change ProtocolMessage here or take over the response. Setting
            // HandledResponse stops this method from redirecting.
            await Options.Notifications.RedirectToIdentityProvider(notification);

            if (!notification.HandledResponse)
            {
                // Serializes IssuerAddress together with the wa, wtrealm and optional wreply
                // parameters into one sign-out URL.
                string redirectUri = notification.ProtocolMessage.CreateSignOutUrl();
                if (!Uri.IsWellFormedUriString(redirectUri, UriKind.Absolute))
                {
                    m_Logger.WriteWarning("The sign-out redirect URI is malformed: " + redirectUri);
                }

                Response.Redirect(redirectUri);
            }
        }

        /// <summary>
        /// Turns a pending 401 challenge into a redirect to the identity provider. bMisConfigured,
        /// bWreply and bCookies record which check tripped, so the catch block can pick an error
        /// code. bChanged decides whether the options are saved after the trace scope closes.
        /// </summary>
        protected override async Task ApplyResponseChallengeAsync()
        {
            bool bChanged = false;
            bool bMisConfigured = false;
            bool bWreply = false;
            bool bCookies = false;
            // Without the Logger subtype there is no PelmeviaLogger for tracing, so the challenge
            // is left untouched and the 401 goes out as is.
            Logger logger = m_Logger as Logger;
            if (logger == null)
            {
                return;
            }

            PelmeviaFederationAuthenticationOptions pelmeviaOptions = Options as PelmeviaFederationAuthenticationOptions;
            if (pelmeviaOptions == null) return;

            using (ILoggingScopedTracer logscope = logger.PelmeviaLogger.BeginDebugTraceScope(this))
            {
                // Only a 401 status is considered. Any other status, or a 401 with no challenge
                // registered for this type and mode, leaves the response unchanged.
                if (Response.StatusCode == 401)
                {
                    AuthenticationResponseChallenge challenge = Helper.LookupChallenge(
                        Options.AuthenticationType, Options.AuthenticationMode);

                    if (challenge == null)
                    {
                        m_Logger.WriteVerbose("No pending challenge for: " + pelmeviaOptions.AuthenticationType + " in " + logscope.CallerMethod);
                    }
                    else
                    {
                        // Cleared so that any thumbprint the catch block reads was recorded after
                        // this point in the current challenge, not left over from an earlier one.
                        pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen = string.Empty;

                        if (_configuration == null)
                        {
                            m_Logger.WriteVerbose("Calling Options.ConfigurationManager.GetConfigurationAsync for: " + pelmeviaOptions.AuthenticationType + " in " +  logscope.CallerMethod);
                            _configuration = await Options.ConfigurationManager.GetConfigurationAsync(Context.Request.CallCancelled);
                            m_Logger.WriteVerbose("Called Options.ConfigurationManager.GetConfigurationAsync in " +  logscope.CallerMethod);
                        }

                        string baseUri = Request.Scheme + Uri.SchemeDelimiter + Request.Host + Request.PathBase;
                        string currentUri = baseUri + Request.Path + Request.QueryString;

                        AuthenticationProperties properties = challenge.Properties;
                        // Defaults the return address to the page that raised the challenge, so
                        // the reply path can redirect back there after sign-in. This assumes
                        // challenge.Properties is not null.
                        if (string.IsNullOrEmpty(properties.RedirectUri))
                        {
                            properties.RedirectUri = currentUri;
                        }

                        // this value is used as the wsignin out paths pars amete reply='yadda'
                        // alas everything gets url escaped once they reach the Wsignin.aspx they have to be unescapedagan
                        // however WsFederationMessage.Wctx will then be repeatedly escaped in CreateSignInUrl.
                        WsFederationMessage wsFederationMessage = new WsFederationMessage
                        {
                            IssuerAddress = (_configuration?.TokenEndpoint ?? string.Empty),
                            Wtrealm = (Options?.Wtrealm),
                            Wctx = "WsFedOwinState=" + Uri.EscapeDataString(Options.StateDataFormat.Protect(properties)),
                            Wa = WsFederationConstants.WsFederationActions.SignIn
                        };
                        // For sign-in, wreply comes only from Options.Wreply, unlike the three-way
                        // fallback used for sign-out.
                        if (!string.IsNullOrWhiteSpace(Options.Wreply))
                        {
                            wsFederationMessage.Wreply = Options.Wreply;
                        }

                        // The first failing check wins. Only an empty Wtrealm or Wreply throws,
                        // which leads into the catch. A missing CallbackPath or authority, a realm
                        // or reply that does not match the host, or an empty cookie collection
                        // only logs: no redirect happens and the 401 stays. Only the final else
                        // branch contacts the identity provider.
                        try
                        {
                            if (!Options.CallbackPath.HasValue)
                            {
                                m_Logger.WriteWarning("!Options.CallbackPath.HasValue in " + logscope.CallerMethod);
                            }
                            else if (string.IsNullOrEmpty(Request.Uri.Authority))
                            {
                                m_Logger.WriteWarning("string.IsNullOrEmpty(Request.Uri.Authority)  for: " + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                            }
                            else if (string.IsNullOrEmpty(Options.Wtrealm))
                            {
                                m_Logger.WriteError("string.IsNullOrEmpty(Options.Wtrealm) for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                                bMisConfigured = true;

                                throw new Exception("Caused empty: Options.Wtrealm");
                            }
                            else if (string.IsNullOrEmpty(Options.Wreply))
                            {
                                m_Logger.WriteError("string.IsNullOrEmpty(Options.Wreply) for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                                bMisConfigured = true;

                                throw new Exception("Caused empty: Options.Wreply");
                            }
                            else if (!Options.Wtrealm.Contains(Request.Uri.Authority))
                            {
                                m_Logger.WriteWarning(Options.Wtrealm + " Wtrealm does not Contain " + Request.Uri.Authority + " in " + logscope.CallerMethod);
                            }
                            else if (!Options.Wreply.Contains(Request.Uri.Authority))
                            {
                                m_Logger.WriteWarning(Options.Wreply + " Wreply does not Contain " + Request.Uri.Authority + " in " + logscope.CallerMethod);
                            }
                            else if (!Request.Cookies.Any())
                            {
                                m_Logger.WriteWarning("!Request.Cookies.Any()  for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod
                                    + "\r\n without cookies we can't really validate any security.");
                                bCookies = true;
                            }
                            else
                            {
                                // re-assume as the Authority already contains the tenant name
                                // this protects us against incorrectly matching overloaded IIS bindings
                                string sTenant = string.Empty;

                                // When a tenant name is available, the host must begin with it
                                // followed by "." or ":". "t1.example.com" passes for tenant "t1",
                                // while "t10.example.com" fails. Here these tenant checks only log
                                // and set bWreply; the redirect below still happens.
                                if (pelmeviaOptions.GetTenantName(ref sTenant))
                                {
                                    // Note StartsWith, the Authority string begins with the tenant name
                                    if (!Request.Uri.Authority.StartsWith(sTenant + ".") && !Request.Uri.Authority.StartsWith(sTenant + ":"))
                                    {
                                        m_Logger.WriteInformation(Request.Uri.Authority + " does not StartsWith " + sTenant + " in " + logscope.CallerMethod);
                                    }
                                    else if (!Request.QueryString.HasValue)
                                    {
                                        m_Logger.WriteInformation("!Request.QueryString.HasValue for " + Request.Uri.Authority + " in " + logscope.CallerMethod);
                                    }
                                    else if (!Request.QueryString.Value.Contains(pelmeviaOptions.AuthenticationType))
                                    {
                                        m_Logger.WriteWarning(Request.QueryString.Value + " does not contain " + pelmeviaOptions.AuthenticationType + " in " + logscope.CallerMethod);
                                        bWreply = true;
                                    }
                                    else if (!Request.QueryString.Value.Contains(sTenant))
                                    {
                                        m_Logger.WriteWarning(Request.QueryString.Value + " does not even contain " + sTenant + " in " + logscope.CallerMethod);
                                        bWreply = true;
                                    }
                                }

                                // Looks up the first claim whose type matches "client_id"
                                // case-insensitively. The authentication type must start with that
                                // claim's value; on this path a mismatch is only logged.
                                ClaimsPrincipal user = Request?.User as ClaimsPrincipal;
                                if (user != null)
                                {
                                    Claim claim = user.Claims.Where(c => string.Equals(c.Type, "client_id", StringComparison.InvariantCultureIgnoreCase))
                                        .FirstOrDefault();
                                    if (claim != null)
                                        if (!pelmeviaOptions.AuthenticationType.StartsWith(claim.Value))
                                        {
                                            m_Logger.WriteWarning(pelmeviaOptions.AuthenticationType + " does not even StartsWith the users claimed client" + claim.Value + " in " + logscope.CallerMethod);
                                            bWreply = false;
                                        }
                                }

                                // Gives the application one last chance to change the sign-in
                                // message or take over the response before the browser is
                                // redirected.
                                RedirectToIdentityProviderNotification<WsFederationMessage, WsFederationAuthenticationOptions> redirectNotification =
                                    new RedirectToIdentityProviderNotification<WsFederationMessage, WsFederationAuthenticationOptions>(Context, Options)
                                    {
                                        ProtocolMessage = wsFederationMessage,
                                    };

                                m_Logger.WriteVerbose("Redirecting: " + pelmeviaOptions.AuthenticationType + "  to: "  + Options.Wtrealm  + " in " + logscope.CallerMethod);
                                await Options.Notifications.RedirectToIdentityProvider(redirectNotification);
                                m_Logger.WriteVerbose("Response: " + pelmeviaOptions.AuthenticationType + "  handled: " + redirectNotification.HandledResponse.ToString() + " in " + logscope.CallerMethod);
                                // Marked successful before the URL check, and reset below if the
                                // built URL is not absolute.
                                logscope.SuccessfulCompletion = true;

                                if (!redirectNotification.HandledResponse)
                                {
                                    string redirectUri = redirectNotification.ProtocolMessage.CreateSignInUrl();
                                    // For a non-absolute sign-in URL with a ValidationURL
                                    // configured, the user goes to the ValidationURL instead, with
                                    // ADFSError carrying a code followed by the bad URL. Without a
                                    // ValidationURL, the bad URL is used as the redirect target.
                                    if (!Uri.IsWellFormedUriString(redirectUri, UriKind.Absolute))
                                    {
                                        m_Logger.WriteWarning("The sign-in redirect URI is malformed: " + redirectUri + " in " + logscope.CallerMethod);
                                    logscope.SuccessfulCompletion = false;

										if (!string.IsNullOrEmpty(pelmeviaOptions.ValidationURL))
											redirectUri = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSError", "APP_OPTION_FEDERATED_VALIDATE_REDIRECT_FAILED;" + redirectUri, true);
                                    }

                                    Response.Redirect(redirectUri);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
							// Catches exceptions raised inside the try, including the two
							// configuration throws above and any from the notification or URL
							// building. The configuration fetch and the Wctx protection happen
							// before the try, so their exceptions are not caught here.
							m_Logger.WriteError("AuthenticateCoreAsync Exception: ", exception);

							string sException = exception.Message;
							// Appends the inner message after a "<br />" unless the outer message
							// already contains it. Outer "A" with inner "B" gives "A<br />B";
							// outer "A: B" with inner "B" stays "A: B".
							if (exception.InnerException != null && !string.IsNullOrEmpty(exception.InnerException.Message) && !sException.Contains(exception.InnerException.Message)) sException += "<br />" + exception.InnerException.Message;
							string sErr = sException;

							// Codes are chosen in priority order: cookies, then a chain error (a
							// thumbprint was seen and chain errors are not ignored), then a
							// thumbprint mismatch (which appends both thumbprints), then
							// misconfiguration, then missing query parameters. If none applies,
							// the bare message is sent without a code prefix.
							if (bCookies) sErr = "APP_OPTION_FEDERATED_VALIDATE_COOKIES_REQUIRED;" + sException;
							else if (!string.IsNullOrEmpty(pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen) && !pelmeviaOptions.PelmeviaValidator.IgnoreCertificateChainErrors) sErr = "APP_OPTION_FEDERATED_VALIDATE_CHAIN_ERROR;" + sException;
							else if (!string.IsNullOrEmpty(pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen) && pelmeviaOptions.PelmeviaValidator.IgnoreCertificateChainErrors && !string.Equals(pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen, pelmeviaOptions.PelmeviaValidator.SSLThumbprintParam)) sErr = "APP_OPTION_FEDERATED_VALIDATE_CHAIN_MISSMATCH;" + sException + ";" + pelmeviaOptions.PelmeviaValidator.SSLThumbprintParam + ";" + pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen;
							else if (bMisConfigured) sErr = "APP_OPTION_FEDERATED_VALIDATE_UNKNOWN_ERROR;" + sException;
							else if (bWreply) sErr = "APP_OPTION_FEDERATED_VALIDATE_QUERY_PARAMETERS_REQUIRED;" + sException;

							// Rewrites the text before it goes into the URL: ", developers"
							// becomes ";", and the JSON fragment {"assemblyVersion":" is shortened
							// to {"v":" in the finished redirect URI.
							string redirectUri = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSError", sErr.Replace(", developers", ";"), true);
							redirectUri = redirectUri.Replace(@"{""assemblyVersion"":""", @"{""v"":""");
							// Any thumbprint recorded during this failed challenge causes
							// pelmeviaOptions.Save() to run once the trace scope has been
							// disposed.
							bChanged = !string.IsNullOrEmpty(pelmeviaOptions.PelmeviaValidator.SSLThumbprintSeen);

							m_Logger.WriteWarning(redirectUri, exception.ToString() + " in " + logscope.CallerMethod);

							Response.Redirect(redirectUri);
					        logscope.SuccessfulCompletion = true;
						}
                    }
                }
            }
            if (bChanged)
            {
                pelmeviaOptions.Save();
            }
        }

        /// <summary>
        /// Every request reaching this middleware goes through reply-path handling. Returning true
        /// ends the OWIN pipeline for the request, and false passes it on.
        /// </summary>
        public override Task<bool> InvokeAsync()
        {
            return InvokeReplyPathAsync();
        }

        /// <summary>
        /// Has no callback-path test of its own. It relies on AuthenticateAsync, which runs
        /// AuthenticateCoreAsync and gets null for anything other than a form-posted sign-in, so
        /// ordinary requests return false.
        /// </summary>
        private async Task<bool> InvokeReplyPathAsync()
        {
            Logger logger = m_Logger as Logger;  //chaining to ILogger we're using to access PelmeviaLogger
            if (logger == null) return false;

            PelmeviaFederationAuthenticationOptions pelmeviaOptions = Options as PelmeviaFederationAuthenticationOptions; // our new version used for discriginating tenants
            if (pelmeviaOptions == null) return false;

            AuthenticationTicket ticket = await AuthenticateAsync();
            if (ticket == null)
            {
                return false;
            }
            string handledResponse;
            // A ticket carrying the marker means a notification already produced the response, so
            // the request counts as handled without signing anyone in.
            if (ticket.Properties.Dictionary.TryGetValue(HandledResponse, out handledResponse) && handledResponse == "true")
            {
                return true;
            }

            using (ILoggingScopedTracer logscope = logger.PelmeviaLogger.BeginDebugTraceScope(this))
            {
                if (ticket.Identity != null)
                {
                    // Error tickets built in AuthenticateCoreAsync come with a redirect already
                    // set, so status 302 makes ValidationRedirected return true and their
                    // PelmeviaError identity is never signed in.
                    if (ValidationRedirected(pelmeviaOptions, ticket))
                    {
                        logger.PelmeviaLogger.LogSerializable(EPelmeviaLogLevel.VERBOSE, pelmeviaOptions);
                        logscope.SuccessfulCompletion = true;

						return true;
                    }

                    // Hands the identity and properties to the authentication manager, so the
                    // configured sign-in middleware, such as a cookie handler, can issue the
                    // session.
                    Request.Context.Authentication.SignIn(ticket.Properties, ticket.Identity);
                }

                // Sends the browser back to the RedirectUri recovered from Wctx. The incoming "OS"
                // parameter is copied onto it only when FederatedStateModel.Decode gives a
                // non-empty result for it.
                if (!string.IsNullOrWhiteSpace(ticket.Properties.RedirectUri))
                {
                    string queryString = Request.Uri.Query;
                    NameValueCollection queryDictionary = HttpUtility.ParseQueryString(queryString);
                    string sURL = ticket.Properties.RedirectUri;
                    if(!string.IsNullOrEmpty(FederatedStateModel.Decode(queryDictionary["OS"]))) sURL = WtHelper.AddURLParameter(sURL, "OS", queryDictionary["OS"], true);

                    Response.Redirect(sURL);
                    logscope.SuccessfulCompletion = true;

                    return true;
                }

                // A valid ticket with no return address is not treated as handled, so the pipeline
                // continues.
                logscope.SuccessfulCompletion = false;
            }

            return false;
        }

        /// <summary>
        /// Returns true without changing anything when some earlier step has already redirected
        /// (302). Otherwise it acts only when ValidationURL is absolute and contains the marker: it
        /// sends the serialized claims there and returns true. In every other case it returns false
        /// and the caller signs the user in.
        /// </summary>
        protected bool ValidationRedirected(PelmeviaFederationAuthenticationOptions pelmeviaOptions, AuthenticationTicket ticket)
        {
            bool bReturn = false;

            if (Response.StatusCode == 302)
                return true;

            if (!string.IsNullOrEmpty(pelmeviaOptions.ValidationURL)
               && Uri.IsWellFormedUriString(pelmeviaOptions.ValidationURL, UriKind.Absolute)
               && pelmeviaOptions.ValidationURL.Contains(_JustValidationWithoutLoginMethod))
            {
                IEnumerable<ClaimsIdentity> identities = new ClaimsIdentity[] {ticket.Identity};
                // The serialized claim text is encoded as UTF-8 and then Base64. Every 3 bytes
                // become 4 characters, so 30 bytes of claims yield a 40-character ADFSClaims
                // value.
                byte[] claimseBytes = Encoding.UTF8.GetBytes(ClaimsIdentityExtensionMethods.SerializeAllClaims(identities));
                string claims = Convert.ToBase64String(claimseBytes);  // easy deal

                string queryString = Request.Uri.Query;
                NameValueCollection queryDictionary = HttpUtility.ParseQueryString(queryString);

                string sURL = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSClaims", claims, true);
                if (!string.IsNullOrEmpty(FederatedStateModel.Decode(queryDictionary["OS"]))) sURL = WtHelper.AddURLParameter(sURL, "OS", queryDictionary["OS"], true);
                Response.Redirect(sURL);
                bReturn = true;
            }

            return bReturn;
        }

        /// <summary>
        /// Returns null whenever the request is not a sign-in reply for this handler. bQueryless
        /// and bMissmatch record which deliberate throw led into the catch, so the error redirect
        /// can name the cause.
        /// </summary>
        protected override async Task<AuthenticationTicket> AuthenticateCoreAsync()
        {
            bool bCookieless = false;
            bool bMissmatch = false;
            bool bQueryless = false;

            Logger logger = m_Logger as Logger;  //chaining to ILogger we're using to access PelmeviaLogger
            if (logger == null)
            {
                return null;
            }

            PelmeviaFederationAuthenticationOptions pelmeviaOptions = Options as PelmeviaFederationAuthenticationOptions;
            if (pelmeviaOptions == null) return null;

            using (ILoggingScopedTracer logscope = logger.PelmeviaLogger.BeginDebugTraceScope(this))
            {
                // Each of these four configuration and request preconditions ends authentication
                // quietly with null, before any body is read.
                if (!Options.CallbackPath.HasValue)
                {
                    m_Logger.WriteWarning("!Options.CallbackPath.HasValue in " + logscope.CallerMethod);
                    return null;
                }

                if (string.IsNullOrEmpty(Request.Uri.Authority))
                {
                    m_Logger.WriteWarning("string.IsNullOrEmpty(Request.Uri.Authority)  for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                    return null;
                }

                if (string.IsNullOrEmpty(Options.Wtrealm))
                {
                    m_Logger.WriteWarning("string.IsNullOrEmpty(Options.Wtrealm) for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                    return null;
                }

                if (string.IsNullOrEmpty(Options.Wreply))
                {
                    m_Logger.WriteWarning("string.IsNullOrEmpty(Options.Wreply) for: " + Request.Uri.Authority + Options.CallbackPath.Value + " in " + logscope.CallerMethod);
                    return null;
                }

                WsFederationMessage wsFederationMessage = null;
                ExceptionDispatchInfo authFailedEx;
                try
                {
                    // Only form-encoded POSTs with a readable body are parsed. Any other request
                    // leaves wsFederationMessage null and returns null below.
                    if (string.Equals(Request.Method, "POST", StringComparison.OrdinalIgnoreCase)
                        && !string.IsNullOrWhiteSpace(Request.ContentType)
                        // May have media/type; charset=utf-8, allow partial match.
                        && Request.ContentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase)
                        && Request.Body.CanRead)
                    {
                        if (!Request.Body.CanSeek)
                        {
                            m_Logger.WriteVerbose("Buffering request body in " +  logscope.CallerMethod);
                            // Buffer in case this body was not meant for us.
                            MemoryStream memoryStream = new MemoryStream();
                            await Request.Body.CopyToAsync(memoryStream);
                            // CopyToAsync leaves the stream positioned at its end. Without
                            // rewinding, ReadFormAsync would read an empty form.
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            Request.Body = memoryStream;
                        }

                        IFormCollection form = await Request.ReadFormAsync();
                        // Rewinds after reading the form, so any later consumer sees the whole
                        // body again, for example when this post is not a sign-in message.
                        Request.Body.Seek(0, SeekOrigin.Begin);

                        wsFederationMessage = new WsFederationMessage(form);
                    }

                    // IsSignInMessage checks the posted wa value. Sign-out and other WS-Federation
                    // posts fall through to the rest of the pipeline.
                    if (wsFederationMessage == null || !wsFederationMessage.IsSignInMessage)
                    {
                        return null;
                    }

                    // re-assume as the Authority already contains the tenant name
                    // this protects us against incorrectly matching overloaded IIS bindings
                    string sTenant = string.Empty;

                    // Unlike the challenge path, a tenant or query mismatch here rejects the reply
                    // with null. An empty query string throws only when a ValidationURL exists, so
                    // the catch can redirect with QUERY_PARAMETERS_REQUIRED.
                    if (pelmeviaOptions.GetTenantName(ref sTenant))
                    {
                        // Note StartsWith, the Authority string begins with the tenant name
                        if (!Request.Uri.Authority.StartsWith(sTenant + ".") && !Request.Uri.Authority.StartsWith(sTenant + ":"))
                        {
                            m_Logger.WriteInformation(Request.Uri.Authority + " does not start with " + sTenant + " in " + logscope.CallerMethod);
                            return null;
                        }
                        else if (!Request.QueryString.HasValue)
                        {
                            m_Logger.WriteError("!Request.QueryString.HasValue for " + Request.Uri.Authority + " in " + logscope.CallerMethod);

                            if (string.IsNullOrEmpty(pelmeviaOptions.ValidationURL))
                                return null;

                            bQueryless = true;
                            throw new Exception("Caused by empty query parameters.");
                        }
                        else if (!Request.QueryString.Value.Contains(pelmeviaOptions.AuthenticationType))
                        {
                            m_Logger.WriteWarning(Request.QueryString.Value + " does not contain " + pelmeviaOptions.AuthenticationType + " in " + logscope.CallerMethod);
                            return null;
                        }
                        else if (!Request.QueryString.Value.Contains(sTenant))
                        {
                            m_Logger.WriteWarning(Request.QueryString.Value + " does not even contain " + sTenant + " in " + logscope.CallerMethod);
                            return null;
                        }
                    }

                    // If the current user has a client_id claim that the authentication type does
                    // not start with, the reply is rejected.
                    ClaimsPrincipal user = Request?.User as ClaimsPrincipal;
                    if (user != null)
                    {
                        Claim claim = user.Claims.Where(c => string.Equals(c.Type, "client_id", StringComparison.InvariantCultureIgnoreCase))
                            .FirstOrDefault();
                        if (claim != null)
                            if (!pelmeviaOptions.AuthenticationType.StartsWith(claim.Value))
                            {
                                m_Logger.WriteWarning(pelmeviaOptions.AuthenticationType + " does not even start with the users claimed client_id" + claim.Value + " in " + logscope.CallerMethod);
                                return null;
                            }
                    }

                    MessageReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions> messageReceivedNotification =
                        new MessageReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions>(Context, Options)
                        {
                            ProtocolMessage = wsFederationMessage
                        };

                    // Each notification can take over the response, which yields the marker
                    // ticket, or skip the message, which yields null. The same pattern repeats
                    // after token receipt and after validation.
                    await Options.Notifications.MessageReceived(messageReceivedNotification);
                    if (messageReceivedNotification.HandledResponse)
                    {
                        return GetHandledResponseTicket();
                    }
                    if (messageReceivedNotification.Skipped)
                    {
                        return null;
                    }

                    // When a ValidationURL exists, the error redirect is set, but null is still
                    // returned, so InvokeReplyPathAsync returns false with the redirect already on
                    // the response.
                    if (wsFederationMessage.Wresult == null)
                    {
                        m_Logger.WriteWarning("Received a sign-in message without a WResult.");
                        if (!string.IsNullOrEmpty(pelmeviaOptions.ValidationURL))
                        {
                            string redirectUri = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSError", "APP_OPTION_FEDERATED_VALIDATE_WRESULT_MISSING", true);
                            Response.Redirect(redirectUri);
                            logscope.SuccessfulCompletion = true;
                        }

                        return null;
                    }

                    // Pulls the security token out of the wresult envelope. A whitespace result is
                    // handled like an absent wresult, with its own error code.
                    string token = wsFederationMessage.GetToken();
                    if (string.IsNullOrWhiteSpace(token))
                    {
                        m_Logger.WriteWarning("Received a sign-in message without a token.");
                        if (!string.IsNullOrEmpty(pelmeviaOptions.ValidationURL))
                        {
                            string redirectUri = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSError", "APP_OPTION_FEDERATED_VALIDATE_SIGNIN_TOKEN_MISSING", true);
                            Response.Redirect(redirectUri);
                            logscope.SuccessfulCompletion = true;
                        }

                        return null;
                    }

                    // A throw here sets bMissmatch, so the catch reports
                    // APP_OPTION_FEDERATED_VALIDATE_UNKNOWN_ERROR. A realm or reply that merely
                    // lacks the host ends with null instead.
                    if (string.IsNullOrEmpty(Options.Wtrealm))
                    {
                        m_Logger.WriteError("Options.Wtrealm is null, should contain " + Request.Uri.Authority);
                        bMissmatch = true;

                        throw new Exception("Cause: Options.Wtrealm is null, should contain " + Request.Uri.Authority);
                    }

                    if (!Options.Wtrealm.Contains(Request.Uri.Authority))
                    {
                        m_Logger.WriteError(Options.Wtrealm + " does not Contain " + Request.Uri.Authority);
                        return null;
                    }

                    if (string.IsNullOrEmpty(Options.Wreply))
                    {
                        m_Logger.WriteError("Options.Wreply is null, should contain " + Request.Uri.Authority);
                        bMissmatch = true;

                        throw new Exception("Cause: Options.Wreply is null, should contain " + Request.Uri.Authority);
                    }

                    if (!Options.Wreply.Contains(Request.Uri.Authority))
                    {
                        m_Logger.WriteError(Options.Wreply + " does not Contain " + Request.Uri.Authority);
                        return null;
                    }

                    SecurityTokenReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions> securityTokenReceivedNotification =
                        new SecurityTokenReceivedNotification<WsFederationMessage, WsFederationAuthenticationOptions>(this.Context, Options)
                        {
                            ProtocolMessage = wsFederationMessage
                        };

                    await Options.Notifications.SecurityTokenReceived(securityTokenReceivedNotification);
                    if (securityTokenReceivedNotification.HandledResponse)
                    {
                        return GetHandledResponseTicket();
                    }
                    if (securityTokenReceivedNotification.Skipped)
                    {
                        return null;
                    }

                    if (_configuration == null)
                    {
                        _configuration = await Options.ConfigurationManager.GetConfigurationAsync(Context.Request.CallCancelled);
                    }

                    // Works on a clone so the metadata issuer and keys added per request never
                    // build up in the shared options. Configured issuers ["A"] plus metadata
                    // issuer "B" give ["A","B"] for this validation only.
                    TokenValidationParameters tvp = Options.TokenValidationParameters.Clone();

                    IEnumerable<string> issuers = new[] { _configuration.Issuer };
                    tvp.ValidIssuers = (tvp.ValidIssuers == null ? issuers : tvp.ValidIssuers.Concat(issuers));
                    tvp.IssuerSigningKeys = (tvp.IssuerSigningKeys == null ? _configuration.SigningKeys : tvp.IssuerSigningKeys.Concat(_configuration.SigningKeys));

                    SecurityToken parsedToken;
                    // Delegates to the first handler that can read the token. Validation failures
                    // surface as exceptions and are caught below.
                    ClaimsPrincipal principal = ValidateToken(Options.SecurityTokenHandlers, token, tvp, out parsedToken);

                    ClaimsIdentity claimsIdentity = principal.Identity as ClaimsIdentity;
                    string state = wsFederationMessage.Wctx;
                    // The properties may be null when Wctx is empty, has no WsFedOwinState entry,
                    // or cannot be unprotected.
                    AuthenticationProperties properties = GetPropertiesFromWctx(state);
                    AuthenticationTicket ticket = new AuthenticationTicket(claimsIdentity, properties);

                    // With UseTokenLifetime set, the session takes the token's ValidFrom and
                    // ValidTo as its issue and expiry times. MinValue means unset and is skipped,
                    // and refresh is turned off so the session ends with the token.
                    if (Options.UseTokenLifetime)
                    {
                        DateTime issued = parsedToken.ValidFrom;
                        if (issued != DateTime.MinValue)
                        {
                            ticket.Properties.IssuedUtc = issued.ToUniversalTime();
                        }

                        DateTime expires = parsedToken.ValidTo;
                        if (expires != DateTime.MinValue)
                        {
                            ticket.Properties.ExpiresUtc = expires.ToUniversalTime();
                        }

                        ticket.Properties.AllowRefresh = false;
                    }

                    SecurityTokenValidatedNotification<WsFederationMessage, WsFederationAuthenticationOptions> securityTokenValidatedNotification =
                        new SecurityTokenValidatedNotification<WsFederationMessage, WsFederationAuthenticationOptions>(Context, Options)
                        {
                            AuthenticationTicket = ticket,
                            ProtocolMessage = wsFederationMessage
                        };

                    await Options.Notifications.SecurityTokenValidated(securityTokenValidatedNotification);
                    if (securityTokenValidatedNotification.HandledResponse)
                    {
                        return GetHandledResponseTicket();
                    }
                    if (securityTokenValidatedNotification.Skipped)
                    {
                        return null;
                    }

                    // Flow possible changes
                    ticket = securityTokenValidatedNotification.AuthenticationTicket;
                    logscope.SuccessfulCompletion = true;

                    return ticket;
                }
                catch (Exception exception)
                {
                    // Captured so the original stack trace survives the rethrow after the failure
                    // notification.
                    authFailedEx = ExceptionDispatchInfo.Capture(exception);
                }

                // Setup messages for tenant withstanding exceptions
                if (authFailedEx != null)
                {
                    m_Logger.WriteError("Exception occurred while processing message: ", authFailedEx.SourceException);

                    // With a ValidationURL, failures are reported as ADFSError codes and the
                    // AuthenticationFailed notification is skipped. A message starting with
                    // "IDX10503" gets its own code without the message text. Then bQueryless and
                    // bMissmatch decide, and RECEIVE_ERROR is the default.
                    if (!string.IsNullOrEmpty(pelmeviaOptions?.ValidationURL))
                    {
                        string sException = authFailedEx.SourceException?.Message ?? string.Empty;
                        string sErr = "None";

                        if (sException.StartsWith("IDX10503")) sErr = "APP_OPTION_FEDERATED_VALIDATE_SIGNIN_IDX10503_ERROR";
                        else if (bQueryless) sErr = "APP_OPTION_FEDERATED_VALIDATE_QUERY_PARAMETERS_REQUIRED;" + sException;
                        else if (bMissmatch) sErr = "APP_OPTION_FEDERATED_VALIDATE_UNKNOWN_ERROR;" + sException;
                        else if (bCookieless) sErr = "APP_OPTION_FEDERATED_VALIDATE_COOKIES_REQUIRED;" + sException;
                        else sErr = "APP_OPTION_FEDERATED_VALIDATE_SIGNIN_RECEIVE_ERROR;" + sException;

                        string redirectUri = WtHelper.AddURLParameter(pelmeviaOptions.ValidationURL, "ADFSError", sErr, true);
                        Response.Redirect(redirectUri);

                        // A ticket is returned only when Wctx exists. Its identity carries
                        // PelmeviaError and PelmeviaProvider claims under authentication type
                        // "ApplicationCookie", and its properties are recovered from the same
                        // Wctx.
                        AuthenticationTicket ticket = null;
                        if (!string.IsNullOrEmpty(wsFederationMessage.Wctx))
                        {
                            ClaimsIdentity identity = new ClaimsIdentity(
                                new Claim[] { new Claim("PelmeviaError", "APP_OPTION_FEDERATED_VALIDATE_SIGNIN_RECEIVE_ERROR;" + sException), new Claim("PelmeviaProvider", pelmeviaOptions.AuthenticationType) },
                                "ApplicationCookie", ClaimsIdentity.DefaultNameClaimType, ClaimsIdentity.DefaultRoleClaimType);

                            ticket = new AuthenticationTicket(identity, GetPropertiesFromWctx(wsFederationMessage.Wctx));
                            logscope.SuccessfulCompletion = true;
                        }

                        return ticket;
                    }
                    // The type test is exact, so only SecurityTokenSignatureKeyNotFoundException
                    // itself, not a subclass, asks the configuration manager to refresh its
                    // signing keys.
                    if (Options.RefreshOnIssuerKeyNotFound && authFailedEx.SourceException.GetType().Equals(typeof(SecurityTokenSignatureKeyNotFoundException)))
                    {
                        Options.ConfigurationManager.RequestRefresh();
                    }

                    AuthenticationFailedNotification<WsFederationMessage, WsFederationAuthenticationOptions> authenticationFailedNotification =
                        new AuthenticationFailedNotification<WsFederationMessage, WsFederationAuthenticationOptions>(Context, Options)
                        {
                            ProtocolMessage = wsFederationMessage,
                            Exception = authFailedEx.SourceException
                        };

                    // Without a ValidationURL, the application decides: it may handle the failure,
                    // skip it, or let the original exception be rethrown with its stack.
                    await Options.Notifications.AuthenticationFailed(authenticationFailedNotification);
                    if (authenticationFailedNotification.HandledResponse)
                    {
                        return GetHandledResponseTicket();
                    }
                    if (authenticationFailedNotification.Skipped)
                    {
                        return null;
                    }

                    authFailedEx.Throw();
                }
            }

            return null;
        }

        /// <summary>
        /// Checks its three arguments for null. It then returns the result of the first non-null
        /// handler whose CanReadToken accepts the string, and that handler also sets
        /// validatedToken. If no handler can read the token, it throws a
        /// SecurityTokenValidationException whose IDX10201 message embeds the token text, formatted
        /// with the invariant culture.
        /// </summary>
        public static ClaimsPrincipal ValidateToken(ICollection<ISecurityTokenValidator> tokenHandlers, string securityToken, TokenValidationParameters validationParameters, out SecurityToken validatedToken)
        {
            if (tokenHandlers == null)
                throw new ArgumentNullException("tokenHandlers");

            if (securityToken == null)
                throw new ArgumentNullException("securityToken");

            if (validationParameters == null)
                throw new ArgumentNullException("validationParameters");

            bool tokenCanReadToken = false;

            foreach (ISecurityTokenValidator tokenHandler in tokenHandlers)
            {
                if (tokenHandler != null && tokenHandler.CanReadToken(securityToken))
                {
                    tokenCanReadToken = true;
                    return tokenHandler.ValidateToken(securityToken, validationParameters, out validatedToken);
                }
            }

            if (tokenCanReadToken)
                throw new System.IdentityModel.Tokens.SecurityTokenValidationException("IDX10201: None of the the SecurityTokenHandlers could read the 'securityToken': '{0}'.");
            object[] objArray = new object[] { securityToken };
            throw new System.IdentityModel.Tokens.SecurityTokenValidationException(string.Format((IFormatProvider)CultureInfo.InvariantCulture, "IDX10201: None of the the SecurityTokenHandlers could read the 'securityToken': '{0}'.", objArray));
        }

        /// <summary>
        /// The marker ticket has no identity, only the HandledResponse=true property that
        /// InvokeReplyPathAsync checks.
        /// </summary>
        private static AuthenticationTicket GetHandledResponseTicket()
        {
            return new AuthenticationTicket(null, new AuthenticationProperties(
                    new Dictionary<string, string> { { HandledResponse, "true" } }));
        }

        /// <summary>
        /// Recovers the challenge-time AuthenticationProperties from Wctx. Example:
        /// "WsFedOwinState=ab%2Bc" parses to "ab+c", which is passed to StateDataFormat.Unprotect.
        /// Only the first WsFedOwinState value is used, and an empty state or absent key gives
        /// null.
        /// </summary>
        private AuthenticationProperties GetPropertiesFromWctx(string state)
        {
            AuthenticationProperties properties = null;
            if (!string.IsNullOrEmpty(state))
            {
                IDictionary<string, List<string>> queryParameters = ParseDelimited(state);
                List<string> stateList;
                if (queryParameters.TryGetValue("WsFedOwinState", out stateList))
                {
                    if (stateList.Count > 0)
                    {
                        string state2 = stateList.First();
                        properties = Options.StateDataFormat.Unprotect(state2);
                    }
                }
            }

            return properties;
        }

        /// <summary>
        /// Splits "name=value" pairs on '&amp;' or ';'. Names are matched case-insensitively, and
        /// repeated names collect their values in order. Example: "a=1&amp;A=2; b=x+y" gives a →
        /// ["1","2"] and b → ["x y"].
        /// </summary>
        public static IDictionary<string, List<string>> ParseDelimited(string text)
        {
            char[] delimiters = new char[] { '&', ';' };
            Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            int textLength = text.Length;
            // Tracks the next '=' separately from the delimiters. A segment is parsed only when
            // its '=' comes before the next delimiter.
            int equalIndex = text.IndexOf('=');
            if (equalIndex == -1)
            {
                equalIndex = textLength;
            }
            int scanIndex = 0;
            while (scanIndex < textLength)
            {
                // End of the current segment; with no delimiter left, the segment runs to the end
                // of the text.
                int ampersandIndex = text.IndexOfAny(delimiters, scanIndex);
                if (ampersandIndex == -1)
                {
                    ampersandIndex = textLength;
                }
                // A segment without '=', such as "flag" in "flag&a=1", fails this test and is
                // skipped without adding an entry.
                if (equalIndex < ampersandIndex)
                {
                    // Trims only leading whitespace from the name, as with " b" after a ';' in the
                    // example above. Trailing spaces and spaces in the value are kept.
                    while (scanIndex != equalIndex && char.IsWhiteSpace(text[scanIndex]))
                    {
                        scanIndex++;
                    }
                    string name = text.Substring(scanIndex, equalIndex - scanIndex);
                    string value = text.Substring(equalIndex + 1, ampersandIndex - equalIndex - 1);
                    // '+' becomes a space before unescaping, so a literal plus sign survives only
                    // when it is written as %2B.
                    name = Uri.UnescapeDataString(name.Replace('+', ' '));
                    value = Uri.UnescapeDataString(value.Replace('+', ' '));
                    List<string> values;
                    if (!dictionary.TryGetValue(name, out values))
                    {
                        dictionary.Add(name, new List<string>(1) { value });
                    }
                    else
                    {
                        values.Add(value);
                    }
                    // Looks for the next '=' from the current delimiter onward, so an '=' inside a
                    // value that was just read is not reused as a separator.
                    equalIndex = text.IndexOf('=', ampersandIndex);
                    if (equalIndex == -1)
                    {
                        equalIndex = textLength;
                    }
                }
                // Moves past the delimiter. When the delimiter is the last character, the loop
                // ends without adding an empty entry.
                scanIndex = ampersandIndex + 1;
            }

            return dictionary;
        }
    }
}
