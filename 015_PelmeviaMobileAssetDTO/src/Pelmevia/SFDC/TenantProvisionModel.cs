/*
 * Request and result shapes for tenant provisioning, tenant verification and subscription calls,
 * mapped to JSON through Newtonsoft attributes. The two tenant requests implement IHasApplication
 * by returning their Application property, so code that holds only the interface can read the
 * application name. ProvisionResult pairs an integer return code with a list of messages.
 * NewSubscriptionRequest has no attributes, so its JSON names are simply its lowercase property
 * names. SubscriptionQueryRequest sends a list of subscription numbers, and each
 * SubscriptionQueryResult reports account, application, tenant and a usage figure with its date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Pelmevia.Common.Interface;

namespace Pelmevia.SFDC
{
    //Tenant Provision API calls

    public class TenantProvisionModel : IHasApplication
    {
        /// <summary>
        /// JSON names on this type are all lowercase, for example tenantname and iseducationtrial,
        /// and they must match the payload exactly as written.
        /// </summary>
        [JsonProperty("tenantname")]
        public string TenantName { get; set; }

        [JsonProperty("application")]
        public string Application { get; set; }

        [JsonProperty("iseducationtrial")]
        public bool IsEducationTrial { get; set; }

        [JsonProperty("zipcode")]
        public string Zipcode { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("firstname")]
        public string FirstName { get; set; }

        [JsonProperty("lastname")]
        public string LastName { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Implements IHasApplication by returning Application unchanged, which may be null.
        /// </summary>
        public string GetApplication()
        {
            return Application;
        }
    }

    /// <summary>
    /// Uses the same lowercase JSON names as TenantProvisionModel and adds purpose.
    /// </summary>
    public class VerifyTenantRequest : IHasApplication
    {
        [JsonProperty("purpose")]
        public string Purpose { get; set; }
        
        [JsonProperty("tenantname")]
        public string TenantName { get; set; }

        [JsonProperty("application")]
        public string Application { get; set; }

        [JsonProperty("zipcode")]
        public string Zipcode { get; set; }

        public string GetApplication()
        {
            return Application;
        }
    }

    /// <summary>
    /// No JSON attributes, so the serializer uses the C# names ReturnCode and Messages.
    /// </summary>
    public class ProvisionResult
    {
        public int ReturnCode { get; set; }

        public System.Collections.Generic.List<string> Messages { get; set; }
    }


    // New subscription
    public class NewSubscriptionRequest
    {
        /// <summary>
        /// Without JsonProperty these lowercase property names are the JSON names themselves.
        /// </summary>
        public string sfdcsubscriptionid { get; set; }

        public string sfdcopportunityid { get; set; }
    }

    // Subscription query
    public class SubscriptionQueryRequest
    {
        /// <summary>
        /// The JSON name is the same as the C# name; the array is null when the payload omits it.
        /// </summary>
        [JsonProperty("SubscriptionNumberList")]
        public string[] SubscriptionNumberList { get; set; }
    }

    public class SubscriptionQueryResult
    {
        [JsonProperty("SubscriptionNumber")]
        public string SubscriptionNumber { get; set; }

        [JsonProperty("AccountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("Application")]
        public string Application { get; set; }

        [JsonProperty("TenantName")]
        public string TenantName { get; set; }

        /// <summary>
        /// Usage is a float and UsageDate a non-nullable DateTime, so a missing value deserializes
        /// to 0 and DateTime.MinValue.
        /// </summary>
        [JsonProperty("Usage")]
        public float Usage { get; set; }

        [JsonProperty("UsageDate")]
        public DateTime UsageDate { get; set; }
    }
}
