namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Each option is its own bit, so options combine with |, as Trim does. Without [Flags],
    /// unnamed combinations print as numbers from ToString.
    /// </summary>
    public enum CoercedStringBehavior
    {
        /// <summary>
        /// No special behavior
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Trims any leading-whitespace wherever found
        /// </summary>
        TrimStart = 0x04,

        /// <summary>
        /// Trims end-whitespace wherever found
        /// </summary>
        TrimEnd = 0x08,

        /// <summary>
        /// Instead of sending back empty-string, send back null
        /// </summary>
        TreatEmptyAsNull = 0x10,

        /// <summary>
        /// Trims leading and trailing whitespace wherever found
        /// </summary>
        Trim = TrimStart | TrimEnd,

        /// <summary>
        /// Converts all lowercase characters to Uppercase
        /// </summary>
        ToUppercase = 0x40,

        /// <summary>
        /// Converts all uppercase chars to lowercase.
        /// </summary>
        ToLowercase = 0x80
    }
}
