/*
 * Converts claims identities to and from a flat "&key=value" text that travels base64-encoded in a
 * bearer Authorization header, and reads roles, acting user, tenant and token expiry back out of
 * claims. SerializeIdentity keeps only the claim types in the s_positiveTokens whitelist and adds
 * client URI, issue and expiry defaults. AddAuthorizationTokenHeader base64-encodes that text onto
 * an HttpClient, and DeserializeIdentity reverses it into a new ClaimsIdentity. AddClaims fills an
 * identity from a dictionary or JSON object of user_name, user_id, access_token and related
 * entries, and the remaining helpers query the resulting claims.
 */
using Microsoft.Owin.Security;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class.Classes;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Web;
using System.Web.Http;

namespace Pelmevia.Common.Class
{
    public static class ClaimsIdentityExtensionMethods
    {
        /// <summary>
        /// Token to Properties
        /// </summary>

        static SortedSet<string> s_positiveTokens = new SortedSet<string> { ".expires", ".issued", "License", "roles", "Refresh_token", "Schema", "TenantId", "Token", "UserId", "Impersonate User", "PelmeviaError", "client_id", "http://schemas.microsoft.com/accesscontrolservice/2010/07/claims/identityprovider", "Impersonating", ClaimTypes.Name, ClaimTypes.NameIdentifier, ClaimTypes.Email, ClaimTypes.AuthenticationInstant, ClaimTypes.AuthenticationMethod };
        /// <summary>
        /// Collects only claim types listed in s_positiveTokens across all identities; when a type
        /// appears more than once the value seen last wins, so later identities override earlier
        /// ones.
        /// </summary>
        public static string SerializeIdentity( this IEnumerable<ClaimsIdentity> identity, string sClientId, String sUri )
        {
            var claimAccumulator = new Dictionary<string, string>();
            foreach ( var subIdentity in identity )
            {
                {
                    if ( subIdentity != null )
                        foreach ( var claim in subIdentity.Claims ) {
                            if ( claim != null && s_positiveTokens.Contains( claim.Type ) )
                                claimAccumulator[claim.Type] = claim.Value;
                        }
                }
            }

            var now = DateTime.UtcNow;
            // ClientURI is not in the whitelist, so it is never collected above and sUri is always
            // written here.
            if ( !claimAccumulator.ContainsKey( "ClientURI" ) ) claimAccumulator["ClientURI"] = sUri;
            // An issue time or expiry already claimed is kept; otherwise issue is now and expiry
            // is seven minutes later, both formatted in the invariant culture so TokenExpiration
            // and TokenExpiresInMS can parse them back with the same culture.
            if ( !claimAccumulator.ContainsKey( ".issued" ) ) claimAccumulator[".issued"] = now.ToString( System.Globalization.CultureInfo.InvariantCulture );
            if ( !claimAccumulator.ContainsKey( ".expires" ) ) claimAccumulator[".expires"] = now.AddMinutes( 7 ).ToString( System.Globalization.CultureInfo.InvariantCulture );
            // A non-empty caller client id replaces any client_id claim collected above.
            if ( !String.IsNullOrEmpty( sClientId ) )
                claimAccumulator["client_id"] = sClientId;

            return SerializeAllClaims( claimAccumulator );
        }
        /// <summary>
        /// Joins pairs without URL-encoding, each prefixed by '&amp;', e.g. {a:"1", b:"2"} gives
        /// "&amp;a=1&amp;b=2" and an empty map gives an empty string; because DeserializeIdentity
        /// splits on '&amp;' and then on the first '=', a value may contain '=' but not '&amp;'.
        /// </summary>
        public static string SerializeAllClaims( this Dictionary<string, string> claims )
        {
            var sb = new StringBuilder();
            foreach ( var claim in claims )
            {
                sb.Append( '&' ).Append( claim.Key ).Append( '=' ).Append( claim.Value );
            }
            return sb.ToString();
        }

