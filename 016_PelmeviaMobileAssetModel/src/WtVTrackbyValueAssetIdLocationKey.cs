/*
 * Holds one row of identifiers, track-by quantity strings, a group id, a rank and a row number,
 * all as plain auto-properties with no validation.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTrackbyValueAssetIdLocationKey : IPelmeviaEntity
    {
        public Int32 AtlkKeyId
        {
            get;
            set;
        }

        public Int32 AtlkAssetId
        {
            get;
            set;
        }

        /// <summary>
        /// Int16, narrower than the Int32 ids around it, so its values are limited to the Int16
        /// range.
        /// </summary>
        public Int16 AtlkApplicationId
        {
            get;
            set;
        }

        public Int32 AssetTransTrackbyId
        {
            get;
            set;
        }

        /// <summary>
        /// Serial number, lot, date code, LPN and the ten custom values are all free strings.
        /// TrackbyQtyDateCode is a string, not a DateTime, so no date parsing or UTC conversion
        /// happens.
        /// </summary>
        public String TrackbyQtySerialNumber
        {
            get;
            set;
        }

        public String TrackbyQtyLot
        {
            get;
            set;
        }

        public String TrackbyQtyDateCode
        {
            get;
            set;
        }

        public String TrackbyQtyLpn
        {
            get;
            set;
        }

        public String TrackbyQtyCustom1
        {
            get;
            set;
        }

        public String TrackbyQtyCustom2
        {
            get;
            set;
        }

        public String TrackbyQtyCustom3
        {
            get;
            set;
        }

        public String TrackbyQtyCustom4
        {
            get;
            set;
        }

        public String TrackbyQtyCustom5
        {
            get;
            set;
        }

        public String TrackbyQtyCustom6
        {
            get;
            set;
        }

        public String TrackbyQtyCustom7
        {
            get;
            set;
        }

        public String TrackbyQtyCustom8
        {
            get;
            set;
        }

        public String TrackbyQtyCustom9
        {
            get;
            set;
        }

        public String TrackbyQtyCustom10
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a row may have no group.
        /// </summary>
        public Int32? TrackbyQtyGroupId
        {
            get;
            set;
        }

        /// <summary>
        /// The Int64? rank and the Int64 RowNumber are stored as given. The class computes neither,
        /// and RowNumber reads 0 until set.
        /// </summary>
        public Int64? AtlkAssetTrackbyRank
        {
            get;
            set;
        }

        public Int64 RowNumber
        {
            get;
            set;
        }

    }

}
