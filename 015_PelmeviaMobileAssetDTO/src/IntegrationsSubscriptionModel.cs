/*
 * Describes one webhook subscription for a tenant: trigger, webhook name, endpoint address,
 * callout name and an integer unsubscribe value. ToString gives a short log line, and ToJson
 * serializes the whole object with Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace Pelmevia.MobileAsset.DTO
{
    public class IntegrationsSubscriptionModel
    {

        public string TenantName { get; set; }

        public string TriggerName { get; set; }

        public string WebHookName { get; set; }

        public string EndpointUrl { get; set; }

        public string CalloutName { get; set; }

        public int UnsubscribeBreadcrumb { get; set; }

        public override string ToString()
        {
            // Only the type name, TenantName, WebHookName and EndpointUrl go into this text;
            // TriggerName, CalloutName and UnsubscribeBreadcrumb are left out.
            string s = this.GetType().Name
                + ": TenantName=" + this.TenantName
                + ", WebHookName=" + this.WebHookName
                + ", EndpointUrl=" + this.EndpointUrl;

            return (s);
        }

        public string ToJson()
        {
            // Default serializer settings are used, so every public property is written under its
            // C# name.
            string json = JsonConvert.SerializeObject(this);

            return (json);
        }
    }
}
