/*
 * Holds one message queue record together with the SpMsgQueueInsertProcAction string. It has the
 * same queue members as the acknowledge record, all as plain properties with no conversion.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMsgQueueInsertResult
	{

		#region PROPERTIES		
		public string SpMsgQueueInsertProcAction { get; set; }

		public long MsgQueueIdentityId { get; set; }

		public string MsgQueueTenant { get; set; }

		public string MsgQueuePublisherId { get; set; }

		public string MsgQueueName { get; set; }

		public byte MsgQueuePriority { get; set; }

		/// <summary>
		/// Unlike the asset types, these DateTime properties are stored without any UTC relabelling
		/// or conversion.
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
