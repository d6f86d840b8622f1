/*
 * Holds a postal address plus contact details. It can be built from an AddressModel with an
 * explicit cast that copies only the address parts.
 */
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
    public class AddressInfo
    {
        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string AddressLine4 { get; set; }

        public string AddressCity { get; set; }

        public string AddressStateProvince { get; set; }

        public string AddressCountry { get; set; }

        public string AddressPostalCode { get; set; }

        public string AddressTypeName { get; set; }

        public string ContactPhone { get; set; }

        public string ContactEmail { get; set; }

        /// <summary>
        /// Maps Address1 to Address4 onto AddressLine1 to AddressLine4, and AddressState onto
        /// AddressStateProvince. AddressTypeName, ContactPhone and ContactEmail stay null. A null
        /// model throws NullReferenceException on the first member read.
        /// </summary>
        public static explicit operator AddressInfo(AddressModel v)
        {
            return new AddressInfo()
            {
                AddressCity=v.AddressCity,
                AddressCountry=v.AddressCountry,
                AddressLine1=v.Address1,
                AddressLine2=v.Address2,
                AddressLine3=v.Address3,
                AddressLine4=v.Address4,
                AddressPostalCode=v.AddressPostalCode,
                AddressStateProvince=v.AddressState
            };
        }
    }
}