        /// <summary>
        /// Unlike the dictionary overload, keeps every claim in identity order, including
        /// duplicates and types outside the whitelist, and URL-encodes both key and value.
        /// </summary>
        public static string SerializeAllClaims( this IEnumerable<ClaimsIdentity> identity )
        {
            var sb = new StringBuilder();
            var denseMap = new List<KeyValuePair<string, string>>();
            foreach ( var subIdentity in identity )
            {
                if ( subIdentity != null )
                    foreach ( var claim in subIdentity.Claims )
                        if ( claim != null )
                            denseMap.Add( new KeyValuePair<string, string>( claim.Type, claim.Value ) );
            }

            foreach ( var claim in denseMap )
            {
                sb.Append( '&' ).Append( HttpUtility.UrlEncode( claim.Key ) ).Append( '=' ).Append( HttpUtility.UrlEncode( claim.Value ) );
            }
            return sb.ToString();
        }

        /// <summary>
        /// Expects base64 of UTF-8 "&amp;key=value" text as built by AddAuthorizationTokenHeader;
        /// Convert.FromBase64String throws FormatException on malformed input, and a null token
        /// returns null.
        /// </summary>
        public static ClaimsIdentity DeserializeIdentity(this string token, string authenticationType, string nameType, string roleType )
        {
            ClaimsIdentity id = null;
            if ( token != null )
            {
                string userName = "";
                List<Claim> claims = new List<Claim>();
                var bytes = Convert.FromBase64String(token);
                var decryptToken = Encoding.UTF8.GetString(bytes);
                // The leading '&' produces an empty first segment, which the split below reduces
                // to zero parts so it is skipped.
                var keyValuePairs = decryptToken.Split('&');
                foreach ( var kv in keyValuePairs )
                {
                    // Splitting into at most two parts keeps any '=' inside the value; a segment
                    // such as "key=" loses its empty value and is dropped because only one part
                    // remains.
                    var pair = kv.Split( new [] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries );
                    if ( pair.Length == 2 )
                    {
                        claims.Add(new Claim(pair[0], pair[1]));
                        // The name claim is matched ignoring case, and the last one found becomes
                        // the user name.
                        if ( String.Compare( pair[0], ClaimTypes.Name, true ) == 0 )
                            userName = pair[1];
                    }
                }

                // An identity is created only when a non-empty name claim was decoded; otherwise
                // null is returned even though other claims were parsed.
                if ( !String.IsNullOrEmpty( userName ) )
                {
                    id = new ClaimsIdentity(authenticationType,nameType,roleType);
                    id.AddClaims(claims);
                }
            }
            return id;
        }
        /// <summary>
        /// Same whitelist filter and last-wins rule as SerializeIdentity, but without the added
        /// ClientURI, issue, expiry or client_id entries.
        /// </summary>
        public static Dictionary<string, string> ClaimMap( this IEnumerable<ClaimsIdentity> identity )
        {
            var claimMap = new Dictionary<string, string>();
            {
                foreach ( var subIdentity in identity )
                {
                    if ( subIdentity != null )
                        foreach ( var claim in subIdentity.Claims )
                            if ( claim != null && s_positiveTokens.Contains( claim.Type ) )
                                claimMap[claim.Type] = claim.Value;
                }
            }

            return claimMap;
        }
        

