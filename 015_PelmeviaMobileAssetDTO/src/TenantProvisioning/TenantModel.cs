/*
 * Carries a tenant's identity, address, audit dates, database connection details, license data and
 * contact information as plain properties. Only the constructor has logic: it sets ApplicationId
 * to MobileAsset, so a new instance reports that application unless a caller assigns another.
 */
using System;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	public class TenantModel
	{

		public TenantModel()
		{
			ApplicationId = WtApplicationId.MobileAsset;
		}

		public int TenantId { get; set; }

		public WtApplicationId ApplicationId { get; set; }

		public string TenantName { get; set; }

		public string TenantSchema { get; set; }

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
		/// A plain int status; the values it can take are not defined here.
		/// </summary>
		public int TenantRecordStatus { get; set; }

		/// <summary>
		/// Nullable audit fields; null means the value was not supplied.
		/// </summary>
		public int? TenantCreatedBy { get; set; }

		public DateTime? TenantCreatedDate { get; set; }

		public int? TenantLastUpdatedBy { get; set; }

		public DateTime? TenantLastUpdatedDate { get; set; }

		public DateTime? TenantLastLoginDate { get; set; }

		/// <summary>
		///  per tenant database/catalog
		/// </summary>
		public string TenantDBServerName { get; set; }

		/// <summary>
		/// per tenant database
		/// </summary>
		public string TenantDBDatabaseName { get; set; }

		/// <summary>
		/// per tenant user name
		/// </summary>
		public string TenantDBReadUser { get; set; }

		/// <summary>
		/// per tenant user's password
		/// </summary>
		public string TenantDBReadPassword { get; set; }


		/// <summary>
		/// A single WtLicenseBits value, unlike the bit lists used by the license update request.
		/// </summary>
		public WtLicenseBits LicenseLevel { get; set; }

		/// <summary>
		/// These flags are stored as strings, not booleans, so callers have to interpret the text.
		/// </summary>
		public string IsTrialLicense { get; set; }

		public string IsEdu { get; set; }

		public DateTime? LicenseExpirationDate { get; set; }

		public int LicenseUserCount { get; set; }

		public string TenantAppContactName { get; set; }

		public string TenantAppContactNumber { get; set; }

		public string TenantAppContactEmail { get; set; }

	}




}
