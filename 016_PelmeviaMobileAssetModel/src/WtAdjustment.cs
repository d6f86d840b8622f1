/*
 * Adjustment applied to a timecard punch. It carries the punch id and the adjustment type id, an
 * amount and a meal break name, plus navigation objects for both, and it has no single-key Id.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;

    public class WtAdjustment : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public System.Int32 TcPunchId { get; set; }
        public System.Int32 AdjustmentTypeId { get; set; }
        public System.Int32 AdjustmentAmount { get; set; }
        public System.String MealBreakName { get; set; }
        #region Navigation Properties
        public virtual WtAdjustmentType AdjustmentType { get; set; }
        public virtual WtTimecardPunchData TimecardPunchData { get; set; }
        #endregion
    }
}
