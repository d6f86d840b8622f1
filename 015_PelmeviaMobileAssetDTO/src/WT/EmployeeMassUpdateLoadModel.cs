/*
 * Tells the mass-update page which employee fields the user may change, with one bool per field
 * that lines up with the Update flags in EmployeeMassUpdateModel.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    // model for page load for mass update node
    public class EmployeeMassUpdateLoadModel
    {
        public bool CanUpdateDepartemnt { get; set; }
        public bool CanUpdateManager { get; set; }
        public bool CanUpdateScheduleTemplate{ get; set; }
        public bool CanUpdateSite { get; set; }
        public bool CanUpdateHomeTimeZone { get; set; }
        public bool CanUpdatePayrollRule { get; set; }
        public bool CanUpdateType { get; set; }
        public bool CanUpdateHourly { get; set; }
        public bool CanUpdateNonExempt { get; set; }
    }
}
