/*
 * Lists the casing choices for letters in a number series, and gives the four casing modes second
 * names that share their values.
 */
using System.ComponentModel;

namespace Pelmevia.MobileAsset.Common
{
    public enum AlphaCharacterSetMode
    {
        /// <summary>
        /// Each Description holds a key string, read from the field's attribute, as
        /// GetEnumDescription does.
        /// </summary>
        [Description("NUMBER_SERIES_NONE")]
        None = 0,

        [Description("NUMBER_SERIES_UPPER_CASE")]
        Uppercase = 1,

        [Description("NUMBER_SERIES_LOWER_CASE")]
        Lowercase = 2,

        [Description("NUMBER_SERIES_UPPER_THEN_LOWER_CASE")]
        UpperthenLowercase = 3,

        [Description("NUMBER_SERIES_LOWER_THEN_UPPER_CASE")]
        LowerthenUppercase = 4
        ,

        /// <summary>
        /// The spellings 015's calculators use for the four modes above.
        /// </summary>
        UpperCase = Uppercase,
        LowerCase = Lowercase,
        UpperThenLowerCase = UpperthenLowercase,
        LowerThenUpperCase = LowerthenUppercase
    }
}