        /// <summary>
        /// Starts from the default tolerance and replaces it for each claim whose type contains
        /// ".expires", parses in the invariant culture and lies more than 60 seconds ahead; an
        /// expiry 10 minutes away gives (600 - 60) * 1000 = 540000 ms. Expiries already past or
        /// within a minute leave the previous value.
        /// </summary>
        public static Int64 TokenExpiresInMS( this IEnumerable<ClaimsIdentity> identity )
        {
            var tokenExpirationToleranceMS = WtHelper.DefaultMillisecondTokenExpirationTolerence;

            foreach ( var subIdentity in identity )
            {
                if ( subIdentity != null )
                    foreach ( var claim in subIdentity.Claims )
                        if ( claim != null )
                            if (!String.IsNullOrEmpty(claim.Type) && claim.Type.Contains( ".expires" ) ) {
                                DateTime now = DateTime.UtcNow;
                            DateTime expires;
                            if ( DateTime.TryParse( claim.Value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out expires ) ) {
                                if ( expires > now ) {
                                    var offset = expires - now;
                                    if ( offset.TotalSeconds > 60 ) tokenExpirationToleranceMS = (Int64)( ((offset.TotalSeconds) - 60) * 1000 ); //Give the client a chance to respond by reducing the offset by 60 seconds to warn
                                }
                            }
                            }
            }
            return tokenExpirationToleranceMS;
        }
        /// <summary>
        /// Returns the last parseable expiry adjusted to UTC, or DateTime.MinValue when none
        /// parses, which is earlier than any real current time.
        /// </summary>
        public static DateTime TokenExpiration( this IEnumerable<ClaimsIdentity> identity )
        {
            var tokenExpirationUTC = DateTime.MinValue;


            foreach ( var subIdentity in identity )
            {
                if ( subIdentity != null )
                    foreach ( var claim in subIdentity.Claims )
                        if ( claim != null )
                            if ( !string.IsNullOrEmpty( claim.Type ) && claim.Type.Contains( ".expires" ) )
                            {
                                DateTime dt;
                                if ( DateTime.TryParse( claim.Value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out dt ) ) tokenExpirationUTC = dt;
                            }
            }
            return tokenExpirationUTC;
        }

#pragma warning disable CS1591

        /// <summary>
        /// Each JSON value is stored as its ToString form, so an array or object becomes its JSON
        /// text rather than a single element.
        /// </summary>
        public static void AddClaims(this ClaimsIdentity identity, Newtonsoft.Json.Linq.JObject jObject, string sTenantId, string sAuthType = "Forms")
        {
            IDictionary<string, string> rss = new Dictionary<string, string>();
            foreach ( var kvp in jObject )
                rss.Add(kvp.Key, kvp.Value.ToString()); //Fix for .NET 4.5 where Key:"UserType" Value:["an int"]
            AddClaims(identity, rss, sTenantId, sAuthType);
        }

        /// <summary>
        /// user_name, user_id and access_token must all be present, as the dictionary indexer
        /// throws KeyNotFoundException otherwise; a null or empty sAuthType becomes "Forms".
        /// </summary>
        public static void AddClaims( this ClaimsIdentity identity, IDictionary<string, string> rss, string sTenantId, string sAuthType = "Forms" )
        {
            if (String.IsNullOrEmpty(sAuthType))
                sAuthType = "Forms";

            identity.AddClaim(new Claim("UserName", rss["user_name"]));
            identity.AddClaim(new Claim("UserId", rss["user_id"]));
            identity.AddClaim(new Claim("TenantId", sTenantId));
            identity.AddClaim(new Claim("AuthType", sAuthType));
            string valueRefreshToken;
            if ( rss.TryGetValue( "refresh_token", out valueRefreshToken ) )
                identity.AddClaim( new Claim( "Refresh_token", valueRefreshToken ) );
            identity.AddClaim(new Claim("Token", rss["access_token"]));

            // "as:client_id" is stored under the client_id type that GetClaimedTenant and
            // GetSecureKey read.
            if ( rss.ContainsKey( "as:client_id" ) ) identity.AddClaim( new Claim( "client_id", rss["as:client_id"] ) );

            // Copies remaining whitelisted entries after the explicit claims; the exact,
            // case-sensitive type check skips types already added above, such as UserId or
            // TenantId, so they are not duplicated.
            foreach ( var pair in rss )
            {
                if ( s_positiveTokens.Contains( pair.Key ) )
                    if ( !identity.HasClaim( c => String.Equals( c.Type, pair.Key ) ) )
                        identity.AddClaim( new Claim( pair.Key, pair.Value ) );
            }
        }

        /// <summary>
        /// Every claim type becomes a property key; ToDictionary throws ArgumentException if two
        /// claims share a type.
        /// </summary>
        public static AuthenticationProperties AuthProps( this ClaimsIdentity identity, bool bRefreshable = true )
        {
            var props = identity.Claims.ToDictionary(p => p.Type, p => p.Value);
            var authenticationProperties = new AuthenticationProperties(props) { AllowRefresh = bRefreshable };
            return authenticationProperties;
        }
        public static bool LoggedAsService(this ClaimsIdentity identity)
        {
            return HasRole(identity, "Service Login");
        }

