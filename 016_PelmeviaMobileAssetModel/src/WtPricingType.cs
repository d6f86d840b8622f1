/*
 * Describes one pricing type by name, language label and record status, together with the price
 * tiers that use it. The constructor makes PriceTier an empty set so tiers can be added right
 * away, and Id forwards to PricingTypeId.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPricingType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPricingType()
        {
            PriceTier = new HashSet<WtPriceTier>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PricingTypeId; } set { PricingTypeId = value; } }
        public int PricingTypeId { get; set; }
        public string PricingTypeName { get; set; }
        public string PricingTypeNameLangLabel { get; set; }
        public short PricingTypeRecordStatus { get; set; }
        public virtual ICollection<WtPriceTier> PriceTier { get; set; }
    }
}
