/*
 * Holds a customer's id, number, names and company name, plus a sync status, as sent to the mobile
 * client.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMACustomersForMobile : IPelmeviaEntity
{
    public int CustomerId { get; set; }
    public string CustomerNumber { get; set; }
    public string CustomerLastName { get; set; }
    public string CustomerFirstName { get; set; }
    public string CompanyName { get; set; }
    public int SyncStatus { get; set; }
}
