/*
 * Holds one form record for an Entity Framework model: scalar columns, eleven navigation
 * collections of related records, and an application id that can be filled once. The constructor
 * gives every collection an empty HashSet, so code can add related records to a new form before
 * anything is loaded. Id and FormId share one value. GetApplicationId and SetApplicationId work on
 * the same _fldApplicationId field that the ApplicationId property exposes.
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
	public class WtForm : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing Id, so the key appears once in XML, as
		/// FormId; assigning Id writes FormId.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return FormId; }
			set { FormId = value; }
		}
		
		public int FormId { get; set; }
		public System.Int16 ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		   }
		   
		public string FormName { get; set; }
		public string FormNameLangLabel { get; set; }
		public string FormDescLangLabel { get; set; }
		public Nullable<byte> FormImportOrder { get; set; }
		public bool FormLabelCustomizable { get; set; }
		public System.Int16 FormRecordStatus { get; set; }
		public System.Int16 LicenseVersion { get; set; }
		public virtual ICollection<WtAddressType> AddressType { get; set; }
		public virtual ICollection<WtAttachmentAssociation> AttachmentAssociation { get; set; }
		public virtual ICollection<WtAttachmentDefault> AttachmentDefault { get; set; }
		public virtual ICollection<WtChangeTrackingHeader> ChangeTrackingHeader { get; set; }
		public virtual ICollection<WtCustomView> CustomView { get; set; }
		public virtual ICollection<WtDCF> DCFs { get; set; }
		public virtual ICollection<WtFormFieldMeta> FormFieldMeta { get; set; }
		public virtual ICollection<WtFormPrivilege> FormPrivilege { get; set; }
		public virtual ICollection<WtFormTab> FormTab { get; set; }
		public virtual ICollection<WtMessageString> MessageString { get; set; }
		public virtual ICollection<WtRolePrivilege> RolePrivilege { get; set; }
		#region IPelmeviaApplicationId
		/// <summary>
		/// The cast does not check the value, so a stored number with no matching WtApplicationId
		/// member comes back as that raw number.
		/// </summary>
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Fills ApplicationId once: on a new form, a newValue of 3 stores 3, a later call with 5
		/// leaves 3, and a call with 0 is ignored. Assigning the ApplicationId property directly
		/// skips this rule.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Update application ID only if current value is default value and new value is a valid value
			if (newValue != 0 && ApplicationId == 0)
			ApplicationId = (short) newValue;
		}
		#endregion

		private System.Int16 _fldApplicationId = 0;

		public WtForm()
		{
			// These classes do not override Equals, so each HashSet compares by reference: adding
			// the same instance twice keeps one entry, while two instances with equal ids are both
			// kept.
			AddressType = new HashSet<WtAddressType>();
			AttachmentAssociation = new HashSet<WtAttachmentAssociation>();
			AttachmentDefault = new HashSet<WtAttachmentDefault>();
			ChangeTrackingHeader = new HashSet<WtChangeTrackingHeader>();
			CustomView = new HashSet<WtCustomView>();
			DCFs = new HashSet<WtDCF>();
			FormFieldMeta = new HashSet<WtFormFieldMeta>();
			FormPrivilege = new HashSet<WtFormPrivilege>();
			FormTab = new HashSet<WtFormTab>();
			MessageString = new HashSet<WtMessageString>();
			RolePrivilege = new HashSet<WtRolePrivilege>();
		}
	}
}
