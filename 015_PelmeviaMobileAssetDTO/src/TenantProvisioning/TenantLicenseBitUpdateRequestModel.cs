using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Quickly add license bits to a tenant license in one operation
	/// </summary>
	public class TenantLicenseBitUpdateRequestModel
	{
		/// <summary>
		/// Optional. Allows updating the license expiration date for every tenant.
		/// </summary>
		public DateTime? LicenseExpirationDateUtc { get; set; }

		/// <summary>
		/// Optional. Retained for backwards compatibility w/ Admin very early deverlopment; in non-trivial cases
		/// specify each licensebit to be toggled 
		/// </summary>
		public WtApplicationId LimitApplicationId { get; set; } = WtApplicationId.MobileAsset;

		/// <summary>
		/// queue of tenant schema names (and encrypted tenants when needed later - add a flag and use string rather
		/// than int [which will retain backwards compatibility]) to update the license of
		/// </summary>
		public List<string> MultipleTenantSchemaNames { get; set; } = new List<string>();

		/// <summary>
		/// License bits to set on every tenant named in MultipleTenantSchemaNames; starts as an
		/// empty list, not null.
		/// </summary>
		public List<WtLicenseBits> ListOfBitsToTurnOn { get; set; } = new List<WtLicenseBits>();


		/// <summary>
		/// License bits to clear on every listed tenant; starts as an empty list, so an omitted
		/// field clears nothing.
		/// </summary>
		public List<WtLicenseBits> ListOfBitsToClear { get; set; } = new List<WtLicenseBits>();


	
	}


}
