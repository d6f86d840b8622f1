/*
 * Holds one message queue record together with an action string. Its members include tenant,
 * publisher, name, priority, insert and dequeue times, dequeue count, status, routing key,
 * preamble, envelope and row version. All are plain properties, so the DateTime values keep
 * whatever Kind they were given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMsgQueueAcknowlegeResult
	{

		#region PROPERTIES		
		public string SpMsgQueueAcknowlegeProcAction { get; set; }

		public long MsgQueueIdentityId { get; set; }

		public string MsgQueueTenant { get; set; }

		public string MsgQueuePublisherId { get; set; }

		public string MsgQueueName { get; set; }

		public byte MsgQueuePriority { get; set; }

		public System.DateTime MsgQueueInsertUtc { get; set; }

		public System.Nullable<System.DateTime> MsgQueueDequeueUtc { get; set; }

		public string MsgQueueDequeueProc { get; set; }

		public short MsgQueueDequeueCount { get; set; }

		public short MsgQueueRecStatusId { get; set; }

		public string MsgQueueRoutingKey { get; set; }

		public string MsgQueuePreamble { get; set; }

		public string MsgQueueEnvelop { get; set; }

		/// <summary>
		/// The row version is kept as a raw byte array and is not copied or altered here.
		/// </summary>
		public byte[] MsgQueueRowVersion { get; set; }

        #endregion PROPERTIES
    }
}
