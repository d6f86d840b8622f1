/*
 * Holds one quantity record identified by transaction, asset, trackby, location and container ids,
 * together with current and nested quantities and serial, lot, date-code and ten custom trackby
 * strings. ApplicationId is stored as a short and exposed through the IPelmeviaApplicationId
 * interface as a WtApplicationId by GetApplicationId and SetApplicationId.
 */
using System;
using System.Data.SqlTypes;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVInventoryQuantityFlatTrackbyNonSummarized : IPelmeviaEntity, IPelmeviaApplicationId
	{
		#region PrimaryKey
		 

		 
		/// <summary>
		/// Casts the stored short straight to the enum, so a stored number with no matching enum
		/// member comes back as an unnamed enum value rather than raising an error.
		/// </summary>
		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId() { return (Pelmevia.Common.Interface.WtApplicationId) ApplicationId; }
		 
		/// <summary>
		/// Acts as write-once: it assigns only when the new value is not None and the current value
		/// still equals None, so a second call with a different id leaves the first one in place.
		/// The ApplicationId property setter has no such check.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue) { if (newValue != Pelmevia.Common.Interface.WtApplicationId.None && ApplicationId == (byte)Pelmevia.Common.Interface.WtApplicationId.None) ApplicationId = (short)newValue; }


		#endregion

		#region Foreign Keys
		#endregion

		#region Backing Fields
		 
		private short _fldApplicationId = 0;

		 
		#endregion

		#region Generated Model Properties
		public int AssetTransactionLocationKeyId { get; set; }

		public int LocationKeyAssetId { get; set; }

		public int AtlkTrackbyId { get; set; }

		public int LocationId { get; set; }

		public int AtlkContainerId { get; set; }

		public short ApplicationId
		{ 
			get	{ return _fldApplicationId; }
			set	{ _fldApplicationId = value; }
		}

		public decimal? AssetTransQtyCurrentQty { get; set; }

		public decimal? AtlkCurrentQty { get; set; }

		public decimal? AtlkInclusiveNestedQty { get; set; }

		public byte[] AssetTransQtyRowVersion { get; set; }

		public int? AssetTransTrackbyId { get; set; }

		public string TrackbyQtySerialNumber { get; set; }

		public string TrackbyQtyLot { get; set; }

		public string TrackbyQtyDateCode { get; set; }

		public string TrackbyQtyLpn { get; set; }

		public string TrackbyQtyCustom1 { get; set; }

		public string TrackbyQtyCustom2 { get; set; }

		public string TrackbyQtyCustom3 { get; set; }

		public string TrackbyQtyCustom4 { get; set; }

		public string TrackbyQtyCustom5 { get; set; }

		public string TrackbyQtyCustom6 { get; set; }

		public string TrackbyQtyCustom7 { get; set; }

		public string TrackbyQtyCustom8 { get; set; }

		public string TrackbyQtyCustom9 { get; set; }

		public string TrackbyQtyCustom10 { get; set; }


		#endregion
	}
}
