namespace Pelmevia.MobileAsset.Model
{

    using System;
    
    /// <summary>
    /// A message queue row. Unlike the other entities it has no IPelmeviaEntity, and its dates are
    /// stored as given with no UTC normalization.
    /// </summary>
    public class WtMsgQueue
	{
     
        public long MsgQueueIdentityId { get; set; }
     
        public string MsgQueueTenant { get; set; }
     
        public string MsgQueuePublisherId { get; set; }
     
        public string MsgQueueName { get; set; }
     
        public byte MsgQueuePriority { get; set; }
     
        /// <summary>
        /// The setter does not change this value, so callers must supply UTC themselves.
        /// </summary>
        public System.DateTime MsgQueueInsertUtc { get; set; }
     
        public Nullable<System.DateTime> MsgQueueDequeueUtc { get; set; }
     
        public string MsgQueueDequeueProc { get; set; }
     
        /// <summary>
        /// The dequeue count is a short.
        /// </summary>
        public short MsgQueueDequeueCount { get; set; }
     
        public short MsgQueueRecStatusId { get; set; }
     
        public string MsgQueueRoutingKey { get; set; }
     
        public string MsgQueuePreamble { get; set; }
     
        public string MsgQueueEnvelop { get; set; }
     
        /// <summary>
        /// This row version is a byte array that is kept as raw bytes.
        /// </summary>
        public byte[] MsgQueueRowVersion { get; set; }



        #region Fields
        #endregion

    }
}
