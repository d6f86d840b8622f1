/*
 * Holds one row of per-location-key quantities for an asset: the location, site and container, an
 * indirect location code and site, and the quantity at that key with its checked-out and reserved
 * parts. It carries an application id that SetApplicationId sets only once, while the
 * ApplicationId property writes the same field without that check.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemGridViewSecondaryHierarchy : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Members
        private short _fldApplicationId = 0;
		
        public virtual WtApplicationId GetApplicationId() 
        {
            return (WtApplicationId)_fldApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Ignores zero and any call after a nonzero id is stored: SetApplicationId(2) followed
            // by SetApplicationId(4) leaves 2.
            if (newValue != 0 && _fldApplicationId == 0) _fldApplicationId = (short)newValue;
        }
        public   int  AssetTransactionLocationKeyId { get; set; }
        public  short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public   int  AssetId { get; set; }
        public   int  AtlkTrackbyId { get; set; }
        public   int?  LocationId { get; set; }
        public   string  LocationCode { get; set; }
        public   int?  SiteId { get; set; }
        public   int?  AtlkContainerLocationId { get; set; }
        public   string  LocationCodeIndirect { get; set; }
        public   int?  SiteIdIndirect { get; set; }
        public   int  AtlkContainerId { get; set; }
        public   string  ContainerLicensePlateNumber { get; set; }
        public   decimal?  QuantityAtThisLocationKey { get; set; }
        public   decimal?  CurrentlyCheckedoutReservedAtThisLocation { get; set; }
        public   decimal?  OnlyCheckoutQtyAtThisLocation { get; set; }
        public long RowNumber { get; set; }
        #endregion
    }
}
