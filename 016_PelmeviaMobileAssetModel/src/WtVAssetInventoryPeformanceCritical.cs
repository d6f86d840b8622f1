/*
 * Holds a narrow flat record of an asset at a location key with only container, department and
 * quantity fields. Its only logic is the write-once application id pair, where SetApplicationId
 * writes only while ApplicationId is 0 and the value is not None.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetInventoryPeformanceCritical : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            // The short is cast to the enum without a range check, so any stored number comes back
            // as an enum value.
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public int AssetTransactionLocationKeyId { get; set; }

        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int AtlkTrackbyId { get; set; }

        public int? DepartmentId { get; set; }

        public decimal? AssetInvQuantity { get; set; }

        public decimal? OutstandingCheckoutQuantity { get; set; }

        public short ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
    }
}
