/*
 * Flattens one mobile-created record that carries an error message. Each related row (asset type,
 * site, location, manufacturer, condition, department, employee and user) is named by readable
 * text rather than by id, next to the asset's own fields and the ErrorMessage. MobileDataRecordId
 * and MobileDataRecordDataTable identify the source record, and the durations are optional
 * minutes.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
public class WtVMobileNewRecordError : IPelmeviaEntity
{
    public int MobileDataRecordId { get; set; }
    public string MobileDataRecordDataTable { get; set; }
    public string AssetTag { get; set; }
    public string SerialNumber { get; set; }
    public string Model { get; set; }
    public int? CheckOutDurationMinutes { get; set; }
    public int? LeadTimeMinutes { get; set; }
    public decimal? Cost { get; set; }
    public string AssetTypeNumber { get; set; }
    public string AssetTypeDescription { get; set; }
    public string SiteName { get; set; }
    public string LocationCode { get; set; }
    public string ManufacturerName { get; set; }
    public string Condition { get; set; }
    public string DepartmentCode { get; set; }
    public string DepartmentName { get; set; }
    public string EmployeeNumber { get; set; }
    public string EmployeeFistName { get; set; }
    public string EmployeeLastName { get; set; }
    public string UserLogon { get; set; }
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public string ErrorMessage { get; set; }
}
