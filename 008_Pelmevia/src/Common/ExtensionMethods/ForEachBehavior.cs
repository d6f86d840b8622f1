using System;
using System.Collections.Concurrent;

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// A collection of bitwise bit values that control the behavior the ForEach method
    /// </summary>
    [Flags]
    public enum ForEachBehavior : int
    {
        /// <summary>
        /// Direct ForEach method to iterate through all collection elements with default behavior. Null items will throw an exception. Direction of iteration is unspecifed.
        /// </summary>
        None = 0,

        /// <summary>
        /// Direct ForEach method to skip null collection elements; no exception is thrown.
        /// </summary>
        SkipNullItems = 2,

        /// <summary>
        /// Direct ForEach method to iterate through collection elements in reverse order. This will also cause collections with unspecified indexing order to begin with the last element instead of the first.
        /// </summary>
        IterateInReverseOrder = 8,

        /// <summary>
        /// Due to how this is used, it has to take up some spot in the enum.  Doesn't mean anything by itself.
        /// </summary>
        DoNothingTakeNoAction = 16384,
    }
}
