#region Using Directives

using System;  

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// Options respected during execution of a foreach.
    /// </summary>
    [Flags]
    public enum ForEachBehavior
    {
        /// <summary>
        /// No filtering or adjustment made to actions.
        /// </summary>
        None = 0,

        /// <summary>
        /// Null items will not have actions performed against them.
        /// </summary>
        SkipNullItems = 1 << 1,

        /// <summary>
        /// Performs collection actions from the last item to the first item.
        /// </summary>
        IterateInReverseOrder = 1 << 3,

        /// <summary>
        /// Only used for benchmarking the &quot;foreach--syntax&quot; speed - does nothing
        /// against items at all, other than what you do with the variable in the loop
        /// (and making sure it decompiles the same as &quot;foreach(...) {...}&quot;)
        /// </summary>
        DoNothingTakeNoAction = 1 << 14,
    }
}
