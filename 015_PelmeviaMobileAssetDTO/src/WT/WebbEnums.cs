namespace Pelmevia.MobileAsset.DTO.WT
{
    /// <summary>
    /// Enums of the time-keeping (WT) records.
    /// </summary>
    public static class WebbEnums
    {
        /// <summary>
        /// Record status of a payroll, absence or holiday code; Available is the active status 1
        /// that new records take.
        /// </summary>
        public enum RecordStatusEnum
        {
            Available = 1
        }
    }

    /// <summary>
    /// Kinds of time clock (WtPushClockType ids).
    /// </summary>
    public enum ClockTypeEnum
    {
        OC3G = 1
    }
}
