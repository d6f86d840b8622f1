/*
 * Holds one absence entry for an employee and timecard: its length in minutes, date, absence code
 * and reason, and whether it is paid as a bool.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class AbsenceModel
    {
        #region public properties
        public int AbsenceId { get; set; }

        public int EmployeeId { get; set; }

        public int TimecardId { get; set; }

        public int Minutes { get; set; }

        public DateTime AbsenceDate { get; set; }

        public int AbsenceCodeId { get; set; }

        public string AbsenceCodeName { get; set; }

        public string AbsenceReason { get; set; }

        public bool IsPaid { get; set; }

        #endregion public properties
    }
}
