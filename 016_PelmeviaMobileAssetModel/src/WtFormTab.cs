/*
 * Holds one tab of a form, the middle level of the form, tab and section tree. FormId and Form
 * point up to the owning form, and FormSection holds the sections below. Id aliases FormTabId and
 * is skipped by XmlSerializer.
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
	public class WtFormTab : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return FormTabId; }
			set { FormTabId = value; }
		}
		
		public int FormTabId { get; set; }
		public int FormId { get; set; }
		public string FormTab1 { get; set; }
		public string FormTabLangLabel { get; set; }
		public System.Int16 FormTabRecordStatus { get; set; }
		public virtual WtForm Form { get; set; }
		public virtual ICollection<WtFormSection> FormSection { get; set; }

		/// <summary>
		/// FormSection is never null on a new tab, so callers can add sections right away.
		/// </summary>
		public WtFormTab()
		{
			FormSection = new HashSet<WtFormSection>();
		}
	}
}
