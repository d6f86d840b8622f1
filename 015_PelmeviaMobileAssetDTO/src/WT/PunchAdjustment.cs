using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// Row from the the TimecardPunchAdjustments table
    /// </summary>
    public class PunchAdjustment
    {
        public int AdjustmentId { get; set; }
        /// <summary>
        /// Matches TimecardPunchId of the TimecardPunch whose Adjustments list holds this row.
        /// </summary>
        public int TimecardPunchId { get; set; }
        public int AdjustmentAmount { get; set; }
        public AdjustmentType AdjustmentType { get; set; }
    }
}
