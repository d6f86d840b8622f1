/*
 * Holds two nullable ints that stay null until set.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetManagerIdListResult
    {
        public Nullable<int> Level { get; set; }
        public Nullable<int> MgrID { get; set; }
    }
}
