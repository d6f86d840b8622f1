/*
 * Holds inventory settings for an item: units of measure, prices, cost method, tax code,
 * dimensions, and serial or license-plate formats. It has navigations to the related lookups and
 * seven collections. Id reads and writes AssetId, so the item's Id is its AssetId. Six WtUom
 * navigations sit beside their own unit id columns, and the constructor creates every collection
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
 
namespace Pelmevia.MobileAsset.Model
{
	public class WtItem : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return AssetId; }
			set { AssetId = value; }
		}
		
		public int AssetId { get; set; }
		public string ItemAlterNumber { get; set; }
		public Nullable<int> CategoryId { get; set; }
		/// <summary>
		/// The base, order and sell unit ids are non-nullable ints that read 0 until set, while the
		/// dimension, weight and volume unit ids are nullable.
		/// </summary>
		public int ItemBaseUomId { get; set; }
		public int ItemOrderUomId { get; set; }
		public int ItemSellUomId { get; set; }
		/// <summary>
		/// List and sales prices are nullable decimals, so a missing price is null, which is
		/// distinct from 0.
		/// </summary>
		public Nullable<decimal> ItemListPrice { get; set; }
		public Nullable<decimal> ItemSalesPrice { get; set; }
		public int CostMethodId { get; set; }
		public int SalesTaxCodeId { get; set; }
		public Nullable<bool> ItemUseSubitemCost { get; set; }
		public Nullable<int> ItemContainerType { get; set; }
		public Nullable<decimal> ItemWidth { get; set; }
		public Nullable<decimal> ItemHeight { get; set; }
		public Nullable<decimal> ItemLength { get; set; }
		public Nullable<int> ItemDimensionUomId { get; set; }
		public Nullable<decimal> ItemWeight { get; set; }
		public Nullable<int> ItemWeightUomId { get; set; }
		public Nullable<decimal> ItemVolume { get; set; }
		public Nullable<decimal> ItemMaxVolume { get; set; }
		public Nullable<int> ItemVolumeUomId { get; set; }
		public string ItemSerialNumberFormat { get; set; }
		public Nullable<bool> AutoItemSerialNumber { get; set; }
		public string ItemContainerLicensePlaceFormat { get; set; }
		public Nullable<bool> AutoItemContainerLicensePlaceNumber { get; set; }
		public Nullable<bool> ScanRequiredOnMobileDevice { get; set; }
		public virtual WtAsset Asset { get; set; }
		public virtual ICollection<WtAssetZone> AssetZone { get; set; }
		public virtual WtCategory Category { get; set; }
		public virtual WtCostMethod CostMethod { get; set; }
		/// <summary>
		/// ItemBom and ItemBom1 are separate sets of the same type, so a BOM row added to one does
		/// not appear in the other.
		/// </summary>
		public virtual ICollection<WtItemBom> ItemBom { get; set; }
		public virtual ICollection<WtItemBom> ItemBom1 { get; set; }
		public virtual WtUom ItemItemOrder { get; set; }
		public virtual ICollection<WtItemPriceLevel> ItemPriceLevel { get; set; }
		public virtual WtSalesTaxCode SalesTaxCode { get; set; }
		public virtual ICollection<WtItemSite> ItemSite { get; set; }
		public virtual ICollection<WtItemSupplier> ItemSupplier { get; set; }
		public virtual ICollection<WtItemTrackbyType> ItemTrackbyType { get; set; }
		/// <summary>
		/// Each WtUom navigation is its own property, so the base and sell units can refer to
		/// different unit rows.
		/// </summary>
		public virtual WtUom ItemUomBase { get; set; }
		public virtual WtUom ItemUomDimension { get; set; }
		public virtual WtUom ItemUomSell { get; set; }
		public virtual WtUom ItemUomVolume { get; set; }
		public virtual WtUom ItemUomWeight { get; set; }

		/// <summary>
		/// All seven collections start as empty HashSets that compare by reference.
		/// </summary>
		public WtItem()
		{
			AssetZone = new HashSet<WtAssetZone>();
			ItemBom = new HashSet<WtItemBom>();
			ItemBom1 = new HashSet<WtItemBom>();
			ItemPriceLevel = new HashSet<WtItemPriceLevel>();
			ItemSite = new HashSet<WtItemSite>();
			ItemSupplier = new HashSet<WtItemSupplier>();
			ItemTrackbyType = new HashSet<WtItemTrackbyType>();
		}
	}
}
