/*
 * Carries one item transaction row for display: type, date, item, site, location, container,
 * trackby values, customer, purchase order and vendor details, quantity, and two flag strings that
 * mark whether notes or a signature exist.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
	public class ItemTransactionModel
	{
		public int AssetTransactionId { get; set; }
		public string TransTypeLangLable { get; set; }
		public string TransTypeDescription { get; set;}
		public DateTime TransDate { get; set; }
		public int AssetId { get; set; }
		public string AssetTag { get; set; }
		public string AssetDescription { get; set; }
		public int SiteId { get; set; }
		public string SiteName { get; set; }
		public int LocationId { get; set; }
		public string LocationCode { get; set; }
		public int ContainerId { get; set; }
		public string ContainerLPN { get; set; }
		public string SerialNumber { get; set; }
		public string Lot { get; set; }
		public string DateCode { get; set; }
		public string LicensePlateNumber { get; set; }
		public string CustomerNumber { get; set; }
		public string CustomerFirstName { get; set; }
		public string CustomerLastName { get; set; }
		public string PONumber { get; set; }
		public string VendorNumber { get; set; }
		public string VendorName { get; set; }
		public decimal Quantity { get; set; }
		public DateTime? UserTransactionDate { get; set; }
		public string HasNotes { get; set; } // this is a flag, don't need more when only for the flag
		public string HasSignature { get; set; }// this is a flag, don't need more when only for the flag

		/// <summary>
		/// True when either flag string is non-null and non-empty. Any content counts, so even a
		/// single space marks notes or a signature as present.
		/// </summary>
		public bool HasEitherNotesOrSignature()
		{
			return !string.IsNullOrEmpty(HasNotes) || !string.IsNullOrEmpty(HasSignature);
		}
	}

}
