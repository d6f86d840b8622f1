/*
 * Holds one item search result: identity, UOM ids and abbreviations, prices, quantities, primary
 * location and trackby data, plus a container/location object. The parameterless constructor makes
 * the trackby collections and LocationContainer non-null. The copy constructor builds a new
 * instance from another one, copying a subset of the fields and giving the copy its own trackby
 * collections.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO.IC
{
    public class ItemSearchModel
	{


		#region Public Properties
		public int AssetId { get; set; }
		public string ItemNumber { get; set; }
        public string AltItemNumber { get; set; }
		public string AssetDescription { get; set; }
        public string AssetModel { get; set; }
		public string AssetTag { get; set; }
		public int AssetTypeId { get; set; }
		public int AssetClassId { get; set; }
		public string ItemType { get; set; }
		public int SalesCodeId { get; set; }
		public int BaseUomId { get; set; }
		public string BaseUomAbbreviation { get; set; }
		public int SellUomId { get; set; } 
		public string SellUomAbbreviation { get; set; }
		public int PurchaseUomId { get; set; }
		public string PurchaseUomAbbreviation { get; set; }
		public int? ItemCategoryId { get; set; }
		public decimal? Cost { get; set; }
        public decimal? SalesPrice { get; set; }
        public decimal? ListPrice { get; set; }		
        public decimal InHouseQuantity { get; set; }
		public decimal AvailableQuantity { get; set; }
        public decimal QuantityCheckedOut { get; set; }
        public decimal PrimaryLocationQuantity { get; set; }
        public decimal PrimaryLocationCheckedOut { get; set; }
        public string AssetTypeNumber { get; set; }
		public string AssetTypeDescription { get; set; }
        public string AssetSerialNumber { get; set; }


        public string PrimarySiteName { get; set; }
		public string PrimaryLocationCode { get; set; }
		public int PrimaryLocationId { get; set; }
        
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }

        public List<int> TrackbyTypes { get; set; }
        public Dictionary<int,string> TrackbyValues { get; set; }
        

        #endregion

        public ContainerLocationWithSiteSearchModel LocationContainer { get; set; }

        /// <summary>
        /// False only when TrackbyValues and TrackbyTypes are both null or empty; a single entry in
        /// either one makes it true.
        /// </summary>
        public bool ItemHasTrackby 
        {
            get
            {
                if ((TrackbyValues == null || TrackbyValues.Count == 0) && (TrackbyTypes == null || TrackbyTypes.Count == 0)) return false;
                return true;
            }
        }

        public ItemSearchModel() 
        {
            LocationContainer = new ContainerLocationWithSiteSearchModel();
            TrackbyTypes = new List<int>();
            TrackbyValues = new Dictionary<int,string>();

        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so LocationContainer stays null when
        /// the source has none. Every property not assigned below, such as SalesCodeId, SalesPrice,
        /// ListPrice, AvailableQuantity and QuantityCheckedOut, keeps its default. A null model
        /// throws NullReferenceException.
        /// </summary>
        public ItemSearchModel(ItemSearchModel model)
		{
			AssetId = model.AssetId;
			ItemNumber = model.ItemNumber;
			ItemCategoryId = model.ItemCategoryId;
            AltItemNumber = model.AltItemNumber;
            AssetDescription = model.AssetDescription;
            AssetModel = model.AssetModel;
			AssetTag = model.AssetTag;
			AssetTypeId = model.AssetTypeId;
			AssetClassId = model.AssetClassId;
			ItemType = model.ItemType;
			BaseUomId = model.BaseUomId;
			BaseUomAbbreviation = model.BaseUomAbbreviation;
			SellUomId = model.SellUomId;
			SellUomAbbreviation = model.SellUomAbbreviation;
			PurchaseUomId = model.PurchaseUomId;
			PurchaseUomAbbreviation = model.PurchaseUomAbbreviation;
			Cost = model.Cost;
			InHouseQuantity = model.InHouseQuantity;
            PrimaryLocationQuantity = model.PrimaryLocationQuantity;

            // A new list and dictionary are built, so adding or removing entries on the copy
            // leaves the source's collections untouched. Null source collections give empty ones.
            TrackbyTypes = new List<int>();
            if (model.TrackbyTypes != null) TrackbyTypes.AddRange(model.TrackbyTypes);
            TrackbyValues = new Dictionary<int,string>();
            if (model.TrackbyValues != null) foreach (KeyValuePair<int,string> pair in model.TrackbyValues) TrackbyValues[pair.Key]=pair.Value;
            // LocationContainer is set from the source's GetShallowCopy(false) result rather than
            // by assigning the source's reference directly.
            if (model.LocationContainer != null) LocationContainer = model.LocationContainer.GetShallowCopy(false);
        }

	}
}
