using Newtonsoft.Json;
using System;
using System.ComponentModel;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
    /// <summary>
    /// Container for a message broker stack; for clustering and failover scenarios; also helps reduce various manual agents like with files, 
    /// by simply querying a queue table in SQL new records found in the queue designate new or existing tenants to query, i.e., the provisioning
    /// server and object can determine most everything it needs by simply get the exisiting teant info & name, their application ID, and if they
    /// have good credit  heh heh.
    /// </summary>
    public class TenantProvisioningRequestDatagram : TenantProvisioningRequestModel
    {
        /// <summary>
        /// Decommissions a tenant schema.
        /// For this ATOMIC CRITICAL operation, an encrypted confirmation and a database systime time string must be sent at the same time
        /// and matching in order for the atomic action to succeed/
        /// </summary>
        public const string TENANT_DECOMISSION_ACTION = "DestroyTenantSchemaFromDatabase";


        /// <summary>
        /// The available options are CREATE, RECREATE, DROP
        /// CREATE - Attempts to load the tenant specific data in the specific tenant schema. To prevent data corruption existing TenantSchemas WILL NOT
        /// 	be recreated when called with this option.
        /// RECERATE = RECREate - Tenant Specific Objects in the database specified by the schema name will be dopped and then recreated.
        /// 	This option should only be chosen for infrequent deployments like for Alpha and Beta releases. RECREATE is used to bring
        /// 	fields and objects in line with the existing physical model.
        /// DROP - Drops tenant specific tables and programmatic objects.			
        /// </summary>
        public virtual string Action { get; set; }

        /// <summary>
        /// Key that must be used in conjunction with the provisioning control actions that can
        /// create, recreate, drop, update.
        /// </summary>
        public virtual string ConfirmAction { get; set; }



        /// <summary>
        /// By default success and failure goes to dbops and most of the other mail aliases.
        /// If we wanted for instance for a CRM notification when a user's demo account is deleted calls are received for those accounts to be deleted etc.
        /// we can specify them here.
        /// </summary>
        public virtual string AdditionalOnSuccessEmailRecipients { get; set; }

        /// <summary>
        /// By default success and failure goes to dbops and most of the other mail aliases.
        /// If we wanted for instance for a CRM notification when a user's demo account is deleted calls are received for those accounts to be deleted etc.
        /// we can specify them here.
        /// </summary>
        public virtual string AdditionalOnFailureEmailRecipients { get; set; }

        /// <summary>
        /// Builds the decommission request. The confirmation is the action name plus a round-trip
        /// ("o") timestamp, encrypted with the supplied cryptographer, so it must be created close
        /// to the moment it is sent.
        /// </summary>
        public static TenantProvisioningRequestDatagram CreateDestroyTenantRequestDatagram(string targetSchema, ICryptographer krypt)
        {
            // TenantName is prefixed with the action text, so the request is identifiable in
            // messages and logs.
            return new TenantProvisioningRequestDatagram
            {
                TenantName = "DestroyTenantSchemaFromDatabase " + targetSchema,
                SchemaId = -1,
                SchemaName = targetSchema,
                Action = TENANT_DECOMISSION_ACTION,
                ConfirmAction = krypt.Encrypt(TENANT_DECOMISSION_ACTION + " " + System.DateTime.UtcNow.ToLocalTime().ToString("o"), false),
            };
        }



        /// <summary>
        /// Defaults to a CREATE action with a matching CREATE confirmation and Forms auth. It
        /// repeats the base class culture and time zone defaults.
        /// </summary>
        public TenantProvisioningRequestDatagram()
		{
			Action = "CREATE";
			ConfirmAction = "CREATE";

			// Null means only the default recipients are notified.
			AdditionalOnSuccessEmailRecipients = null;
			AdditionalOnFailureEmailRecipients = null;

			TenantDefaultCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
			TenantDefaultTimeZoneId = string.Empty;

            ClientAuthType = "Forms";
		}


	}

}
