/*
 * Holds one error row from an import or export run. It carries a process id, the original data
 * text, an error number and description, and an optional internal id and decimal value. Id aliases
 * ImportExportErrorId, and SetApplicationId fills the application id only while it is still 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
 
namespace Pelmevia.MobileAsset.Model
{
	public class WtImportExportError : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return ImportExportErrorId; }
			set { ImportExportErrorId = value; }
		}
		
		public int ImportExportErrorId { get; set; }
		public System.Int16 ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		   }
		   
		public int ImportExportErrorProcessId { get; set; }
		public string ImportExportErrorOriginalData { get; set; }
		/// <summary>
		/// ImportExportErrorNumber is a string, so error codes are kept and compared as text.
		/// </summary>
		public string ImportExportErrorNumber { get; set; }
		public string ImportExportErrorDescription { get; set; }
		public Nullable<int> ImportExportErrorInternalId { get; set; }
		public Nullable<decimal> ImportExportErrorDvalue { get; set; }
		#region IPelmeviaApplicationId
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// A fresh row given a non-zero id keeps it, and passing 0 here never clears it.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Update application ID only if current value is default value and new value is a valid value
			if (newValue != 0 && ApplicationId == 0)
			ApplicationId = (short) newValue;
		}
		#endregion

		private System.Int16 _fldApplicationId = 0;

		public WtImportExportError()
		{
		}
	}
}
