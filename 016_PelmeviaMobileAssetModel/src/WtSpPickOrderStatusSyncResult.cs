// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Plain row of strings and ids with no behaviour; every string member reads null until the
	/// filler assigns it.
	/// </summary>
	public class WtSpPickOrderStatusSyncResult
	{
		#region Properties

		public string Value { get; set; }
		public string Key { get; set; }
		public string OrderStatusLangLabel { get; set; }
		public string OrderStatusReasonLangLabel { get; set; }
		public string OrderStatusViaWebhook { get; set; }
		public string OrderStatusSinceLastUpd { get; set; }
		public System.Nullable<int> A2cWceIdentity64Id { get; set; }
		public string StoreKey { get; set; }
		public string StoreUrl { get; set; }
		public string OrderNumber { get; set; }
		public string ReferenceNumber { get; set; }
		public string AltRefNumber { get; set; }
		/// <summary>
		/// OrderId, OrderStatusId and OrderStatusReasonCodeId are non-nullable and read 0 when
		/// unset, unlike DcfId and A2cWceIdentity64Id, which read null.
		/// </summary>
		public int OrderId { get; set; }
		public int OrderStatusId { get; set; }
		public int OrderStatusReasonCodeId { get; set; }
		public string DcfTextValue { get; set; }
		public System.Nullable<int> DcfId { get; set; }
		public string CartId { get; set; }

        #endregion

	}
}
