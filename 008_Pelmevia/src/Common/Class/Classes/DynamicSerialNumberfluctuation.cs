namespace Pelmevia.Common.Class.Classes
{
    /// <summary>
    /// Decrementing takes 2 implicitly, and 0 is not a named member.
    /// </summary>
    public enum DynamicSerialNumberfluctuation
    {
        Incrementing = 1,
        Decrementing
        ,
        /// <summary>
        /// Names the calculators (015) use for counting up: both are Incrementing.
        /// </summary>
        Increment = Incrementing,
        AscendingAfterNthPrint = Incrementing
    }
}
