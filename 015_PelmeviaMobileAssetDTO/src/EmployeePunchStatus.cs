/*
 * Status message text and optional time of the employee's last punch.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class EmployeePunchStatus
    {
        public string StatusMessageString { get; set; }
        public DateTimeOffset? LastPunch { get; set; }
    }
}
