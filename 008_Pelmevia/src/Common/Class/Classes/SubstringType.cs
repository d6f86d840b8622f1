using System.ComponentModel;

namespace Pelmevia.Common.Class.Classes
{
    /// <summary>
    /// The values come from declaration order (None is 0 up to Date at 4), so the order of the
    /// members matters.
    /// </summary>
    public enum SubstringType
    {
        [Description("NUMBER_SERIES_NONE")]None,
        [Description("NUMBER_SERIES_SERIALIZED_NUMBER")]SerializedNumber,
        [Description("NUMBER_SERIES_SERIALIZED_ALPHA")]SerializedAlpha,
        [Description("NUMBER_SERIES_STATIC")]Static,
        [Description("NUMBER_SERIES_DATE")]Date,
        /// <summary>
        /// The names 015's DynamicStringBuilderModel uses for the three kinds above.
        /// </summary>
        Number = SerializedNumber,
        Alphabet = SerializedAlpha,
        StaticString = Static,
    }
}
