using System.Collections.Generic;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQClientPublisher<TMQDefaultSecurityInfo, TDatagram> : MQDictionaryMessagePublisher
        where TMQDefaultSecurityInfo : MQDefaultSecurityInfo
        where TDatagram : class, new()
    {
        public virtual string Publish(TDatagram messageData, string tenantNameOrRoutingSuffix)
        {
            // A null message publishes nothing and returns an empty string.
            if (messageData == null) return "";
            var d = messageData as Dictionary<string, object>;
            // A message that is already a dictionary goes out as is; any other object is copied
            // into a case-insensitive map first.
            d = d ?? (Dictionary<string, object>)new OrdinalIgnoreCaseDictionary().AddOrReplaceFromPocoEx(messageData, null, "");

            if (d != null)
            {
                return base.Publish(d, tenantNameOrRoutingSuffix);
            }
            // If no map results, nothing is published.
            return "";
        }
    }
}
