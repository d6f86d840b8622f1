/*
 * Holds nullable employee and manager ids, a path string and an int distance, with no logic.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpEmployeeInCircularLinkingResult
    {
        public Nullable<int> EmployeeId { get; set; }
        public Nullable<int> ManagerId { get; set; }
        public string Path { get; set; }
        public int Distance { get; set; }
    }
}
