/*
 * Records one edit to a punch: the user who made it, the edit date and code, and the punch time
 * before and after the edit. Any of the dates and times may be null.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// Row from the TimecardPunchEdits table
    /// </summary>
    public class PunchEdit
    {
        public int TimecardPunchId { get; set; }
        public string UserId { get; set; }
        public DateTime? EditDate { get; set; }
        public string EditCode { get; set; }
        public DateTimeOffset? NewTime { get; set; }
        public DateTimeOffset? PreviousTime { get; set; }
    }
}
