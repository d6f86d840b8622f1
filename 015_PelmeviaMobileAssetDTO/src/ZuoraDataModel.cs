using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;


namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// Provide easy, reliable service discovery from our rest server to all our clients that use our rest services.
	/// Object that contains the final results of a Asset request method.
	/// </summary>
	public class ZuoraTenantProvisionModel
	{
		/// <summary>
		/// Zuora product name
		/// </summary>
		public string TenantName { get; set; }
		/// <summary>
		/// The new or existing database schema name for the tenat to be provisioned
		/// </summary>
		public string SchemaName { get; set; }

		/// <summary>
		/// Contact address for the tenant application; no format check is made on it here.
		/// </summary>
		public string TenantApplicationContactEmail { get; set; }

		/// <summary>
		/// Marks the request as an education trial.
		/// </summary>
		public bool IsEducationTrial { get; set; }

		/// <summary>
		/// The application the new or existing tenant will be a part of. Because multiple different PELMEVIA applicaitons may share the
		/// same database as well as the same tenant database they need a user, roles, and permissions that are unique to their application to prevent
		/// cross-application data corruption. 
		/// </summary>
		public string ApplicationName { get; set; }
	}

	/// <summary>
	/// Outcome of a provisioning call: a numeric return code plus messages for whoever handles the
	/// call.
	/// </summary>
	public class ZuoraProvisionResult
	{
		/// <summary>
		/// In the future the Return Code could become more specific. Allowing different codes would facilitate i.e., a 
		/// request for NEW tenant where a tenant already exists (RC == 409 Conflict)
		/// </summary>
		public int ReturnCode { get; set; }
		/// <summary>
		/// A simple message to anyone that will take the call when something goes awry.
		/// </summary>
		public List<string> Messages { get; set; }
	}


}
