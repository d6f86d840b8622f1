using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>The sales tax code of an item.</summary>
    [Serializable]
    public class ItemSalesTaxCodeModel
    {
        public DateTime? SalesTaxCodeCreatedDate { get; set; }
    }
}
