using System;

namespace Pelmevia.Common.Class.Classes
{
    /// <summary>
    /// One to Ten take 1 to 10 from declaration order.
    /// </summary>
    public enum OrderPriorityEnum
    {
        NotApplicable = 0, 
        One, 
        Two,
        Three, 
        Four, 
        Five, 
        Six,
        Seven, 
        Eight, 
        Nine, 
        Ten,
        /// <summary>
        /// This alias is the highest priority value, 10.
        /// </summary>
        PriorityLimitValue = Ten,
        /// <summary>
        /// The obsolete names share values with the numbered ones, e.g. High equals Four at 4.
        /// </summary>
        [Obsolete()]
        None = 1,
        [Obsolete()]
        Low = 2,
        [Obsolete()]
        Medium = 3,
        [Obsolete()]
        High = 4
        ,
        /// <summary>
        /// The default priority of 015's work orders: the middle one, the obsolete Medium (3).
        /// </summary>
        Normal = Three
    }
}
