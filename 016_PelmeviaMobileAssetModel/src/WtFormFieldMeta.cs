/*
 * Stores the settings of one field on a form, tied to the form by FormId and the Form navigation,
 * and holds a collection of label rows. Most flags are nullable bools, so null, false and true are
 * three distinct states that callers must handle. The application id starts at 0 in
 * _fldApplicationId, and SetApplicationId fills it only while it is still 0.
 */
using System;
using System.Collections.Generic;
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
	public class WtFormFieldMeta : IPelmeviaEntity, IPelmeviaApplicationId
	{
		public int FfmId { get; set; }
		public int FormId { get; set; }
		public Nullable<int> FormSectionId { get; set; }
		public string FfmField { get; set; }
		/// <summary>
		/// A null FfmVisible is neither visible nor hidden, so a test such as == true treats null
		/// like false.
		/// </summary>
		public Nullable<bool> FfmVisible { get; set; }
		public Nullable<bool> FfmRequired { get; set; }
		public Nullable<bool> FfmMaintenanceRequired { get; set; }
		public Nullable<bool> FfmMaintenanceVisible { get; set; }
		public Nullable<bool> FfmVisibleOnGrid { get; set; }
		public string FfmValidateField { get; set; }
		public Nullable<int> FfmFieldLength { get; set; }
		public Nullable<bool> FfmUserEditable { get; set; }
		public Nullable<bool> FfmSentToDevice { get; set; }
		public Nullable<bool> FfmDefaultVisible { get; set; }
		public Nullable<bool> FfmDefaultRequired { get; set; }
		public Nullable<int> FfmDataType { get; set; }
		public Nullable<System.Int16> FfmRecordStatus { get; set; }
		public System.Int16 ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		   }
		   
		public Nullable<bool> FfmReadOnly { get; set; }
		public virtual WtForm Form { get; set; }
		public virtual ICollection<WtFormFieldMetaLabel> FormFieldMetaLabel { get; set; }
		#region IPelmeviaApplicationId
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Leaves ApplicationId unchanged unless it is still 0 and newValue is not 0. Assigning the
		/// ApplicationId property directly overwrites any value.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Update application ID only if current value is default value and new value is a valid value
			if (newValue != 0 && ApplicationId == 0)
			ApplicationId = (short) newValue;
		}
		#endregion

		private System.Int16 _fldApplicationId = 0;

		public WtFormFieldMeta()
		{
			// Only the label collection is created here; Form stays null until it is assigned or
			// loaded.
			FormFieldMetaLabel = new HashSet<WtFormFieldMetaLabel>();
		}
	}
}
