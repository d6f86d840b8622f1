/*
 * Holds one row per location key of an asset, with its inventory quantity beside outstanding
 * amounts: reserved, customer-only, employee-only and vendor-only checkout, six more numbered
 * slots, and a record count. It carries an application id that SetApplicationId sets once, while
 * the ApplicationId property writes the same field unchecked.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{

    public class WtVItemInventoryQuantitiesReserved : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Members
        private short _fldApplicationId = 0;
		
        public virtual WtApplicationId GetApplicationId() 
        {
            return (WtApplicationId)_fldApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Example: on a fresh object SetApplicationId(0) changes nothing, SetApplicationId(7)
            // stores 7, and a later SetApplicationId(9) still leaves 7.
            if (newValue != 0 && _fldApplicationId == 0) _fldApplicationId = (short)newValue;
        }
        public  short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public   int  LocationKeyId { get; set; }
        public   int  AssetId { get; set; }
        public   int  TrackbyId { get; set; }
        public   bool?  IsSpacialConsistent { get; set; }
        public   int  LocationId { get; set; }
        public   int  ContainerId { get; set; }
        public   string  ContainerLicensePlateNumber { get; set; }
        public   decimal?  InventoryQty { get; set; }
        public   decimal?  OutstandingReservedQuantity { get; set; }
        public   decimal?  OutstandingCheckoutCustomerOnly { get; set; }
        public   decimal?  OutstandingCheckoutEmployeeOnly { get; set; }
        public   decimal?  OutstandingCheckoutVendorOnly { get; set; }
        /// <summary>
        /// Numbered slots; nothing here names them or links them, and each is an independent
        /// nullable decimal.
        /// </summary>
        public   decimal?  OutstandingReserved4 { get; set; }
        public   decimal?  OutstandingReserved5 { get; set; }
        public   decimal?  OutstandingReserved6 { get; set; }
        public   decimal?  OutstandingReserved7 { get; set; }
        public   decimal?  OutstandingReserved8 { get; set; }
        public   decimal?  OutstandingReserved9 { get; set; }
        public   int?  LocationBucketRecordCount { get; set; }

        #endregion
    }
}
