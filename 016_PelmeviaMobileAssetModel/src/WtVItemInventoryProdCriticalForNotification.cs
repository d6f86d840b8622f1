/*
 * Holds the same members as WtVItemInventoryProdCritical in a type of its own: per-location-key
 * quantities, record counts, a nullable consistency flag and an application id. The two types
 * share no base class here, so a change to one does not carry over to the other.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemInventoryProdCriticalForNotification : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Members
        private short _fldApplicationId = 0;
		
        public virtual WtApplicationId GetApplicationId() 
        {
            return (WtApplicationId)_fldApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Zero arguments are ignored and a stored nonzero id is never replaced by this method;
            // only the ApplicationId setter can change it afterwards.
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
