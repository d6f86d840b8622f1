using Newtonsoft.Json;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Pelmevia.Common.Class;


namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Container/wrapper object for exporting and then importing tenant data
	/// </summary>
	[Serializable]
	public class TenantDataBackupRequestModel
	{
		/// <summary>
		/// Encrypted friendlier name from the tenant.
		/// </summary>
		public string EncryptedRequestUtcRoundTrip { get; set; }
		/// <summary>
		/// Encrypted the email to receive the archived tenant data.
		/// </summary>
		public string EncryptedRecipientEmailSmtp { get; set; }

		/// <summary>
		/// Encrypted message that might be sent to the recipient - i.e., why its being sent.
		/// </summary>
		public string EncryptedPreamble { get; set; }

		/// <summary>
		/// Encrypted a friendlier name from the tenant.
		/// </summary>
		public string EncryptedTenantName { get; set; }

		/// <summary>
		/// Blocks coalesed to this size before export.
		/// </summary>
		private int _fldTransferBlockSizeKiloBytes = 1024;

		/// <summary>
		/// Default to false. To Shorten the time for an export te specific tenant table's secondary and prmary key DDL 
		/// will not be extracted.
		/// </summary>
        public bool SkipTenantDataExtraction { get; set; } = false;

		/// <summary>
		/// Default to true. To Shorten the time for an export te specific tenant table's secondary and prmary key DDL 
		/// will not be extracted.
		/// </summary>
		/// @note This is opposiste from Data Extraction because we now want this function back on. When this is False
		/// it will extract the configuration data for our tables aswell.
		public bool SkipConfigDataExtraction { get; set; } = true;

		/// <summary>
		/// Default to false. To Shorten the time for an export te specific tenant table's secondary and prmary key DDL 
		/// will not be extracted.
		/// </summary>
		public bool SkipUserBaseTables { get; set; } = false;

		/// <summary>
		/// Default to false. Store procedure, functions, etc.
		/// Extracting this expression is useful when exporting your table structural definitions since many stored procedures
		/// or functions will reference specific user defiend types that need to be setup on the new/target db.
		/// And many functions, particularly UTS functions will reference specific core set of APIs like the UTS api.
		/// </summary>
		public bool SkipUserDefinedTypes { get; set; } = false;

		/// <summary>
		/// Defult to false. Store procedure, functions, etc.
		/// Extracting this function can take a long time and be exceptionally large depending on how many functions and custom
		/// user defined types there are in the database.
		/// </summary>
		public bool SkipProgramaticObjects { get; set; } = false;

		/// <summary>
		/// Advanced and a lot of work. default to false. Extract DDL statements fo defining the table specific
		/// key constraints (primary, unique, and foreign style key constraints); foreign keys will need to be created after all
		/// tables have been extrated first when these constructs are used.
		/// </summary>
		public bool SkipConstraintsAndIndexes { get; set; } = false;


		/// <summary>
		/// This is an important one - makes it so our daily validation queries do not run each of our daily queries.
		/// </summary>
		public bool SkipDailyValidationQueries { get; set; } = false;

		/// <summary>
		/// Not recommended for Production environments; but does work for back-up/recovery and
		/// tenant migration situations.
		/// 
		/// When activated backup the use of the
		/// NOLOCK table hint will be applied to all queries.
		/// </summary>
		public bool UseNoLockHint { get; set; } = false;


	}
}
