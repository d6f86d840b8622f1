/*
 * Serializable pricing type row holding its id, name, language label and record status.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;

    [Serializable]
    public class PricingTypeModel
    {
        public string PricingTypeName { get; set; }
        public string PricingTypeNameLangLabel { get; set; }
        public int PricingTypeRecordStatus { get; set; }
        public int PricingTypeId { get; set; }
    }
}
