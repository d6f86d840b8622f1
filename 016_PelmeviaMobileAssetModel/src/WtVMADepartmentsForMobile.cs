namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

/// <summary>
/// Department entry sent to the device.
/// </summary>
public class WtVMADepartmentsForMobile : IPelmeviaEntity
{
    public long DepartmentRowNumber { get; set; }
    public int DepartmentId { get; set; }
    public string DepartmentCode { get; set; }
    public string DepartmentName { get; set; }
    public int SyncStatus { get; set; }
}
