// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Status row of a tenant date code deletion, reporting the expected tenant beside the actual
	/// schema.
	/// </summary>
	public class WtSpTransactionEnMasseDeleteTenantTrackbyDateCodes20190521Result
	{
		#region Properties

		public string Message { get; set; }
		public string ExpectedTenant { get; set; }
		public string ActualTenantSchema { get; set; }

        #endregion

	}
}
