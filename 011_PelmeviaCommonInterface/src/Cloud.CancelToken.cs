/*
 * Pairs a job token with a flag that marks the job as cancelled.
 */
namespace Pelmevia.Common.Interface
{
    public class CancelToken
    {
        public string JobToken;
        //i.e. systemWorker.JobToken
        public bool CancelStatus;
    }
}
