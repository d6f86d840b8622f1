/*
 * Identifies a transaction, plus a guardian by id and WtTransType, for a transfer check-out.
 */
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
	public class TransferCheckOutRequestModel
	{
		public int TransactionId { get; set; }
		public int GuardianId { get; set; }
		public WtTransType GuardianType { get; set; }
	}
}
