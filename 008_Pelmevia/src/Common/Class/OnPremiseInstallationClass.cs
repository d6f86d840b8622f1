/*
 * Builds a display-name-to-state report of the on-premise components from the confirmation levels
 * held in ConfigValueProvider.ConfigValues. Each component reads one or more configuration entries
 * and collects their ConfigValueConfirmationLevel values. Any level of 0 gives "NOT INSTALLED",
 * otherwise any level of 1 gives "Installed", and anything else gives "Installed (Verified)". The
 * two website entries are added only when their flags are set, and OnlyMissing reduces the result
 * to the components that are not installed.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace Pelmevia.Common.Class
{
    public class
    OnPremiseInstallationInfo
    {
        /// <summary>
        /// Returns dictionary of the On-Premise component installation state.
        /// Payload includes:
        ///   Component display name followed by installation state of confirmed, not-confirmed, not-installed.
        /// </summary>
        /// <param name="OnlyMissing"></param>
        /// <param name="IncludeAssetCloudUI"></param>
        /// <param name="IncludeInventoryCloudUI"></param>
        /// <returns></returns>
        public static Dictionary<string, string> OnPremiseComponentInstallationState(bool OnlyMissing = false, bool IncludeAssetCloudUI = false, bool IncludeInventoryCloudUI = false)
        {
            /// - Pelmevia Config DB
            /// - Pelmevia Auth DB
            /// - Queuing Service
            /// - Redis
            /// - Secure Token Service
            /// - Business Logic Service API
            /// (- Asset Cloud UI)
            /// (- Inventory Cloud UI)
            /// - Rendering Service
            const string WASPCONFIG_DATABASE = "PelmeviaConfig Database";
            // These display names are the keys of the returned dictionary. Each is added at most
            // once per call, so Dictionary.Add never meets a duplicate key.
            const string WASPAUTH_DATABASE = "PelmeviaAuth Database";
            const string QUEUING_SERVICE = "Queueing Service";
            const string REDIS = "Redis";
            const string SECURE_TOKEN_SERVICE = "Secure Token Service";
            const string BL_SERVICE_API = "Business Logic Service API";
            const string ASSET_CLOUD_UI = "Asset Cloud Website";
            const string INVENTORY_CLOUD_UI = "Inventory Cloud Website";
            const string RESOURCE_SERVICE = "Rendering Service";

            // Holds one entry per checked component, keyed by display name, with one of the three
            // state strings as its value.
            Dictionary<string, string> OPInstallState = new Dictionary<string, string>();

            // Every component below reads its entries from this one configuration snapshot.
            var cm = ConfigValueProvider.ConfigValues;

            // The bool results of TryGetValue are not consulted; the state depends only on the
            // confirmation levels of the out values.
            var bPelmeviaConfig = cm.TryGetValue("PelmeviaConfigDataSource", out var _fldPelmeviaConfigDataSource);
            var bPelmeviaConfigUsername = cm.TryGetValue("PelmeviaConfigDBUserName", out var _fldPelmeviaConfigDBUserName);
            var bPelmeviaConfigUserPass = cm.TryGetValue("PelmeviaConfigDBUserPassword", out var _fldPelmeviaConfigDBUserPassword);

            int[] itmwaspConfigArray = new int[] { _fldPelmeviaConfigDataSource.ConfigValueConfirmationLevel, _fldPelmeviaConfigDBUserName.ConfigValueConfirmationLevel, _fldPelmeviaConfigDBUserPassword.ConfigValueConfirmationLevel };

            // The check for 0 runs before the check for 1, so one unconfirmed entry outweighs the
            // others. Levels {2,1,2} give "Installed", {2,0,1} give "NOT INSTALLED" and {2,2,2}
            // give "Installed (Verified)". Any level other than 0 or 1 counts as verified.
            if (itmwaspConfigArray.Contains(0))
            {
                OPInstallState.Add(WASPCONFIG_DATABASE, "NOT INSTALLED");
            }
            else if(itmwaspConfigArray.Contains(1))
            {
                OPInstallState.Add(WASPCONFIG_DATABASE, "Installed");
            }
            else
            {
                OPInstallState.Add(WASPCONFIG_DATABASE, "Installed (Verified)");
            }

            var bPelmeviaAuth = cm.TryGetValue("PelmeviaAuthDataSource", out var _fldPelmeviaAuthDataSource);
            var bPelmeviaAuthUsername = cm.TryGetValue("PelmeviaAuthDBUserName", out var _fldPelmeviaAuthDBUserName);
            var bPelmeviaAuthUserPass = cm.TryGetValue("PelmeviaAuthDBUserPassword", out var _fldPelmeviaAuthDBUserPassword);

            // The auth database uses the same three-entry rule as the config database, applied to
            // its own data source, user name and password entries.
            int[] itmwaspAuthArray = new int[] { _fldPelmeviaAuthDataSource.ConfigValueConfirmationLevel, _fldPelmeviaAuthDBUserName.ConfigValueConfirmationLevel, _fldPelmeviaAuthDBUserPassword.ConfigValueConfirmationLevel };

            if (itmwaspAuthArray.Contains(0))
            {
                OPInstallState.Add(WASPAUTH_DATABASE, "NOT INSTALLED");
            }
            else if (itmwaspAuthArray.Contains(1))
            {
                OPInstallState.Add(WASPAUTH_DATABASE, "Installed");
            }
            else
            {
                OPInstallState.Add(WASPAUTH_DATABASE, "Installed (Verified)");
            }

            // The queueing service state rests on the single LaterServiceLogPath entry.
            var bPelmeviaQueueing = cm.TryGetValue("LaterServiceLogPath", out var _fldLaterServiceLogPath);

            if(_fldLaterServiceLogPath.ConfigValueConfirmationLevel == 0)
            {
                OPInstallState.Add(QUEUING_SERVICE, "NOT INSTALLED");
            }
            else if (_fldLaterServiceLogPath.ConfigValueConfirmationLevel == 1)
            {
                OPInstallState.Add(QUEUING_SERVICE, "Installed");
            }
            else
            {
                OPInstallState.Add(QUEUING_SERVICE, "Installed (Verified)");
            }


            var bMQ = cm.TryGetValue("RedisServerDNSName", out var _fldRedisServerDNSName);
            var bMQPort = cm.TryGetValue("RedisServerPort", out var _fldRedisServerPort);
            var bMQPass = cm.TryGetValue("RedisServerPassword", out var _fldRedisServerPassword);

            // Only the DNS name and password levels decide the Redis state; the port entry read
            // just above does not enter this array.
            int[] itmRedisArray = new int[] { _fldRedisServerDNSName.ConfigValueConfirmationLevel, _fldRedisServerPassword.ConfigValueConfirmationLevel };

            if (itmRedisArray.Contains(0))
            {
                OPInstallState.Add(REDIS, "NOT INSTALLED");
            }
            else if (itmRedisArray.Contains(1))
            {
                OPInstallState.Add(REDIS, "Installed");
            }
            else
            {
                OPInstallState.Add(REDIS, "Installed (Verified)");
            }

            // The secure token service and the business logic API each rest on a single URL entry,
            // with the same 0, 1 and higher mapping.
            var bSecureTokenService = cm.TryGetValue("STSServerURL", out var _fldSTSServerURL);

            if (_fldSTSServerURL.ConfigValueConfirmationLevel == 0)
            {
                OPInstallState.Add(SECURE_TOKEN_SERVICE, "NOT INSTALLED");
            }
            else if (_fldSTSServerURL.ConfigValueConfirmationLevel == 1)
            {
                OPInstallState.Add(SECURE_TOKEN_SERVICE, "Installed");
            }
            else
            {
                OPInstallState.Add(SECURE_TOKEN_SERVICE, "Installed (Verified)");
            }

            var bBLAPIService = cm.TryGetValue("APIServerUrl", out var _fldAPIServerURL);

            if (_fldAPIServerURL.ConfigValueConfirmationLevel == 0)
            {
                OPInstallState.Add(BL_SERVICE_API, "NOT INSTALLED");
            }
            else if (_fldAPIServerURL.ConfigValueConfirmationLevel == 1)
            {
                OPInstallState.Add(BL_SERVICE_API, "Installed");
            }
            else
            {
                OPInstallState.Add(BL_SERVICE_API, "Installed (Verified)");
            }

            // The rendering service entry is read here, but its state is added after the optional
            // website entries.
            cm.TryGetValue("NowServiceLogPath", out var _fldRenderingLogPath);

            // The Asset Cloud website is checked only on request, using both its URL and host
            // entries. Without the flag it is absent from the result, not reported as missing.
            if (IncludeAssetCloudUI)
            {
                var bAssetCloudUI = cm.TryGetValue("MVCServerUrl", out var _fldMVCServerURL);
                var bAssetCloudUIHost = cm.TryGetValue("MVCServerHost", out var _fldMVCServerHost);

                int[] itmAssetUIArray = new int[] { _fldMVCServerURL.ConfigValueConfirmationLevel, _fldMVCServerHost.ConfigValueConfirmationLevel };

                if (itmAssetUIArray.Contains(0))
                {
                    OPInstallState.Add(ASSET_CLOUD_UI, "NOT INSTALLED");
                }
                else if (itmAssetUIArray.Contains(1))
                {
                    OPInstallState.Add(ASSET_CLOUD_UI, "Installed");
                }
                else
                {
                    OPInstallState.Add(ASSET_CLOUD_UI, "Installed (Verified)");
                }
            }

            // The Inventory Cloud website follows the same rule with its own URL and host entries.
            if(IncludeInventoryCloudUI)
            {
                var bInventoyCloudUI = cm.TryGetValue("ICMVCServerUrl", out var _fldICMVCServerUrl);
                var bInventoyCloudUIHost = cm.TryGetValue("ICMVCServerHost", out var _fldICMVCServerHost);

                int[] itmInventoryUIArray = new int[] { _fldICMVCServerUrl.ConfigValueConfirmationLevel, _fldICMVCServerHost.ConfigValueConfirmationLevel };

                if (itmInventoryUIArray.Contains(0))
                {
                    OPInstallState.Add(INVENTORY_CLOUD_UI, "NOT INSTALLED");
                }
                else if (itmInventoryUIArray.Contains(1))
                {
                    OPInstallState.Add(INVENTORY_CLOUD_UI, "Installed");
                }
                else
                {
                    OPInstallState.Add(INVENTORY_CLOUD_UI, "Installed (Verified)");
                }
            }

            if (_fldRenderingLogPath.ConfigValueConfirmationLevel == 0)
            {
                OPInstallState.Add(RESOURCE_SERVICE, "NOT INSTALLED");
            }
            else if (_fldRenderingLogPath.ConfigValueConfirmationLevel == 1)
            {
                OPInstallState.Add(RESOURCE_SERVICE, "Installed");
            }
            else
            {
                OPInstallState.Add(RESOURCE_SERVICE, "Installed (Verified)");
            }

            // The filter matches the exact "NOT INSTALLED" text and builds a new dictionary. When
            // everything is installed, the result is empty.
            if (OnlyMissing)
            {
                OPInstallState = OPInstallState.Where(x => x.Value == "NOT INSTALLED").ToDictionary(kvp => kvp.Key , kvp => kvp.Value);
            }

            return OPInstallState;
        }
    }
}
