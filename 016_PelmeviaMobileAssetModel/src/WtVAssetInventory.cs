/*
 * Holds one flat record of an asset at a location key, with its quantities and its department,
 * manufacturer and responsible-party ids. Its only logic is the write-once application id pair:
 * SetApplicationId fills ApplicationId only while it is 0 and the value is not None.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetInventory : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public int AssetTransactionLocationKeyId { get; set; }

        public int AssetId { get; set; }

        public string AssetSerialNumber { get; set; }

        public int LocationId { get; set; }

        public int? DepartmentId { get; set; }

        public string AssetModel { get; set; }

        public int? ManufacturerId { get; set; }

        public decimal? AssetInvQuantity { get; set; }

        /// <summary>
        /// Both quantity fields are nullable decimals, so an absent quantity reads as null, not 0.
        /// </summary>
        public decimal? OutstandingCheckoutQuantity { get; set; }

        public int? CustomerId { get; set; }

        public int? EmployeeId { get; set; }

        public int? SupplierId { get; set; }

        /// <summary>
        /// A free string next to three nullable party ids; the class does not tie them together.
        /// </summary>
        public string ResponsiblePartyType { get; set; }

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

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int AtlkTrackbyId { get; set; }

    }
}
