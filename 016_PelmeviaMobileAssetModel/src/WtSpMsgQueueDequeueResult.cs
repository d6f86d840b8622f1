/*
 * Holds one message queue record together with a DebugStatusTextX2x string. Every member name ends
 * in X2x as it stands. All are plain properties, and the DateTime values are stored without UTC
 * normalization.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMsgQueueDequeueResult
	{

		#region PROPERTIES		
		public string DebugStatusTextX2x { get; set; }

		public long MsgQueueIdentityIdX2x { get; set; }

		public string MsgQueueTenantX2x { get; set; }

		public string MsgQueuePublisherIdX2x { get; set; }

		public string MsgQueueNameX2x { get; set; }

		/// <summary>
		/// MsgQueueNameX2x1 is a byte, unlike the string MsgQueueNameX2x above, and is stored as
		/// given.
		/// </summary>
		public byte MsgQueueNameX2x1 { get; set; }

		public System.DateTime MsgQueueInsertUtcX2x { get; set; }

		public System.Nullable<System.DateTime> MsgQueueDequeueUtcX2x { get; set; }

		public string MsgQueueDequeueProcX2x { get; set; }

		public short MsgQueueDequeueCountX2x { get; set; }

		public short MsgQueueRecStatusIdX2x { get; set; }

		public string MsgQueueRoutingKeyX2x { get; set; }

		public string MsgQueuePreambleX2x { get; set; }

		public string MsgQueueEnvelopX2x { get; set; }

		#endregion PROPERTIES

	}
}
