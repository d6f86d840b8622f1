namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Backed by short, so any stored value must fit in 16 bits; zero reads as Unknown.
    /// </summary>
    public enum WtDatabaseRecordStatus : short
    {
        Unknown = 0
      , Active = 1
      , Inactive = 2
      , Delete = 3
      , Pending = 4
      , RePending = 5
      , Downgrade = 6
      , Completed = 7
      , Cancelled = 8
      , Incomplete = 9
      , Disabled = 10
    }
}
