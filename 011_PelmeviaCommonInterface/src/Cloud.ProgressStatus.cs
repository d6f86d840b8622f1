namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Progress for one job; the current value is meant to fall between MinNumber and MaxNumber.
    /// </summary>
    public class ProgressStatus
    {
        public string UserId;
        public string JobToken;
        //i.e. systemWorker.JobToken
        public int MinNumber;
        // lowest progress (normally 0)
        public int MaxNumber;
        // highest progress (normally 100)
        public int CurrentNumber;
        // current progress
        public int OtherNumber;
        // can be used alongside CurrentNumber to store things like Date of Job Completion to indicate who has completed so far
    } // ProgressStatus 




}
