using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// DayOfWeek numbering equals System.DayOfWeek, so casting between the two keeps the same day.
    /// </summary>
    public class ProcessPunchModel
    {
        public int EmployeeId { get; set; }

        /// <summary>
        /// Punch date in employee's local time
        /// </summary>
        public DateTime PunchDateEmployeeTimeZone { get; set; }

        /// <summary>
        /// 0=Sun, 1=Mon, 2=Tue, 3=Wed, 4=Thu, 5=Fri, 6=Sat
        /// </summary>
        public int DayOfWeek { get; set; }

        public int TypeOfPunch { get; set; }
    }
}
