/*
 * Holds one wide flat record combining an asset with its type, item, tracking, location key,
 * location, site and group-parent fields, most of them nullable. The class computes nothing and
 * only stores what it is given. Its one behavior is the application id pair: SetApplicationId
 * writes ApplicationId only while it is 0 and the value is not None, and GetApplicationId casts
 * the stored short back to the enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetItemTrackbyForSearchPatternOrScanApi : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The guard reads the property, so writing a nonzero ApplicationId directly beforehand
            // makes this call do nothing.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public short AssetRecordStatus { get; set; }

        public int AssetId { get; set; }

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

        public int AssetTypeId { get; set; }

        public string AssetTag { get; set; }

        public string AssetModel { get; set; }

        public decimal? AssetDefaultCost { get; set; }

        public int? AssetBelongsToDeptId { get; set; }

        public string AssetSerialNumber { get; set; }

        public string AssetDescription { get; set; }

        public int AssetTypeAssetClassId { get; set; }

        public string AssetClassLangLabel { get; set; }

        public string AssetTypeAssetClassDescription { get; set; }

        public string AssetTypeDescription { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public string AssetTypeNumber { get; set; }

        public int AssetTypeCategoryId { get; set; }

        public int AssetTypeManufacturerId { get; set; }

        public int AssetTypeSupplierId { get; set; }

        public int AssetTypeDepreciationClassId { get; set; }

        public string AssetTypeCategoryDescription { get; set; }

        public int? ItemAssetId { get; set; }

        public int? ItemCategoryId { get; set; }

        public int? ItemCostMethodId { get; set; }

        public string ItemAlterNumber { get; set; }

        public int? ItemContainerTypeInteger { get; set; }

        public int? ItemSalesTaxCodeId { get; set; }

        /// <summary>
        /// The tracking block is optional: AssetTransTrackbyId is nullable and each Trackby string
        /// may be null.
        /// </summary>
        public int? AssetTransTrackbyId { get; set; }

        public string TrackbyLot { get; set; }

        public string TrackbyDateCode { get; set; }

        public string TrackbySerialNumber { get; set; }

        public string TrackbyCustom1 { get; set; }

        public string TrackbyCustom2 { get; set; }

        public string TrackbyCustom3 { get; set; }

        public string TrackbyCustom4 { get; set; }

        public string TrackbyCustom5 { get; set; }

        public string TrackbyCustom6 { get; set; }

        public string TrackbyCustom7 { get; set; }

        public string TrackbyCustom8 { get; set; }

        public string TrackbyCustom9 { get; set; }

        public string TrackbyCustom10 { get; set; }

        /// <summary>
        /// The location key block from here to AtlkLocationId is all nullable, so a row without a
        /// location key can carry nulls throughout it.
        /// </summary>
        public int? AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// A separate nullable short, independent of ApplicationId; SetApplicationId never touches
        /// it.
        /// </summary>
        public short? AtlkApplicationId { get; set; }

        public int? AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public decimal? InventoryQuantityAtTransactionLocationKeyId { get; set; }

        public int? AtlkLocationId { get; set; }

        public string ContainerLicensePlateNumber { get; set; }

        public string LocationCode { get; set; }

        public string LocationPrefix { get; set; }

        public string LocationFullPath { get; set; }

        public int? SiteId { get; set; }

        public string SiteDescription { get; set; }

        public string SiteName { get; set; }

        /// <summary>
        /// The AssetGroupParent fields are nullable, and their three bool? flags keep null distinct
        /// from false.
        /// </summary>
        public int? AssetGroupParentAssetId { get; set; }

        public bool? AssetGroupParentIsSealed { get; set; }

        public bool? AssetGroupParentTransactAsWhole { get; set; }

        public bool? AssetGroupParentAuditAsWhole { get; set; }

        public string AssetGroupParentContainerTag { get; set; }

        public string AssetGroupParentAssetSerialNumber { get; set; }

        public int? AssetGroupParentAssetTypeId { get; set; }

        /// <summary>
        /// A single string set from outside; the class fills it from neither
        /// AssetGroupParentContainerTag nor ContainerLicensePlateNumber.
        /// </summary>
        public string AssetGroupContainerTagOrLicensePlateNumber { get; set; }

    }
}
