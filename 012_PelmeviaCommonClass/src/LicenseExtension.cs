/*
 * Reads license and role claims from a claim set through extension methods. LicenceClaims keeps
 * three exact claim types and keys them by type. License passes the License and Schema values to
 * PelmeviaLicense for decoding, while IsAppAdmin and IsDemoUser search the roles value for fixed
 * substrings. Each public method calls LicenceClaims again, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Pelmevia.Common.Class
{
    public static class LicenseExtension
    {
        /// <summary>
        /// Type matching is ordinal and case-sensitive, so a claim of type "role" or "license" is
        /// dropped. It returns null on null input and an empty dictionary when nothing matches.
        /// ToDictionary throws if two kept claims share a type, such as two "roles" claims.
        /// </summary>
        internal static Dictionary<string, string> LicenceClaims(IEnumerable<Claim> claims)
        {
            if (claims == null)
                return null;
            var filteredClaims = claims.Where(c => string.Equals(c.Type, "License") ||
                                                   string.Equals(c.Type, "Schema") ||
                                                   string.Equals(c.Type, "roles"));
            var claimDict = filteredClaims.ToDictionary(x => x.Type, x => x.Value.ToString());
			return claimDict;
		}

        //
        // This Method can be used to get the decoded license.  It will be null if the license doesn't exist yet.
        //
        public static PelmeviaLicense.Value License(this IEnumerable<Claim> claims)
        {
            PelmeviaLicense.Value license = null;
            string sLicense;
            string sSchema;

            var dictClaim = LicenceClaims(claims);

            if (null != dictClaim)
            {
                // Both values are required; a License claim without a Schema claim yields null
                // without any decode attempt.
                if (dictClaim.TryGetValue("License", out sLicense) && dictClaim.TryGetValue("Schema", out sSchema))
                {
                    var decoder = new PelmeviaLicense();
                    if (!decoder.Decode(sLicense, sSchema, out license))
                    {
                        license = null; // Since decode failed, set license to null
                    }
                }
            }
            return license; // Will be null if no license decode happened.
        }

        public static bool IsAppAdmin(this IEnumerable<Claim> claims)
        {
            var result = false;
            String sRoles;

            var dictClaim = LicenceClaims(claims);

            if (null != dictClaim)
            {
                if (dictClaim.TryGetValue("roles", out sRoles))
                {
                    // Contains is a case-sensitive substring test on the whole roles value, so
                    // "Reader,AppAdmin" gives true while "appadmin" gives false.
                    result = (sRoles.Contains("AppAdmin") || sRoles.Contains("Service Login"));
                }
            }
            return result;
        }

        public static bool IsDemoUser(this IEnumerable<Claim> claims)
        {
            var result = false;
            String sRoles;

            var dictClaim = LicenceClaims(claims);

            if (null != dictClaim)
            {
                if (dictClaim.TryGetValue("roles", out sRoles))
                {
                    result = (sRoles.Contains("Demo User"));
                }
            }
            return result;
        }


    }
}
