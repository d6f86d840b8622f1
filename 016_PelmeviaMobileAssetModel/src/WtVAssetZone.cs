/*
 * Holds one asset-per-zone row with in-house total and max, min and reorder quantities, keeping
 * the application id as a nullable short that starts at 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVAssetZone : IPelmeviaEntity, IPelmeviaApplicationId
	{
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)(ApplicationId??(short)0); }
		/// <summary>
		/// Stores only a non-zero value while ApplicationId equals 0. A null ApplicationId does not
		/// equal 0, so it blocks this setter, although GetApplicationId reads null as 0.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != (WtApplicationId)0) && (ApplicationId == (Int16?)0 )) ApplicationId = (Int16?)newValue; }
		public long RowNumber { get; set; }
		public int? AssetId { get; set; }
		short? _fldApplicationId = 0;
		public short? ApplicationId {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		public decimal? TotalInHouse { get; set; }
		public int ZoneId { get; set; }
		public string ZoneName { get; set; }
		public decimal? AssetZoneMaxQty { get; set; }
		public decimal? AssetZoneMinQty { get; set; }
		public decimal? AssetZoneReorderQty { get; set; }
		public short? AssetZoneRecordStatus { get; set; }
	}
}
