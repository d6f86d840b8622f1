/*
 * Flat customer row for list display, with name parts, contact and business phone, email and fax
 * fields, an enabled flag, a record status, an attachment flag, a default ship method text and an
 * outstanding checkout quantity.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class CustomerListModel
    {
        public int CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerDepartment { get; set; }
        public string CustomerCompanyName { get; set; }

        public string CustomerName { get; set; }
        public string CustomerBusinessPhone { get; set; }
        public string CustomerBusinessEmail { get; set; }
        public string CustomerBusinessFax { get; set; }
        public string CustomerWebsite { get; set; }
        public string CustomerContactPhone { get; set; }
        public string CustomerContactPhoneExtension { get; set; }
        public string CustomerContactCell { get; set; }
        public string CustomerContactFax { get; set; }
        public bool CustomerEnabled { get; set; }
        public short CustomerRecordStatus { get; set; }
        
        public bool HasAttachment { get; set; }

        public string DefaultShipVia { get; set; }
        /// <summary>
        /// Nullable decimal, so a customer with no value here yields null rather than zero.
        /// </summary>
        public decimal? TotalOutstandingCheckoutQty { get; set; }
    }
}
