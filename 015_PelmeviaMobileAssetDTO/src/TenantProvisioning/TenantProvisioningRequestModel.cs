using System;
using System.Collections.Generic;
using System.Threading;
using Pelmevia.Common.Interface;

using Pelmevia.Common.Class;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Eventually add validation here...
	/// </summary>
	public class TenantProvisioningRequestModel
	{
		/// <summary>
		/// Used to pass Keys from the licensing server to the tenant. Encrypted with our shared key file and an app secret that will allow for 
		/// revoking the ability to open this file periodically; encrypted because it contains proprietary information
		/// </summary>
		public virtual string EncryptedLicenseKey { get; set; }

		/// <summary>
		/// Unsigned 16-bit field, so values range from 0 to 65535.
		/// </summary>
		public UInt16 LicenseUserCount { get; set; }

		/// <summary>
		/// Unsigned 16-bit license type; the meaning of each value is not defined here.
		/// </summary>
		public UInt16 LicenseType { get; set; }

		public DateTime LicenseExpiration { get; set; }

		/// <summary>
		/// Null or empty means ApplicationId cannot be derived and stays zero.
		/// </summary>
		public HashSet<WtLicenseBits> LicenseBits { get; set; }


		/// <summary>
		/// Generate dummy data for a trial/new tenant
		/// </summary>
		public bool AutoCreateDummyTrialData { get; set; }

		/// <summary>
		/// Name derived from ApplicationId. Any id without a match, including None, gives
		/// "PackageTracker", so an unknown id reads as that application.
		/// </summary>
		public string ApplicationName
		{
			get
			{
				switch ((WtApplicationId)this.ApplicationId)
				{
					case WtApplicationId.PelmeviaTime:
						return "PelmeviaTime";
					case WtApplicationId.InventoryControl:
						return "InventoryControl";
					case WtApplicationId.MobileAsset:
						return "MobileAsset";
					case WtApplicationId.PackageTracker:
						return "PackageTracker";
					default:
						break;
				}
				return "PackageTracker";
			}
		}

		/// <summary>
		/// Full or partial implimentation of PELMEVIA application and license level are determined by this setting
		/// </summary>
		public int ApplicationId
		{
			// Lazily derives the id from the license bits on first read while it is zero. The
			// result is cached, so bits added later do not change an id that is already set.
			get { 
				// When the derived result is None, it is stored as zero again, so the next read
				// retries the derivation.
				if (m_ApplicationId == 0)
					if (this.LicenseBits != null && LicenseBits.Count() > 0)
						m_ApplicationId = (int)RecommendTenantAppIdFromLicenseBits();

				return m_ApplicationId;
			}
			set { m_ApplicationId = value; }
		}

		/// <summary>
		/// Picks one application when several bits are set, in this priority: MobileAsset,
		/// InventoryControl, PelmeviaTime, PackageTracker. With null bits or no matching bit it
		/// returns None.
		/// </summary>
		public virtual WtApplicationId RecommendTenantAppIdFromLicenseBits()
		{
			var ret = WtApplicationId.None;

			var bits = this.LicenseBits; 
			if (bits == null)
			{
				ret = WtApplicationId.None;	
			}
			else if (bits.Contains(WtLicenseBits.AppMA))
			{
				ret = WtApplicationId.MobileAsset;
			}
			else if (bits.Contains(WtLicenseBits.AppIC))
			{
				ret = WtApplicationId.InventoryControl;
			}
			else if (bits.Contains(WtLicenseBits.AppWT))
			{
				ret = WtApplicationId.PelmeviaTime;
			}
			else if (bits.Contains(WtLicenseBits.AppPackageTracker))
			{
				ret = WtApplicationId.PackageTracker;
			}
			return ret;
		}

		/// <summary>
		/// Bascially for historical reasons in Container2024EFModel.cs (we should migrate that so it is built around app id values being equavilent)
		/// this getter will be better than trying to use my code for the above ApplicationName because Container2024EFModel.cs will freak out at some things.
		/// </summary>
		public string ApplicationNameAbbreviation
		{
			// Two-letter code for each application. The fallback returns the full name
			// "PackageTracker", not "PT", for unknown ids.
			get
			{
				switch ((WtApplicationId)this.ApplicationId)
				{
					case WtApplicationId.PelmeviaTime:
						return "WT";
					case WtApplicationId.InventoryControl:
						return "IC";
					case WtApplicationId.MobileAsset:
						return "MA";
					case WtApplicationId.PackageTracker:
						return "PT";
					default:
						break;
				}
				return "PackageTracker";
			}
		}

		/// <summary>
		/// Example: ApplicationName "MobileAsset" and TenantName "Acme" give "MobileAsset_Acme". A
		/// null TenantName leaves a trailing underscore.
		/// </summary>
		public virtual string GetApplicationNameWithTenantName()
		{
			return ApplicationName + "_" + TenantName;
		}


		/// <summary>
		/// Backing field of ApplicationId; while it is zero the getter derives it from the license bits.
		/// </summary>
		private int m_ApplicationId = 0;

		/// <summary>
		/// When OAUTH is in use the client id and client secret keys are stored in the shared configuraiton database prior to the inital call to the tenant
		/// </summary>
		public string ClientSecret { get; set; }

		/// <summary>
		/// When OAUTH is in use the client refresh token lifetime can be set to debug level tokens that expire in 1 minute.
		/// I don't recommend that because when the access token expire the imgrationing tenant has to verify some details in both
		/// the shared schema and the tenant specific schema.
		/// null = 4 hours (the default)
		/// standard = 7 days
		/// max = 28 days
		/// </summary>
		public TimeSpan? ClientRefreshTokenLifeTime { get; set; }

		/// <summary>
		/// Connection string for the tenant application's Redis instance.
		/// </summary>
		public string TenantAppRedisConnection { get; set; }

		/// <summary>
		/// Tenant Specific passurls for the role that provides read only access
		/// </summary>
		public string EncryptedReadOnlyTenantPassword { get; set; }

		/// <summary>
		/// Tenant Specific passurls for the role that provides read only access
		/// </summary>
		public string EncryptedWriterTenantPassword { get; set; }


		/// <summary>
		/// The web service provider can also work as a server for API applications.
		/// This entry is a key piece which identifies where the API apps reside (do not
		/// need to use https - will work with regular http.
		/// </summary>
		public string AllowedOrigin { get; set; }

		/// <summary>
		/// Very simple switch that toggles how cookie-less API calls are allowed from apps:
		/// https://
		/// http://
		/// </summary>
		public string TenantUrlScheme { get; set; }

		/// <summary>
		/// for now it only supports oauth, but allows us to possible plug in cookie auth backends,
		/// or jsonwebtokens. (literraly, a set of switches to turn on and off 
		/// </summary>
		public string ClientAuthType { get; set; }

		/// <summary>
		/// hostname, must identify a specific side environment too because multiple environments runon same server (dev, qa, sandbox, and eventually prod)
		/// </summary>
		public string DatabaseServerName { get; set; }

		/// <summary>
		/// Almost always PelmeviaTrack; although this need to be more intelligent because the same tables are used across every application for
		/// config and security.
		/// </summary>
		public virtual string TenantDatabase
		{
			// Defaults to "PelmeviaTrack" through the backing field until it is set.
			get { return _tenantDatabase; }
			set { _tenantDatabase = value; }
		}

		/// <summary>
		/// Numeric schema id; the destroy request sets it to -1.
		/// </summary>
		public int SchemaId { get; set; }

		/// <summary>
		/// Schema to be provisioned
		/// </summary>
		public string SchemaName { get; set; }

		/// <summary>
		/// Joins the first and last names and trims the whitespace left by a missing part. Example:
		/// null and "Lee" give "Lee".
		/// </summary>
		public virtual string GetTenantApplicationContactName()
		{
			return (TenantContactFirstName + " " + TenantContactLastName).Trim(' ', '\t', '\r', '\n', '\f', '\v');
		}
		public string TenantContactFirstName { get; set; }

		public string TenantContactLastName { get; set; }
		 
		public string TenantApplicationContactNumber { get; set; }

		public string TenantApplicationContactEmail { get; set; }

		public string TenantName { get; set; }

		/// <summary>
		///  TBD - could be useful, but we use schema to prevent conflicts, so this value might be 0
		/// </summary>
		public int TenantId { get; set; }

		public string TenantWebsite { get; set; }

		public string TenantAddress1 { get; set; }

		public string TenantAddress2 { get; set; }

		public string TenantAddress3 { get; set; }

		public string TenantAddress4 { get; set; }

		public string TenantCity { get; set; }

		public string TenantState { get; set; }

		public string TenantPostalCode { get; set; }

		public string TenantCountry { get; set; }

		public string TenantMailStop { get; set; }

		/// <summary>
		/// Never null after construction; callbacks run once processing completes.
		/// </summary>
		public List<TenantCallback> CompletionCallouts { get; set; }

		/// <summary>
		/// exactly the way it works on win desktops, e.g., en-US so when we do comparative date arithmetics the server will keep UTC
		/// dates consistent across all instances
		/// </summary>
		public virtual string TenantDefaultCulture { get; set; }

		/// <summary>
		/// Empty string by default, not null.
		/// </summary>
		public virtual string TenantDefaultTimeZoneId { get; set; }

		/// <summary>
		/// Captures the culture of the constructing thread, so the default depends on the caller's
		/// thread at the time the request is created.
		/// </summary>
		public TenantProvisioningRequestModel()
		{
			TenantDefaultCulture = Thread.CurrentThread.CurrentCulture.Name;
			TenantDefaultTimeZoneId = string.Empty;
			CompletionCallouts = new List<TenantCallback>();
		}

		private string _tenantDatabase = "PelmeviaTrack";

	}
}
