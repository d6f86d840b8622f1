/*
 * Numbers the data types a custom field can take, starting at 1, so 0 matches no member.
 */
using System;
using System.Linq;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Class
{
    public enum CustomFieldDataTypes
    {
        Text = 1,
        Number = 2,
        Money = 3,
        TrueFalse = 4,
        DateTime = 5,
        Date = 6,
        Time = 7,
        PickList = 8,
        Lookup = 9,
        Image = 10,
        ExtendedText = 11,
    }


}
