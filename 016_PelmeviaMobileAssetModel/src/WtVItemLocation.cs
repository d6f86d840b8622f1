/*
 * Carries one row of item-at-location data: total in house, min, max and reorder levels, primary
 * flag, sequence and site details. The application id is nullable, and GetApplicationId maps null
 * to 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemLocation : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// A null id is read as 0 through GetValueOrDefault before the cast.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId) ApplicationId.GetValueOrDefault();
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Under lifted comparison a null ApplicationId is not equal to 0, so this method fills
            // the id only when it holds exactly 0.
            if (newValue != 0 && ApplicationId==0)
                ApplicationId = (short) newValue;
        }

        public long RowNumber { get; set; }

        public int? AssetId { get; set; }

        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        /// <summary>
        /// Starts at 0 rather than null, which lets SetApplicationId apply on a new instance.
        /// </summary>
        private short? _fldApplicationId = 0;
        public int LocationId { get; set; }
        public decimal? TotalInHouse { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        public bool? ItemLocationPrimary { get; set; }
        public decimal? ItemLocationReorderQty { get; set; }
        public short? ItemLocationRecordStatus { get; set; }
        public decimal? LocationSequence { get; set; }
    }
}
