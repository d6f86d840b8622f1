/*
 * Publishes plain strings with the default security info and returns the broker-assigned message
 * id.
 */
using System.Diagnostics.Contracts;
using System.Net;
using System.Xml.Serialization;

using Pelmevia.Common.Class;

namespace Pelmevia.Common.Class.Queuing
{
	public class MQRawStringMessagePublisher
		: MQClientPublisher<MQDefaultSecurityInfo, string>
	{
		public MQRawStringMessagePublisher()
		{
		}

		public virtual MQRawStringMessagePublisher ConnectAndDeclareFromConfiguration(string connectionStringName)
		{
			string hostNamePrefix = WtHelper.GetHostNamePrefix();

			// Passes name.prefix, for example orders.web for name orders and prefix web, together
			// with the bare name.
			ConnectAndDeclareFromConfiguration<MQClientConnectionBuilder>(
				string.Format("{0}.{1}", connectionStringName, hostNamePrefix),
				connectionStringName
			);

			return this;
		}

		public virtual string Publish(string messageData, string tenantNameOrRoutingSuffix)
		{
			messageData = messageData ?? string.Empty;

			// messageId stays null unless PublishMessage runs the callback before it returns.
			string messageId = null;
			PublishMessage(
				Dns.GetHostName(),
				messageData,
				string.Format(DefaultTopicFormatString, tenantNameOrRoutingSuffix),
				(msgId, xxid) =>
				{
					messageId = msgId;
				}
			);

			return messageId;
		}
	}
}
