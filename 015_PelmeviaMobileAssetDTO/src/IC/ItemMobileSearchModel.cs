/*
 * Turns one positional result row (an object array) into a mobile item search result. It extends
 * the base item search model with match details (item, LPN or serial number), quantities, audit
 * location, location, site and supplier fields. Each column is checked against DBNull and given 0,
 * an empty string or false when missing. When a UOM configuration is passed, the three UOM ids are
 * turned into abbreviations. Both constructors start PrimaryLocations as an empty list, and
 * neither constructor adds to it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.PU;
using Pelmevia.MobileAsset.DTO.SM;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.IC
{
	public class ItemMobileSearchModel : ItemSearchModel
	{
        #region Public Properties
        public bool AutoGenSerialNumber { get; set; }
        public string MatchType { get; set; } // this contains if it's an item match, an LPN Match or a Serial Number match.
		public int LPNTrackById { get; set; } // this contains TrackbyTypeID for LPN if matched.
		public string LPN { get; set; } // this contains LPN number if matched.
        public int SerialNumberTrackById { get; set; } // this contains TrackbyTypeID for Serial number if matched.
		public string SerialNumber { get; set; } // this contains Serial number if matched.
		public string Lot { get; set; } // this contains Lot information from the matched serial number of lpn.
		public string DateCode { get; set; } // this contains Date Code information from the macthed serial number of lpn.
		public decimal TotalQty { get; set; } // this contains the total quantity of an item at all the available locations.
        public decimal AuditLocationQty { get; set; }
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string SiteName { get; set; }
        public int SupplierId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public List<LocationQtyModel> PrimaryLocations { get; set; }
		#endregion
		public ItemMobileSearchModel()
			: base()
		{
			PrimaryLocations = new List<LocationQtyModel>();
		}

		/// <summary>
		/// Reads values by fixed position, so the array must hold at least 37 entries (indices 0 to
		/// 36) in the order used below; a shorter array throws IndexOutOfRangeException. The (int)
		/// and (string) casts unbox, so a non-DBNull column of another type, such as a long or
		/// short, throws InvalidCastException. Decimal and boolean columns go through Convert and
		/// accept any convertible value.
		/// </summary>
		public ItemMobileSearchModel(object[] values, UomConfigurationModel UOMs)
			: base()
		{
			PrimaryLocations = new List<LocationQtyModel>();
			// A DBNull match type is treated as a plain item match.
			MatchType = values[0] == DBNull.Value ? "Item" : (string)values[0];
            AssetId = values[1] == DBNull.Value ? 0 : (int)values[1];
			AssetClassId = values[2] == DBNull.Value ? 0 : (int)values[2];
			ItemType = values[3] == DBNull.Value ? "" : (string)values[3];
			AssetTypeId = values[4] == DBNull.Value ? 0 : (int)values[4];
			AssetTypeNumber = values[5] == DBNull.Value ? "" : (string)values[5];
			AssetTypeDescription = values[6] == DBNull.Value ? "" : (string)values[6];
			// Column 7 feeds both AssetTag and ItemNumber, so the two are equal after this
			// constructor.
			AssetTag = values[7] == DBNull.Value ? "" : (string)values[7];
			ItemNumber = values[7] == DBNull.Value ? "" : (string)values[7];
			AssetDescription = values[8] == DBNull.Value ? "" : (string)values[8];
			AssetModel = values[9] == DBNull.Value ? "" : (string)values[9];
            AltItemNumber = values[10] == DBNull.Value ? "" : (string)values[10];
            BaseUomId = values[11] == DBNull.Value ? 0 : (int)values[11];
            SellUomId = values[12] == DBNull.Value ? 0 : (int)values[12];
            PurchaseUomId = values[13] == DBNull.Value ? 0 : (int)values[13];

			// Must run after the three UOM ids are read, because the lookups use them. When UOMs
			// is null, the abbreviations stay null rather than empty, since the base constructor
			// does not set them.
			if (UOMs != null)
			{
				UomModel baseUOM = UOMs.GetUomModel(BaseUomId);
				BaseUomAbbreviation = (baseUOM != null) ? baseUOM.UomAbbreviation : "";
				UomModel sellUOM = UOMs.GetUomModel(SellUomId);
				SellUomAbbreviation = (sellUOM != null) ? sellUOM.UomAbbreviation : "";
				UomModel purUOM = UOMs.GetUomModel(PurchaseUomId);
				PurchaseUomAbbreviation = (purUOM != null) ? purUOM.UomAbbreviation : "";
			}
			// Cost is nullable in the base model, but a DBNull cost becomes 0 here, not null.
			Cost = values[14] == DBNull.Value ? 0 : Convert.ToDecimal(values[14]);
			TotalQty = values[15] == DBNull.Value ? 0 : Convert.ToDecimal(values[15]);
            QuantityCheckedOut = values[16] == DBNull.Value ? 0 : Convert.ToDecimal(values[16]);
            // Derived rather than read: with TotalQty 10 and QuantityCheckedOut 3, InHouseQuantity
            // is 7. It goes negative if the checked-out quantity exceeds the total.
            InHouseQuantity = TotalQty - QuantityCheckedOut;
			PrimarySiteName = values[18] == DBNull.Value ? "" : (string)values[18];
			PrimaryLocationId = values[19] == DBNull.Value ? 0 : (int)values[19];
			PrimaryLocationCode = values[20] == DBNull.Value ? "" : (string)values[20];
			PrimaryLocationQuantity = values[21] == DBNull.Value ? 0 : Convert.ToDecimal(values[21]);
			LPNTrackById = values[22] == DBNull.Value ? 0 : (int)values[22];
			LPN = values[23] == DBNull.Value ? "" : (string)values[23];
			SerialNumberTrackById = values[24] == DBNull.Value ? 0 : (int)values[24];
			SerialNumber = values[25] == DBNull.Value ? "" : (string)values[25];
			Lot = values[26] == DBNull.Value ? "" : (string)values[26];
			DateCode = values[27] == DBNull.Value ? "" : (string)values[27];
            AuditLocationQty = values[28] == DBNull.Value ? 0 : Convert.ToDecimal(values[28]);
            // Short-circuits on DBNull, so a missing flag yields false without calling Convert.
            AutoGenSerialNumber = values[29] != DBNull.Value && Convert.ToBoolean(values[29]);
            LocationId = values[30] == DBNull.Value ? 0 : (int)values[30];
            LocationCode = values[31] == DBNull.Value ? "" : (string)values[31];
            SiteName = values[32] == DBNull.Value ? "" : (string)values[32];
            // ItemCategoryId is nullable in the base model, yet a DBNull column gives 0 here, not
            // null.
            ItemCategoryId = values[33] == DBNull.Value ? 0 : (int)values[33];
            SupplierId = values[34] == DBNull.Value ? 0 : (int)values[34];
            SupplierNumber = values[35] == DBNull.Value ? "" : (string)values[35];
            SupplierName = values[36] == DBNull.Value ? "" : (string)values[36];
        }
    }
}
