using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Container/wrapper object for exporting and then importing tenant data
	/// </summary>
	public class TenantDataRestoreModel
	{

        /// <summary>
        /// Just in case we need it, but more importantly... cuz I'm lazy and we can agree on this data in advance
        /// for the time being we are required to know this in advance.
        /// See WtSharedDefinitions.DataSetType for acceptable values.
        /// </summary>
        public int DataSet { get; set; }
	}
}
