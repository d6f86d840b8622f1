/*
 * Holds one flattened search row that joins nullable container and key columns, a location and its
 * site. ApplicationId is stored in _fldApplicationId, starts at 0, is returned as the
 * WtApplicationId enum by GetApplicationId, and is set once through SetApplicationId.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAllLocationsOrActiveContainersForSearchApi : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Pelmevia Model application id accessors
        /// <summary>
        /// The cast does not check the value, so a stored number with no matching WtApplicationId
        /// member comes back as that raw number in the enum type, and 0 comes back while the id is
        /// unset.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Assigns only when the new value is nonzero and the current value is 0, so the first
            // nonzero value wins and later calls are ignored; the cast narrows the enum to short.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        #endregion Pelmevia Model application id accessors

        #region Simple Properties on View for WtViewEntity ASSETLOCATION_X_SITE_X_CONTAINER 
        public System.Boolean? IsThisAContainer { get; set; }  //IS_THIS_A_CONTAINER
        public System.Int32? LicensedContainerId { get; set; }  //LICENSED_CONTAINER_PK_ID
        public System.String ContainerLicensePlateNumber { get; set; }  //LICENSED_CONTAINER_LP_NUM
        public System.Int32? AssetTransactionLocationKeyId { get; set; }  //ATLK_PK_ID
        public System.Int32? AtlkContainerId { get; set; }  //ATLK_CONTAINER_ID
        public System.Int32? AtlkContainerLocationId { get; set; }  //ATLK_CONTAINER_LOCATION_ID
        public System.Decimal? AtlkCurrentQty { get; set; }  //ATLK_CURRENT_QTY
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity ASSETLOCATION 
        public System.Int32 LocationId { get; set; }  //pk_ASSETLOCATION
        /// <summary>
        /// The setter writes the field with no checks, so assigning here can overwrite a value that
        /// SetApplicationId would have left alone.
        /// </summary>
        public short ApplicationId { get => _fldApplicationId; set => _fldApplicationId = value; }  //APPLICATION_ID
        public System.Int32 LocationSiteId { get; set; }  //SITE_ID
        public System.String LocationCode { get; set; }  //LOCATION
        public System.String LocationDescription { get; set; }  //LOCDESC
        public System.Boolean? DefaultLocation { get; set; }  //DEFAULTLOC
        public short LocationRecordStatus { get; set; }  //RECORD_STATUS
        public byte[] LocationRowVersion { get; set; }  //ROWVERSION
        public System.Decimal? LocationSequence { get; set; }  //LOCATION_SEQUENCE
        public System.Int32? LocationSaleable { get; set; }  //LOCATION_SALEABLE
        public System.Int32? ZoneId { get; set; }  //ZONE_ID
        public System.Int32? UsageTypeId { get; set; }  //USAGE_TYPE_ID
        public System.Decimal? LocationWidth { get; set; }  //LOCATION_WIDTH
        public System.Decimal? LocationHeight { get; set; }  //LOCATION_HEIGHT
        public System.Decimal? LocationDepth { get; set; }  //LOCATION_DEPTH
        public System.Int32? LocationDimensionUomId { get; set; }  //LOCATION_DIMENSION_UOM_ID
        public System.Decimal? LocationVolume { get; set; }  //LOCATION_VOLUME
        public System.Decimal? LocationMaxWeight { get; set; }  //LOCATION_MAX_WEIGHT
        public System.Int32? LocationWeightUomId { get; set; }  //LOCATION_WEIGHT_UOM_ID
        public System.Decimal? LocationMaxVolume { get; set; }  //LOCATION_MAX_VOLUME
        public System.Int32? LocationVolumeUomId { get; set; }  //LOCATION_VOLUME_UOM_ID
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity SITE 
        public System.Int32 SiteId { get; set; }  //pk_SITE
        /// <summary>
        /// SiteApplicationId is a separate short; GetApplicationId and SetApplicationId read and
        /// write only ApplicationId, never this value.
        /// </summary>
        public short SiteApplicationId { get; set; }  //SITE$APPLICATION_ID
        public System.Int32? OrganizationId { get; set; }  //ORGANIZATION_ID
        public System.String SiteName { get; set; }  //SITE
        public System.String SiteDescription { get; set; }  //SITEDESC
        public short SiteRecordStatus { get; set; }  //SITE$RECORD_STATUS
        #endregion Simple Properties on View
        /// <summary>
        /// Starts at 0, which is the state SetApplicationId treats as unset.
        /// </summary>
        private short _fldApplicationId = 0;
    }
}
