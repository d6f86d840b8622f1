using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;


namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Container/wrapper object for exporting and then importing tenant data
	/// </summary>
	public class TenantDataBackupReponseModel
	{
		/// <summary>
		/// Message carried along with the exported data.
		/// </summary>
		public string EncryptedPreamble { get; set; }

		public byte[] Bytes { get; set; }

		/// <summary>
		/// Starts as an empty array rather than null, so callers can read its length without a null
		/// check.
		/// </summary>
		public byte[] LeadingBytes { get; set; } = new byte[] { };

		/// <summary>
		/// Byte count of the export; zero until it is set.
		/// </summary>
		public int TotalBytes { get; set; } = 0;






	}










}
