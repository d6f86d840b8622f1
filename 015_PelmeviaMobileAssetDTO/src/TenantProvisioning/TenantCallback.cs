namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Address that is called once a tenant provisioning request has been processed.
	/// </summary>
	public class TenantCallback
	{
		/// <summary>
		/// Whether the callback is made when the request succeeds.
		/// </summary>
		public bool CallbackOnSuccess { get; set; }

		/// <summary>
		/// Address to call when processing finishes; it is not validated here.
		/// </summary>
		public string CallbackUrl { get; set; }
	}
}
