/*
 * Customer fields used for searching and picking a customer, including contact email and the
 * default shipping method.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class CustomerSearchModel
    {
        public int CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerEmail { get; set; }

        public string CustomerDepartment { get; set; }
        
        public string CustomerContactEmail { get; set; }
        
        /// <summary>
        /// Null when the customer has no default ship method.
        /// </summary>
        public int? DefaultShipMethodId { get; set; }

        public string ShipMethodText { get; set; }
        
        public string ShipperName { get; set; }
    }

   
}
