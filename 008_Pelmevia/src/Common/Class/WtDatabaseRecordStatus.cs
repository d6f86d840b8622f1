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
      /// <summary>
      /// Statuses 015's work-order and unit-of-measure models use. Deleted and Complete are other
      /// spellings of Delete and Completed; the rest are statuses of their own, numbered on from 11.
      /// </summary>
      , Deleted = Delete
      , Complete = Completed
      , ActiveUndefined = 11
      , New = 12
      , Updated = 13
      , Opened = 14
      , Closed = 15
      , CloseWorkOrderComplete = 16
      , CloseWorkOrderIncomplete = 17
      , Other = 18
      , Implicit = 19
      , Explicit = 20
    }
}
