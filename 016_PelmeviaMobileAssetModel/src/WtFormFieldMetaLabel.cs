/*
 * Holds one label row that ties a field's metadata row (FfmId) to a language (LanguageId). It
 * carries the label, plural, tooltip and default texts, with navigations to the metadata and the
 * language type, and the usual once-only application id.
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
	public class WtFormFieldMetaLabel : IPelmeviaEntity, IPelmeviaApplicationId
	{
		public int FfmId { get; set; }
		public int LanguageId { get; set; }
		public string FflLabel { get; set; }
		public string FflLabelPlural { get; set; }
		public string FflLabelSource { get; set; }
		public string FflToolTip { get; set; }
		public string FflDefaultLabel { get; set; }
		public string FflDefaultLabelPlural { get; set; }
		public string FflDefaultToolTip { get; set; }
		public System.Int16 ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		   }
		   
		public virtual WtFormFieldMeta FormFieldMeta { get; set; }
		public virtual WtLanguageType LanguageType { get; set; }
		#region IPelmeviaApplicationId
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// A label created with ApplicationId 0 takes the first non-zero newValue and ignores later
		/// ones.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Update application ID only if current value is default value and new value is a valid value
			if (newValue != 0 && ApplicationId == 0)
			ApplicationId = (short) newValue;
		}
		#endregion

		private System.Int16 _fldApplicationId = 0;

		/// <summary>
		/// There are no collections to set up, so the constructor does nothing.
		/// </summary>
		public WtFormFieldMetaLabel()
		{
		}
	}
}
