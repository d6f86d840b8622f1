/*
 * Holds one flat record of an asset with its quantity and mostly nullable location key, location
 * and container ids. Unlike the other records, ApplicationId here is a nullable short.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetInventoryDisposed : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short? _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            // A null ApplicationId reads back as the enum value for 0, through
            // GetValueOrDefault(0).
            return (WtApplicationId)ApplicationId.GetValueOrDefault(0);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // If ApplicationId is null, the comparison with 0 is false, so this call writes
            // nothing until ApplicationId is set to 0 directly. A fresh record starts at 0 and
            // accepts the first non-None value.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public int? AssetTransactionLocationKeyId { get; set; }

        public int AssetId { get; set; }

        public string AssetSerialNumber { get; set; }

        public int? LocationId { get; set; }

        public int? DepartmentId { get; set; }

        public string AssetModel { get; set; }

        public int ManufacturerId { get; set; }

        public decimal? AssetInvQuantity { get; set; }

        public short? ApplicationId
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

        public int? AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int? AtlkTrackbyId { get; set; }

    }
}
