namespace Pelmevia.Common.Class
{
    /// <summary>
    /// The actual enum cases also have to exist in the DbSet printParam aka TO.PrintParams, for a report to be working properly
    /// </summary>
    public enum PrintReportParameters
    {
        AssetId = 1,
        ContainerId = 2,
        BatchId = 3,
        BatchNo = 4,
        UserID = 5,
        OrderId = 6,
        /// <summary>
        /// BatchId (3) and BatchID (7) differ only by case, so names must be parsed with exact
        /// case.
        /// </summary>
        BatchID = 7,
        TrackbyId = 8,
        SiteId = 9,
        LocationId = 10,
        AuditWindowIds = 11,
        EmployeeId = 12,
        UniqueID = 13,
        CustomerId = 14,
    }
}
