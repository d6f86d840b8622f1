/*
 * Holds one row per location key of an asset: tracking id, location and container, inventory and
 * reserved quantities, record counts and a nullable consistency flag. It carries an application id
 * that SetApplicationId sets once, while the ApplicationId property writes the same field
 * unchecked.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemInventoryProdCritical : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Members
        private short _fldApplicationId = 0;
		
        public virtual WtApplicationId GetApplicationId() 
        {
            return (WtApplicationId)_fldApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Stores newValue narrowed to short only when newValue is nonzero and no id is stored
            // yet, so later calls leave the first id in place.
            if (newValue != 0 && _fldApplicationId == 0) _fldApplicationId = (short)newValue;
        }
        public  short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public   int  LocationKeyId { get; set; }
        public   int  AssetId { get; set; }
        public   int  TrackbyId { get; set; }
        public   bool?  IsSpacialConsistent { get; set; }
        public   int  LocationId { get; set; }
        public   int  ContainerId { get; set; }
        public   int?  AtlkContainerLocationId { get; set; }
        public   decimal?  InventoryQty { get; set; }
        public   decimal?  OutstandingReservedQuantity { get; set; }
        public   string  ContainerLicensePlateNumber { get; set; }
        public   int?  LocationBucketRecordCount { get; set; }
        public   int?  ReservationRecordCount { get; set; }

        #endregion
    }
}
