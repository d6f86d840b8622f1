using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// An inventory item as the item API takes and returns it. The copy constructor copies every
    /// member (the lists by reference).
    /// </summary>
    [Serializable]
    public class ItemModel
    {
        public ItemModel()
        {
        }

        public ItemModel(ItemModel item)
        {
            BillOfMaterials = item.BillOfMaterials;
            SalesTaxCode = item.SalesTaxCode;
            AssetDepreciationBeginDate = item.AssetDepreciationBeginDate;
            AssetDepreciationEndDate = item.AssetDepreciationEndDate;
            AssetWarrantyBeginDate = item.AssetWarrantyBeginDate;
            AssetWarrantyEndDate = item.AssetWarrantyEndDate;
            AttachmentData = item.AttachmentData;
            CustomFields = item.CustomFields;
            GeoLocation = item.GeoLocation;
        }

        public List<ItemBillOfMaterialsModel> BillOfMaterials { get; set; }
        public ItemSalesTaxCodeModel SalesTaxCode { get; set; }
        public DateTime? AssetDepreciationBeginDate { get; set; }
        public DateTime? AssetDepreciationEndDate { get; set; }
        public DateTime? AssetWarrantyBeginDate { get; set; }
        public DateTime? AssetWarrantyEndDate { get; set; }
        public List<AttachmentModel> AttachmentData { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }
        public GeoLocation GeoLocation { get; set; }
    }
}
