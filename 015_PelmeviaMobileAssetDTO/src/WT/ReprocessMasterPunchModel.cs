/*
 * Identifies a master punch to reprocess by its id, the employee number and the punch time.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class ReprocessMasterPunchModel
    {
        public int MasterPunchId { get; set; }
        public string EmployeeNumber { get; set; }
        public DateTime Punch { get; set; }
    }
}
