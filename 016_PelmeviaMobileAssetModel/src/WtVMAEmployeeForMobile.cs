/*
 * Holds an employee's id, number and names, with a sync status and a location id, both of which
 * may be null.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMAEmployeeForMobile : IPelmeviaEntity
{
    public int EmployeeId { get; set; }
    public string EmployeeNumber { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public short? SyncStatus { get; set; }
    public int? LocationId { get; set; }
}
