/*
 * Carries a checkout record keyed by CheckoutGuardianTypeTransCode, with a nullable party id,
 * record count and outstanding quantity. Id is a virtual alias that reads and writes that same key
 * property.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredCheckoutResponsiblePartyId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return CheckoutGuardianTypeTransCode; }
            set { CheckoutGuardianTypeTransCode = value; }
        }

        public int CheckoutGuardianTypeTransCode { get; set; }
        public int? ResponsiblePartyId { get; set; }
        public long? CalculatedRecordCount { get; set; }
        public decimal? TotalOutstandingCheckoutQty { get; set; }


        public WtVClusteredCheckoutResponsiblePartyId() {}
    }
}
