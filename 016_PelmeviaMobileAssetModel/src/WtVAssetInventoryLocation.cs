/*
 * Holds one flat record joining an asset at a location key with quantity, location, site,
 * department and containing-asset fields, with no logic beyond the write-once application id pair.
 * RowNumber is a long carried as given; the class does not number rows itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetInventoryLocation : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The first non-None value passed while ApplicationId is 0 sticks, and later calls,
            // even with a different application, are ignored.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public long RowNumber { get; set; }

        public int AssetTransactionLocationKeyId { get; set; }

        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? DepartmentId { get; set; }

        /// <summary>
        /// Quantities are nullable decimals, so null is distinct from a quantity of 0.
        /// </summary>
        public decimal? AssetInvQuantity { get; set; }

        public decimal? OutstandingCheckoutQuantity { get; set; }

        public string LocationCode { get; set; }

        public string LocationPrefix { get; set; }

        public string LocationFullPath { get; set; }

        public string LocationDescription { get; set; }

        public int SiteId { get; set; }

        public string SiteName { get; set; }

        public string SiteDescription { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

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

        public string AssetTag { get; set; }

        public string AssetSerialNumber { get; set; }

        public string AssetModel { get; set; }

        public int AssetTypeId { get; set; }

        public int AtlkTrackbyId { get; set; }

        /// <summary>
        /// The Container fields are strings and nullable ints, so a row can hold null in all of
        /// them, while AtlkContainerId stays a non-nullable int.
        /// </summary>
        public string ContainerSerialNumber { get; set; }

        public string ContainerTag { get; set; }

        public int? ContainerAssetTypeId { get; set; }

        public string ContainerAssetDescription { get; set; }

        public int? ContainerSiteId { get; set; }

    }
}
