/*
 * Holds one section of a form tab. FormTabId and the FormTab navigation point up to its tab, and
 * the DCFs collection holds the items below it. Id aliases FormSectionId and is left out of XML
 * output.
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
	public class WtFormSection : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return FormSectionId; }
			set { FormSectionId = value; }
		}
		
		public int FormSectionId { get; set; }
		public int FormTabId { get; set; }
		public string FormSection1 { get; set; }
		public string FormSectionLangLabel { get; set; }
		public System.Int16 FormSectionRecordStatus { get; set; }
		public bool FormSectionAllowCustom { get; set; }
		public virtual ICollection<WtDCF> DCFs { get; set; }
		public virtual WtFormTab FormTab { get; set; }

		/// <summary>
		/// Starts DCFs as an empty set, so a new section can collect items before it is saved.
		/// </summary>
		public WtFormSection()
		{
			DCFs = new HashSet<WtDCF>();
		}
	}
}
