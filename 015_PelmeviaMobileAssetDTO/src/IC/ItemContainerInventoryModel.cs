using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
	/// <summary>
	/// Holds one container content line together with the party it is checked out to. Only one of
	/// the customer, employee or supplier ids is expected to be filled.
	/// </summary>
	[Serializable]
	public class ItemContainerInventoryModel
	{
		public decimal? ItemQuantity { get; set; }
		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public string ItemAlterNumber { get; set; }

		/// <summary>
		/// The sum of the check-out quantities of all of the transaction-locations for the container item. 
		/// This will only have a value if the item has a quantity trackby - this is because the WT mobile asset rules currently checkout all of the quantity when checking out by a non-quantity tracking trackby.
		/// </summary>
		public decimal OutstandingCheckoutQty { get; set; }
		public int? CustomerId { get; set; }
		public int? EmployeeId { get; set; }
		public int? SupplierId { get; set; }
		public int? ItemId { get; set; }
		public int? ItemTrackbyId { get; set; }
		public int? AssetTransLocKeyId { get; set; }
	}
}
