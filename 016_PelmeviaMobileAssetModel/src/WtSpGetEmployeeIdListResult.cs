/*
 * Holds four nullable ints with no logic; every property stays null until assigned.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetEmployeeIdListResult
    {
        public Nullable<int> Level { get; set; }
        public Nullable<int> MgrID { get; set; }
        public Nullable<int> EmpID { get; set; }
        public Nullable<int> SiteId { get; set; }
    }
}
