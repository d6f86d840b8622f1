/*
 * Reports one tenant's license change: the tenant's identifiers and its license key before and
 * after the update.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	public class TenantLicenseBitUpdateResponseModel
	{
		public string SchemaName { get; set; }
		public string TenantName { get; set; }
		public WtApplicationId AppId { get; set; }
		public int TenantId { get; set; }
		public string OldLicenseKey { get; set; }
		public string NewLicenseKey { get; set; }
	}



}
