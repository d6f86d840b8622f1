/*
 * Carries a timecard's override shift start and end. Either of them may be null.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimecardOverrideSchedule
    {
        /// <summary>
        /// Timecard ID.
        /// </summary>
        public int TimecardId { get; set; }

        public DateTimeOffset? StartShift { get; set; }

        public DateTimeOffset? EndShift { get; set; }
    }
}
