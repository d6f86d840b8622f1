/*
 * A report category with a display order, name, language label, record status and licence version,
 * scoped to an application. It also holds the reports that belong to it.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
    
   
#endregion

   public class WtReportCategory: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {
		private short _fldApplicationId = 0;
		#region Constructors
        public WtReportCategory()
        {
		// Reports starts empty so it can be used on a new category without a null check.
		Reports = new HashSet<WtReport>();
        }

		#endregion
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            // This cast does no range check; a stored short outside the enum's members is returned
            // as-is.
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Sets the id only while it is still 0 and only to a value other than None, so it can
            // be assigned once.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

		/// <summary>
		/// Id shares storage with ReportCategoryId; XmlIgnore keeps the key single in XML.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ReportCategoryId; }
			set { this.ReportCategoryId = value; }
		}

        public int ReportCategoryId
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}

        public Nullable<int> ReportCategoryDisplayOrder
		{
			 get; set;
		}

        public string ReportCategoryName
		{
			 get; set;
		}

        public string ReportCategoryLangLabel
		{
			 get; set;
		}

        public short ReportCategoryRecordStatus
		{
			 get; set;
		}

        public short LicenseVersion
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual ICollection<WtReport> Reports
		{
			 get; set;
		}
		#endregion
   }

}
