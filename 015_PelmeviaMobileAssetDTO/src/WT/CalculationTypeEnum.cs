namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// Picks how overtime is calculated for a pay period. DailyOnly is 0, so it is the default when
    /// nothing is set.
    /// </summary>
    public enum CalculationTypeEnum
    {
        DailyOnly = 0,
        WeeklyOnly = 1,
        CalculateBestMethod = 2,
        CaliforniaAndMethod = 3,
        /// <summary>
        /// This is a calculation type for the building of and/or closing a pay period when overtime should not be calculated.
        /// </summary>
        None = 4
        ,
        /// <summary>
        /// Automatic: the method is chosen when the period is calculated (what an unset
        /// OvertimeRulesModel.CalculationMethod reads as). RegularHoursOnly: regular hours come
        /// from the schedule alone (OvertimeRulesModel.ExportRegularHoursOnly).
        /// </summary>
        Automatic = 5,
        RegularHoursOnly = 6
    }
}
