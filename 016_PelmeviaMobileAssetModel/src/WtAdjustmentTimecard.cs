/*
 * Adjustment attached to a whole timecard through TcId rather than to a punch. It carries a type
 * id, an amount, a meal break name and navigation objects for both.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;

    public class WtAdjustmentTimecard : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public System.Int32 TcId { get; set; }
        public System.Int32 AdjustmentTypeId { get; set; }
        public System.Int32 AdjustmentAmount { get; set; }
        public System.String MealBreakName { get; set; }
        #region Navigation Properties
        public virtual WtAdjustmentType AdjustmentType { get; set; }
        public virtual WtTimecard Timecard { get; set; }
        #endregion
    }
}
