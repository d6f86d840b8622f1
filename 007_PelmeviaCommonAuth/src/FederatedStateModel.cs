/*
 * Keeps the state of a federated login in Redis, keyed by tenant and optionally by session, and
 * reads or deletes it again. NewStateModel builds a state from a tenant's settings. Write saves it
 * once the tenant from the caller, from ClientId and from ValidationURL agree, and Read prefers
 * the session entry over the tenant entry. Encode and Decode add a timestamp to a string so that
 * Decode hands it back only within 30 minutes. Each Redis method looks up its connection string on
 * every call, does nothing without one, and logs and swallows exceptions, so failures appear as
 * null results or skipped writes.
 */
using Microsoft.Owin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.Configuration;
using System.Web;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Auth
{
	/// <summary>Models the Session state for Federated login.</summary>
	public class FederatedStateModel 
	{
		/// <summary>Contents of the Federation time.</summary>
		public FederatedModel Model { get; set; }

		/// <summary>Client Id need for the Validation of AD FS to the PELMEVIA Login.</summary>
		public string ClientId { get; set; }

		/// <summary>Thumprint of the ADFS certificate from the metadata.</summary>
		public string			SSLThumbprintSeen { get; set; }

		/// <summary>Needed to keep the Session between the sIFULxValidate.axd call and the MVC.Validation.axd</summary>
		public string OriginalSessionId { get; set; }
        public string ValidationURL { get; set; }

        /// <summary>
        /// 30 minutes in 100-nanosecond ticks: 30 × 60 × 10,000,000 = 18,000,000,000. This is
        /// Decode's validity window.
        /// </summary>
        private static Lazy<long> ticksIn30Minutes = new Lazy<long>(() => new TimeSpan(0, 30, 0).Ticks);
        /// <summary>
        /// Returns the text after a timestamp prefix: character 0 is skipped, characters 1–16 hold
        /// the Base32 stamp, and the payload starts at index 17.
        /// </summary>
        public static string Decode(string base64EncodedData)
		{
			string sReturn = null;
			if (!string.IsNullOrWhiteSpace(base64EncodedData) && base64EncodedData.Length > 16)
			{
				try
				{
                    string ticks = base64EncodedData.Substring(1, 16);
                    // The first eight decoded bytes are read as the Int64 tick count the stamp
                    // stands for.
                    byte[] b = WtHelper.Base32Encoding.ToBytes(ticks);
                    Int64 n = BitConverter.ToInt64(b, 0);
                    Int64 nTicksNow = DateTime.UtcNow.Ticks;
                    // Both ends are inclusive: a stamp 10 minutes old passes, while one 31 minutes
                    // old or one tick in the future gives null.
                    if (n <= nTicksNow && (nTicksNow <= n + ticksIn30Minutes.Value))
                        sReturn = base64EncodedData.Substring(17);
				}
				catch (Exception) 
				{
				}
			}
			// Null for blank input, input of 16 characters or fewer, an undecodable stamp or one
			// outside the window; exceptions are swallowed.
			return sReturn;
		}

		/// <summary>Creates a string denoting the Interval of the string</summary>
		/// <param name="sText">String to be denoted by the Interval</param>
		public static string Encode(string sText)
		{
			string sReturn = null;
			if (!string.IsNullOrWhiteSpace(sText))
			{
				try
				{
					// Stamps with the current UTC ticks, Base32-encoded after a leading
					// underscore, so Decode can later check the age; blank input or any exception
					// gives null.
					Int64 nTicks = DateTime.UtcNow.Ticks;
					var ticks = BitConverter.GetBytes(nTicks);
                    string sTicks = WtHelper.Base32Encoding.ToString(ticks); 
					sReturn = "_" + sTicks + sText;
				}
				catch (Exception) 
				{
				}
			}
			return sReturn;
		}

		/// <summary>Adds data from the federation setting to the SessionState.</summary>
		/// <param name="model">The Federation model, the Outp</param>
		/// <param name="sClientId">The ADFS client Id, using this Id with a Tenant</param>
		public static FederatedStateModel NewStateModel(FederatedModel model, string sClientId, string sValidationURL, string sOriginalSessionId = null)
		{
			// Copies only the connection fields into a fresh FederatedModel. ADFSValidated,
			// SAMLValidated and LoginOptions are not copied and keep their defaults, and later
			// edits to the caller's model do not reach this state.
			FederatedStateModel modelNew = new FederatedStateModel
			{
				Model = new FederatedModel
				{
					MetadataUrl = model.MetadataUrl,
					Thumbprint = model.Thumbprint,
					IgnoreChainErrors = model.IgnoreChainErrors,
					SAMLUrl = model.SAMLUrl,
					Certificate = model.Certificate,
					Issuer = model.Issuer,
					SAMLIncludeAuthnContext = model.SAMLIncludeAuthnContext,
                    SAMLSignatureValidation = model.SAMLSignatureValidation,
                },
				ClientId = sClientId,
				OriginalSessionId = sOriginalSessionId,
				ValidationURL = sValidationURL,
			};
			return modelNew;
		}

        /// <summary>
        /// Created on first use and configured from the config file with the "MobileAsset"
        /// parameter; all methods here share it.
        /// </summary>
        internal static Lazy<PelmeviaNLogging> Logger = new Lazy<PelmeviaNLogging>(() => {
            PelmeviaNLogging logger = new PelmeviaNLogging();
            IPelmeviaLoggingParameters pelmeviaParameters = new PelmeviaLoggingParameters().InitFromConfigFile(null, "MobileAsset");
            logger.InitWithConnectionParameters(pelmeviaParameters);
            return logger;
        });

        /// <summary>
        /// When not null, it replaces the tenant extracted from any URL in both Write and
        /// GetTenantId.
        /// </summary>
        static string sTestTenant = null;

        /// <summary>
        /// Always stores under the tenant key and also under the session key when one is given; it
        /// aborts without saving if the candidate tenants disagree.
        /// </summary>
        public void Write(string sSessionId = null, string sTenant = null)
        {
            try
            {
                // Session ids are lower-cased here and in both Read overloads and Delete, so the
                // same key results whatever the caller's casing.
                if (!string.IsNullOrEmpty(sSessionId))
                    sSessionId = sSessionId.ToLowerInvariant();
                var aCex = ConfigExtensionMethods.GetConnectionStringAndProviderName("RedisConnectionString");
                // Nothing is written when no Redis connection string is configured.
                if (null != aCex && 0 < aCex.Length && !aCex[0].IsNullOrEmpty())
                {
                    RemoteDictionaryStore redis = RemoteDictionaryStore.GetRemoteDictionaryStore(true, aCex[0]);
                    // A blank tenant falls back to the one taken from the current request URL,
                    // which can be "localhost" or null.
                    if (string.IsNullOrWhiteSpace(sTenant))
                        sTenant = GetTenantId();
                    if (!string.IsNullOrEmpty(ClientId))
                    {
                        // Splits at the first underscore only: "app_Tenant1" gives tenant
                        // "tenant1", and a ClientId without an underscore is not checked.
                        var sa = ClientId.Split(new char[] { '_' }, 2);
                        if (2 == sa.Length)
                        {
                            string sFromClient = sa[1].ToLowerInvariant();
                            if (string.IsNullOrWhiteSpace(sTenant))
                                sTenant = sFromClient;
                            else if (!string.Equals(sTenant, sFromClient))
                            {
                                // A different tenant already chosen, compared case-sensitively,
                                // stops the write after logging, so one tenant's state is not
                                // saved under another tenant's key.
                                Logger.Value.Log(EPelmeviaLogLevel.FATAL | EPelmeviaLogLevel.ERROR, $"Can not save config from Client {sFromClient} to {sTenant}");
                                return;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(ValidationURL))
                    {
                        // The ValidationURL host must name the same tenant; an unparsable URL
                        // throws here, and the outer catch logs it.
                        var sUrlTenant = sTestTenant ?? TenantExtractor.ExtractTenantName(new Uri(ValidationURL));
                        if (string.IsNullOrWhiteSpace(sTenant))
                            sTenant = sUrlTenant;
                        else if (!string.Equals(sTenant, sUrlTenant))
                        {
                            Logger.Value.Log(EPelmeviaLogLevel.FATAL | EPelmeviaLogLevel.ERROR, $"Can not save config from URL {sUrlTenant} to {sTenant}");
                            return;
                        }
                    }

                    // The tenant entry is written without an expiration; only the session copy
                    // below gets the 30-minute sliding expiration.
                    redis.SetItem(this, "ADFS", sTenant);
                    if (!string.IsNullOrEmpty(sSessionId))
                    {
                        TimeSpan? nSlidingExpiration = new TimeSpan(0, 30, 0);
                        redis.SetItem(nSlidingExpiration, this, "ADFS", sSessionId);
                    }
                }
            }
            catch (Exception ex)
            {
                WtHelper.LogException(Logger.Value, ex);
            }
        }

        /// <summary>
        /// Uses the OWIN request URL when given, otherwise the current HttpContext's. With no URL
        /// at all the result stays "localhost", and any exception gives null after a fatal log.
        /// </summary>
        internal static string GetTenantId(IOwinRequest owinRequest = null)
        {
            string sTenant = "localhost";
            try
            {
                Uri awr;
                if (null == owinRequest)
                    awr = HttpContext.Current?.Request?.Url;
                else
                    awr = owinRequest.Uri;
                if (null != awr)
                {
                    sTenant = sTestTenant ?? TenantExtractor.ExtractTenantName(awr);
                }
            }
            catch (Exception ex)
            {
                sTenant = null;
                Logger.Value.Fatal($"PelmeviaBaseController-GetTenantId Exception: {ex.ToString()}");
            }
            return sTenant;
        }

        /// <summary>
        /// With both a request and a session id, it fetches the tenant and session entries in one
        /// call; with only one of them, it reads that single key; with neither, or no Redis
        /// configured, it returns null.
        /// </summary>
        public static FederatedStateModel Read(string sSessionId, IOwinRequest owinRequest = null)
        {
            FederatedStateModel fsResult = null;
            try
            {
                if (null != sSessionId)
                    sSessionId = sSessionId.ToLowerInvariant();
                var aCex = ConfigExtensionMethods.GetConnectionStringAndProviderName("RedisConnectionString");
                if (null != aCex && 0 < aCex.Length && !aCex[0].IsNullOrEmpty())
                {
                    RemoteDictionaryStore redis = RemoteDictionaryStore.GetRemoteDictionaryStore(true, aCex[0]);
                    if (null != owinRequest && !string.IsNullOrEmpty(sSessionId))
                    {
                        string sKeyTenant = redis.MakeKey("ADFS", GetTenantId(owinRequest));
                        string sKeySession = redis.MakeKey("ADFS", sSessionId);
                        List<FederatedStateModel> lsResults = redis.GetExplicitItemValues<FederatedStateModel>(sKeyTenant, sKeySession);
                        // Prefers lsResults[1], requested for the session key, and falls back to
                        // lsResults[0], requested for the tenant key.
                        fsResult = lsResults[1] ?? lsResults[0];
                    }
                    else if (null != owinRequest)
                        fsResult = redis.Get<FederatedStateModel>("ADFS", GetTenantId(owinRequest));
                    else if (!string.IsNullOrEmpty(sSessionId))
                        fsResult = redis.Get<FederatedStateModel>("ADFS", sSessionId);
                }
            }
            catch (Exception ex)
            {
                WtHelper.LogException(Logger.Value, ex);
            }
            return fsResult;
        }
        /// <summary>
        /// Same lookup as the other overload, but the tenant id is given directly instead of being
        /// derived from a request URL.
        /// </summary>
        public static FederatedStateModel Read(string sSessionId, string sTenantId)
        {
            FederatedStateModel fsResult = null;
            try
            {
                if (null != sSessionId)
                    sSessionId = sSessionId.ToLowerInvariant();
                var aCex = ConfigExtensionMethods.GetConnectionStringAndProviderName("RedisConnectionString");
                if (null != aCex && 0 < aCex.Length && !aCex[0].IsNullOrEmpty())
                {
                    RemoteDictionaryStore redis = RemoteDictionaryStore.GetRemoteDictionaryStore(true, aCex[0]);
                    if (!string.IsNullOrEmpty(sTenantId) && !string.IsNullOrEmpty(sSessionId))
                    {
                        string sKeyTenant = redis.MakeKey("ADFS", sTenantId);
                        string sKeySession = redis.MakeKey("ADFS", sSessionId);
                        List<FederatedStateModel> lsResults = redis.GetExplicitItemValues<FederatedStateModel>(sKeyTenant, sKeySession);
                        fsResult = lsResults[1] ?? lsResults[0];
                    }
                    else if (!string.IsNullOrEmpty(sTenantId))
                        fsResult = redis.Get<FederatedStateModel>("ADFS", sTenantId);
                    else if (!string.IsNullOrEmpty(sSessionId))
                        fsResult = redis.Get<FederatedStateModel>("ADFS", sSessionId);
                }
            }
            catch (Exception ex)
            {
                WtHelper.LogException(Logger.Value, ex);
            }
            return fsResult;
        }

        /// <summary>
        /// Removes only the session entry; the tenant entry written by Write stays. A null or empty
        /// id does nothing.
        /// </summary>
        public static void Delete(string sSessionId)
        {
            try
            {
                if (null != sSessionId)
                    sSessionId = sSessionId.ToLowerInvariant();
                var aCex = ConfigExtensionMethods.GetConnectionStringAndProviderName("RedisConnectionString");
                if (null != aCex && 0 < aCex.Length && !aCex[0].IsNullOrEmpty())
                {
                    RemoteDictionaryStore redis = RemoteDictionaryStore.GetRemoteDictionaryStore(true, aCex[0]);
                    if (!string.IsNullOrEmpty(sSessionId))

                        redis.DeleteKey( "ADFS", sSessionId);
                }
            }
            catch (Exception ex)
            {
                WtHelper.LogException(Logger.Value, ex);
            }
        }
    }
}
