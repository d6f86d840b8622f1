/*
 * Holds one site row for an asset, with nullable stock quantities and an application id that
 * starts at 0 and can be filled once through SetApplicationId.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One site holding an item, with its in-house total and stock limits. It also exposes the
    /// application id through IPelmeviaApplicationId.
    /// </summary>
    public class WtVItemSite : IPelmeviaEntity, IPelmeviaApplicationId
    {
		public virtual WtApplicationId GetApplicationId( )
		{
			// A null ApplicationId reads as 0 before the cast to WtApplicationId.
			return (WtApplicationId)this.ApplicationId.GetValueOrDefault(0);
		}
		public virtual void SetApplicationId( WtApplicationId newValue )
		{
			// Writes only when newValue is nonzero and no nonzero id is stored, so the first
			// nonzero id wins and a later call, or a 0 argument, never changes it; the null test
			// comes first so the int cast never sees null.
			if ( newValue != 0 && (this.ApplicationId == null || (int)this.ApplicationId == 0) )
                 this.ApplicationId = (short)newValue;
		}

		public long RowNumber { get; set; }
        public int? AssetId { get; set; }
		short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
        public decimal? TotalInHouse { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public decimal? ItemSiteMaxQty { get; set; }
        public decimal? ItemSiteMinQty { get; set; }
        public decimal? ItemSiteReorderQty { get; set; }
        public short? ItemSiteRecordStatus { get; set; }
    }
}
