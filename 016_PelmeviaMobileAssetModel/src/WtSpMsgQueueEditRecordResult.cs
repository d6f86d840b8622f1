/*
 * Holds one message queue record: id, tenant, publisher, name, priority, times, dequeue count,
 * status, routing key, preamble, envelope and row version. It has no action column.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMsgQueueEditRecordResult
	{

		#region PROPERTIES		
		public long MsgQueueIdentityId { get; set; }

		public string MsgQueueTenant { get; set; }

		public string MsgQueuePublisherId { get; set; }

		public string MsgQueueName { get; set; }

		public byte MsgQueuePriority { get; set; }

		/// <summary>
		/// These are plain auto-properties, so insert and dequeue times keep the Kind they were
		/// given.
		/// </summary>
		public System.DateTime MsgQueueInsertUtc { get; set; }

		public System.Nullable<System.DateTime> MsgQueueDequeueUtc { get; set; }

		public string MsgQueueDequeueProc { get; set; }

		public short MsgQueueDequeueCount { get; set; }

		public short MsgQueueRecStatusId { get; set; }

		public string MsgQueueRoutingKey { get; set; }

		public string MsgQueuePreamble { get; set; }

		public string MsgQueueEnvelop { get; set; }

		public byte[] MsgQueueRowVersion { get; set; }

		#endregion PROPERTIES
	}
}
