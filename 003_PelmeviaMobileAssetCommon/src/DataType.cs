using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Common
{
    [MobileApi]
    public enum DataType : short
    {
        Text = 1,
        Number = 2,
        Money = 3,
        Bool = 4,
        DateTime = 5,
        Date = 6,
        Time = 7,
        PickList = 8,
        Lookup = 9,
        Operator = 10,
        ExtendedText = 11
        ,
        /// <summary>
        /// A model's own (static) property rather than a custom field; 015 GridFilterResultModel
        /// marks such metadata with it.
        /// </summary>
        Static = 0
    }
}
