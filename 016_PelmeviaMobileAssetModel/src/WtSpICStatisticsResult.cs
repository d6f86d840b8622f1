/*
 * Holds nine counts, all Nullable<int>, so a missing count reads null rather than 0 and callers
 * summing them must handle null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICStatisticsResult
    {
        public Nullable<int> ActiveUsers { get; set; }
        public Nullable<int> ActiveSites { get; set; }
        public Nullable<int> CustomReports { get; set; }
        public Nullable<int> CustomFields { get; set; }
        public Nullable<int> ActiveNotifications { get; set; }
        public Nullable<int> ActiveScheduledReports { get; set; }
        public Nullable<int> ActiveAuditWindows { get; set; }
        public Nullable<int> ActiveItems { get; set; }
        public Nullable<int> ActiveCallouts { get; set; }
    }
}