        public static bool IsAPICall(this ClaimsIdentity identity)
        {
            return HasRole(identity, "API Login");
        }


        /// <summary>
        /// Tests the string form of the roles value, so it matches a plain string or a JSON array
        /// that holds this role.
        /// </summary>
        public static bool MayImpersonate(this JObject obj)
        {
            return obj != null && obj["roles"] != null && obj["roles"].ToString().Contains("Impersonate User");
        }
        public static bool MayImpersonate(this ClaimsIdentity identity)
        {
            return HasRole(identity, "Impersonate User");
        }
        /// <summary>
        /// Only the first claim whose type equals "roles" ignoring case is examined, and the role
        /// test is a substring match on its value; a null identity or missing roles claim gives
        /// false.
        /// </summary>
        public static bool HasRole(this ClaimsIdentity identity, string sRole)
        {
            bool isSvc = false;
            if (identity != null)
            {
                if (identity.Claims != null)
                {
                    var serviceLoginClaim = identity.Claims.FirstOrDefault(a => string.Compare(a.Type, "roles", StringComparison.InvariantCultureIgnoreCase) == 0);
                    if (serviceLoginClaim != null)
                        isSvc = serviceLoginClaim.Value.Contains(sRole);
                }
            }
            return isSvc;
        }
        public static string PelmeviaUser(this IEnumerable<Claim> claims)
        {
            // Keeps only roles, Impersonate User and UserId claims, matched case-sensitively;
            // ToDictionary throws if any of these types occurs twice.
            var userClaims = claims.Where(c => (String.Equals(c.Type,"roles") || string.Equals(c.Type,"Impersonate User")) || String.Equals(c.Type, "UserId"));
            var map = userClaims.ToDictionary(x => x.Type, x => x); // expect roles, Impersonate User, UserId 
            return map.PelmeviaUser();
        }
        /// <summary>
        /// The Impersonate User claim value is returned only when the roles value contains
        /// "Impersonate User" and that claim exists; otherwise UserId is used, and null results
        /// when neither is present.
        /// </summary>
        public static string PelmeviaUser(this Dictionary<string, Claim> map)
        {
            string sUser = null;
            Claim role;
            if ( map.TryGetValue( "roles", out role ) ) {
                if ( role.Value.Contains( "Impersonate User" ) ) {
                    if ( map.TryGetValue( "Impersonate User", out role ) )
                        sUser = role.Value;
                }
            }

            if ( sUser == null ) { if ( map.TryGetValue( "UserId", out role ) ) sUser = role.Value; }
            return sUser;
        }

        public static string ImpersonatingUser(this IEnumerable<Claim> claims)
        {
            var claimed = claims.Where(c => String.Equals(c.Type, "Impersonating")).Select(x => x.Value);
            return claimed.FirstOrDefault();
        }

