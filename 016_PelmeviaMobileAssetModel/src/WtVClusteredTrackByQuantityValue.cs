/*
 * Flat set of track-by values for one AssetTransTrackbyId. It holds a string date code, a second
 * date-code string, and nullable year, month and day parts. It also holds serial number, lot,
 * TrackbyQtyLpn, ten free-text custom slots, an optional group id and a row number.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredTrackByQuantityValue : IPelmeviaEntity
    {
        public int AssetTransTrackbyId { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyDateCodeFmt112Calc { get; set; }
        /// <summary>
        /// The year, month and day parts are nullable ints held apart from the string date code,
        /// and nothing in this class keeps them consistent with it.
        /// </summary>
        public int? TrackbyQtyDateCodeIsoYyyy { get; set; }
        public int? TrackbyQtyDateCodeIsoMm { get; set; }
        public int? TrackbyQtyDateCodeIsoDd { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TrackbyQtyLot { get; set; }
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
        public int? TrackbyQtyGroupId { get; set; }
        /// <summary>
        /// The row number is a non-nullable long, so an instance left unfilled reports 0.
        /// </summary>
        public long TrackbyQuantityValueRowNumber { get; set; }


        public WtVClusteredTrackByQuantityValue() {}
    }
}
