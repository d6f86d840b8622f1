#region Using Directives



#endregion

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Can be passed to CleanString methods to look into the common
    /// preparations or decide what to do for null or empty strings.
    /// </summary>
    public enum CoercedStringBehavior
    {
        /// <summary>
        /// No behaviors.
        /// </summary>
        None = 0,

        /// <summary>
        /// Applies <see cref="System.String.TrimStart(char[])"/> to the leading of a string.
        /// </summary>
        TrimStart = 1 << 2,

        /// <summary>
        /// Applies <see cref="System.String.TrimEnd(char[])"/> to the trailing of a string.
        /// </summary>
        TrimEnd = 1 << 3,

        /// <summary>
        /// Treats an empty string as null.
        /// </summary>
        TreatEmptyAsNull = 1 << 4,


        /// <summary>
        /// Applies <see cref="System.String.Trim()"/> to the leading and trailing of a string.
        /// </summary>
        Trim = TrimStart | TrimEnd,

        /// <summary>
        /// The case flags skip 1 &lt;&lt; 5, so no flag uses the value 32.
        /// </summary>
        ToUppercase = 1 << 6,

        /// <summary>
        /// Nothing in this enum stops ToUppercase and ToLowercase being combined.
        /// </summary>
        ToLowercase = 1 << 7

    }
}
