/*
 * Maps the three number-series separator choices to integer codes, each carrying a Description
 * attribute string.
 */
using System.ComponentModel;

namespace Pelmevia.MobileAsset.DTO
{
    public enum AddCharAfterBeforeType
    {
        [Description("NUMBER_SERIES_NONE")]
        None = 0,
        [Description("NUMBER_SERIES_SPACE")]
        Space = 1,
        [Description("NUMBER_SERIES_CARRIAGE_RETURN")]
        ReturnCarriage = 2,
    }
}
