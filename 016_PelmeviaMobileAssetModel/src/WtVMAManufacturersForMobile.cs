/*
 * Lists a manufacturer by id and name, with a row number and sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMAManufacturersForMobile : IPelmeviaEntity
{
    public long RowNumber { get; set; }
    public int ManufacturerId { get; set; }
    public string ManufacturerName { get; set; }
    public int SyncStatus { get; set; }
}
