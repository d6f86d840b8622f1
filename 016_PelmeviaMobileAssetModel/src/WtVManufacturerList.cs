/*
 * Lists a manufacturer with full contact details: website, email, contact name, phone and a
 * flattened address, plus a row number. Unlike the shorter manufacturer class, it carries no
 * SyncStatus.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVManufacturerList : IPelmeviaEntity
{
    public int ManufacturerId { get; set; }
    public string ManufacturerName { get; set; }
    public string ManufacturerWebsite { get; set; }
    public string ManufacturerEmail { get; set; }
    public string ManufacturerContactName { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string AddressCity { get; set; }
    public string AddressState { get; set; }
    public string AddressPostalCode { get; set; }
    public string AddressCountry { get; set; }
    public string AddressMailStop { get; set; }
    public string PhoneNumber { get; set; }
    public long VManufacturerListRowNumber { get; set; }
}
