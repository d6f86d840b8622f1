using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// Flat projection of one BOM line joined with its item data. Nullable members may be absent
    /// depending on the query that fills it.
    /// </summary>
    [Serializable]
    [MobileApi]
    public class ItemBillOfMaterialsModel
    {
        /// <summary>
        /// The BOM Id
        /// </summary>
        public int BomId { get; set; }

        /// <summary>
        /// Item Id
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// Item Number
        /// </summary>
        public string ItemNumber { get; set; }

        /// <summary>
        /// Item Description
        /// </summary>
        public string ItemDescription { get; set; }

        /// <summary>
        /// Item Type ID
        /// </summary>
        public int ItemTypeId { get; set; }

        /// <summary>
        /// Item Type Description
        /// </summary>
        public string ItemTypeDescription { get; set; }

        /// <summary>
        /// Sub Assembly ID
        /// </summary>
        public int SubAssetId { get; set; }

        /// <summary>
        /// Item Type
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// Item Quantity if serialized this will be 1 else it will be the Assembly Quantity
        /// </summary>
        public decimal ItemBomQuantity { get; set; }

        /// <summary>
        /// Asset Cost if serialized this will be Asset Cost else it will be the Item Cost.
        /// </summary>
        public decimal ItemCost { get; set; }

        /// <summary>
        /// If true, asset transaction cost is always scrap
        /// </summary>
        public bool? AssetTransactionCostAlwaysScrap { get; set; }

        /// <summary>
        /// BOM Created By
        /// </summary>
        public Guid? ItemBomCreatedBy { get; set; }

        /// <summary>
        /// BOM Created Date
        /// </summary>
        public DateTime? ItemBomCreatedDate { get; set; }

        /// <summary>
        /// BOM Last Updated By
        /// </summary>
        public Guid? ItemBomLastUpdatedBy { get; set; }

        /// <summary>
        /// BOM Last Updated Date
        /// </summary>
        public DateTime? ItemBomLastUpdatedDate { get; set; }

        /// <summary>
        /// BOM Version
        /// </summary>
        public int? ItemBomVersion { get; set; }

        /// <summary>
        /// BOM Revision Date
        /// </summary>
        public DateTime? RevisionDate { get; set; }

        /// <summary>
        /// BOM Line Total
        /// </summary>
        public decimal? LineTotal { get; set; }

        /// <summary>
        /// UOM Abbrevation from Uoms
        /// </summary>
        public string UomAbbrevation { get; set; }

        /// <summary>
        /// Total quantity in house
        /// </summary>
        public decimal? TotalInHouse { get; set; }

        /// <summary>
        /// The TrackBy Types for this asset
        /// </summary>
        public List<ItemTrackByTypeModel> TrackBys { get; set; }

        /// <summary>
        /// The Sales TaxCode
        /// </summary>
        public ItemSalesTaxCodeModel SalesTaxCode { get; set; }

        /// <summary>
        /// Alter Number
        /// </summary>
        public string AlterNumber { get; set; }

        /// <summary>
        /// Base UOM Id.
        /// </summary>
        public int? BaseUomId { get; set; }

        /// <summary>
        /// List Price
        /// </summary>
        public decimal? ListPrice { get; set; }

        /// <summary>
        /// Sales price
        /// </summary>
        public decimal? SalesPrice { get; set; }

        /// <summary>
        /// Primary Location.
        /// </summary>
        public LocationBasicModel PrimaryLocation { get; set; }
        
        /// <summary>
        /// C# only field, enables the PELMEVIA serialization on the JavaScript side
        /// </summary>
        public WtChangeType ChangeType { get; set; }
    }

    /// <summary>
    /// Detail row for one sub-assembly: its asset, its quantity, and its current location-key
    /// quantity.
    /// </summary>
    [Serializable]
    public class ItemBillOfMaterialsDetailModel
    {
        /// <summary>
        /// The Sub Assembly Id
        /// </summary>
        public int SubAssetId { get; set; }

        /// <summary>
        /// The AssetTag
        /// </summary>
        public string AssetTag { get; set; }

        /// <summary>
        /// The Quantity
        /// </summary>
        public decimal ItemBomQuantity { get; set; }

        /// <summary>
        /// The Site Id
        /// </summary>
        public int? SiteId { get; set; }

        /// <summary>
        /// The Location Id
        /// </summary>
        public int? LocationId { get; set; }

        /// <summary>
        /// The Primary Site Id
        /// </summary>
        public int? PrimarySiteId { get; set; }

        /// <summary>
        /// Let's us know if this is an Assembly
        /// </summary>
        public int AssetTypeId { get; set; }

        /// <summary>
        /// The TrackBys for this asset.
        /// </summary>
        public ICollection<Pelmevia.MobileAsset.Model.WtItemTrackbyType> TrackbyTypes { get; set; }

        /// <summary>
        /// The record status of the Trackby types.
        /// </summary>
        public short? ItemTrackbyTypeRecordStatus { get; set; }

        /// <summary>
        /// The Asset Transaction Location Key Id
        /// </summary>
        public int? AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// The Quantity
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }

        /// <summary>
        /// The Primary Location Id
        /// </summary>
        public int? PrimaryLocId { get; set; }
    }

    /// <summary>
    /// Lets a client check the BOM version and revision date without loading the lines.
    /// </summary>
    [Serializable]
    [MobileApi]
    public class ItemBillOfMaterialsVersionInfoModel
    {
        /// <summary>
        /// Bill of materials version
        /// </summary>
        public int? ItemBomVersion { get; set; }

        /// <summary>
        /// BOM Revision Date
        /// </summary>
        public DateTime? RevisionDate { get; set; }
    }

    /// <summary>
    /// Flags say which trackby kinds an asset requires. Every flag starts as false.
    /// </summary>
    [Serializable]
    [MobileApi]
    public class TrackbyTypeRequirementsForItemBillOfMaterials
    {
        public int AssetId { get; set; }

        /// <summary>
        /// True when any of the four built-in trackbys is set. The custom trackbys are not counted.
        /// </summary>
        public bool ItemHasQuantityTrackby
        {
            get
            {
                return (LicensePlateNumber || SerialNumber || Lot || DateCode);
            }
        }

        /// <summary>
        /// True when any built-in transaction tag is set. The ten custom transaction flags are
        /// excluded.
        /// </summary>
        public bool ItemHasNonQtyTransactionalTags
        {
            get
            {
                return TransactionSerialNumberOnInvoice || TransactionReferenceNumber || TransactionCustomer || TransactionSupplier;
            }
        }

        public bool LicensePlateNumber { get; set; } = false;
        public bool SerialNumber { get; set; } = false;
        public bool Lot { get; set; } = false;
        public bool DateCode { get; set; } = false;

        public bool CustomTrackby1 { get; set; } = false;
        public bool CustomTrackby2 { get; set; } = false;
        public bool CustomTrackby3 { get; set; } = false;
        public bool CustomTrackby4 { get; set; } = false;
        public bool CustomTrackby5 { get; set; } = false;
        public bool CustomTrackby6 { get; set; } = false;
        public bool CustomTrackby7 { get; set; } = false;
        public bool CustomTrackby8 { get; set; } = false;
        public bool CustomTrackby9 { get; set; } = false;
        public bool CustomTrackby10 { get; set; } = false;

        public bool TransactionSerialNumberOnInvoice { get; set; } = false;
        public bool TransactionReferenceNumber { get; set; } = false;
        public bool TransactionCustomer { get; set; } = false;
        public bool TransactionSupplier { get; set; } = false;

        public bool TransactionCustom1 { get; set; } = false;
        public bool TransactionCustom2 { get; set; } = false;
        public bool TransactionCustom3 { get; set; } = false;
        public bool TransactionCustom4 { get; set; } = false;
        public bool TransactionCustom5 { get; set; } = false;
        public bool TransactionCustom6 { get; set; } = false;
        public bool TransactionCustom7 { get; set; } = false;
        public bool TransactionCustom8 { get; set; } = false;
        public bool TransactionCustom9 { get; set; } = false;
        public bool TransactionCustom10 { get; set; } = false;
    }
}