        /// <summary>
        /// With a Refresh_token claim the key is the refresh token followed directly by the
        /// client_id value, e.g. "abc" and "app_t1" give "abcapp_t1"; without one the passed token
        /// is returned unchanged.
        /// </summary>
        public static string GetSecureKey( this Dictionary<string, Claim> claims, string token )
        {
            Claim authClaim;

            var sAuthorization = token; //Bearer _Token_
            if ( claims.TryGetValue( "Refresh_token", out authClaim ) ) {
                sAuthorization = authClaim.Value;
                if ( claims.TryGetValue( "client_id", out authClaim ) ) sAuthorization += authClaim.Value; //Bearer token_clientId_
            }

            return sAuthorization;
        }
        /// <summary>
        /// fn turns a stored claim value into a string; the result is true only when both the app
        /// name and tenant end up non-empty.
        /// </summary>
        public static bool GetClaimedTenant<T>( this IDictionary<string, T> claims, ref string sAppName, ref string sTenant, Func<T, string> fn, IPelmeviaLogging logger = null )
        {
            string sClient = String.Empty;
            T claim;
            if ( claims == null ) {
                sTenant = sAppName = String.Empty;
                if ( logger != null ) logger.Log( EPelmeviaLogLevel.ERROR, "Invalid Access token - GetClaimedTenant: null == claims", () => new object[0] ); else Debug.Assert( true, "Invalid Access token - GetClaimedTenant: null == claims" );
            } else {
                // client_id is split at the first '_' only, so "app_tenant_x" gives app "app" and
                // tenant "tenant_x"; a missing client_id or one without '_' falls through to the
                // TenantId claim.
                if ( ( claims.TryGetValue( "client_id", out claim ) && ( ( sClient = fn( claim ) ).Split( new [] { '_' }, 2, StringSplitOptions.None ) is var sClaims ) && sClaims.Length == 2 ) ) //May be URLEncoded as a result of WtHelper.TenantIdent
                {
                    sAppName = sClaims[0];
                    sTenant = sClaims[1];
                } else if ( claims.TryGetValue( "TenantId", out claim ) ) //Not ideal may not map to app
                  {
                    sTenant = fn( claim ); //May be URLEncoded as a result of WtHelper.TenantIdent
                    var sLogTenant = sTenant; //A ref parameter cannot be captured by the lambda below
                    if ( logger != null ) logger.Log( EPelmeviaLogLevel.ERROR, "Client ID '{0}' did not clearly specify (App and Tenant), Using Tenant Claim:'{1}'", () => new object[] { sClient, sLogTenant } ); else Debug.Assert( true, string.Format( "Client ID '{0}' did not clearly specify (App and Tenant), Using Tenant Claim:'{1}'", sClient, sLogTenant ) );
                    // The app name comes from the AppName app setting here, so an empty setting
                    // makes the method return false.
                    sAppName = WtHelper.GetWebConfigAppSettingAsString( "AppName" ); //Give it your best shot with the client app
                } else {
                    // With neither claim present both outputs are cleared, so false is returned.
                    sAppName = sTenant = String.Empty;
                    if ( logger != null ) logger.Log( EPelmeviaLogLevel.ERROR, "Client ID or Tenant Id required for access, Got Claims:{0} ", () => new object[] { ObjectDumper.Dump( claims ) } ); else Debug.Assert( true, String.Format( "Client ID or Tenant Id required for access, Got Claims:{0} ", ObjectDumper.Dump( claims ) ) );
                }
            }
            return ( !string.IsNullOrEmpty( sTenant ) && !string.IsNullOrEmpty( sAppName ) );
        }
#pragma warning restore

        /// <summary>
        /// A null identity throws ClaimsIdentityNullReferenceException carrying the client id, API
        /// URL, client base address and timeout for diagnosis.
        /// </summary>
        public static void AddAuthorizationTokenHeader( this HttpClient client, ClaimsIdentity identity, string sClientId, string sAPIUrl )
        {
            var identities = new [] { identity };
            if ( identity == null )
            {
                var context = new OrdinalIgnoreCaseDictionary() { { "ClientId", sClientId }, { "APIUrl", sAPIUrl }, { "ClientBaseAddress", client?.BaseAddress?.ToString() ?? "(null)" }, { "ClientTimeout", client?.Timeout } };
                throw new ClaimsIdentityNullReferenceException( "Identity was not set possibly due to invalid/failed authentication attempt. Make sure the STS (PelmeviaAuth web site) is running.", context );
            }

            // The serialized claims are base64-encoded without URL-encoding, which is the form
            // DeserializeIdentity decodes.
            var token64Bytes = Encoding.UTF8.GetBytes(identities.SerializeIdentity(sClientId, sAPIUrl)); //No HttpUtility.UrlEncode
            var sAuthorization = Microsoft.Owin.Security.OAuth.OAuthDefaults.AuthenticationType + " " + Convert.ToBase64String(token64Bytes);
            // Headers go on DefaultRequestHeaders, so they apply to every later request sent
            // through this client.
            client.DefaultRequestHeaders.Add("Authorization", sAuthorization);
            client.DefaultRequestHeaders.UserAgent.Add( SecureWebClient.AssemblyUserAgent.Value ); //Some clients don't sent this you need to be sure add it
        }
    }
}
