/*
 * Holds a report's template data: names, labels, file name, content bytes, orientation, status,
 * when it was loaded, a CRC value, a path and a licence version.
 */
namespace Pelmevia.MobileAsset.Model
{
	using System;

#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
    
   
#endregion

   /// <summary>
   /// No entity interface is implemented, so there is no Id alias and no application-id guard;
   /// ApplicationId is a plain property.
   /// </summary>
   public class WtReportTemplate
   {
		#region Properties

        public int ReportId
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get; set;
		}

        public int ReportCategoryId
		{
			 get; set;
		}

        public Nullable<int> ReportDisplayOrder
		{
			 get; set;
		}

        public string ReportName
		{
			 get; set;
		}

        public string ReportNameLangLabel
		{
			 get; set;
		}

        public string ReportFileName
		{
			 get; set;
		}

        public string ReportDescription
		{
			 get; set;
		}

        public string ReportDescLangLabel
		{
			 get; set;
		}

        public byte[] ReportContent
		{
			 get; set;
		}

        public string ReportOrientation
		{
			 get; set;
		}

        public short ReportRecordStatus
		{
			 get; set;
		}

        /// <summary>
        /// Unlike the entity dates, DateLoaded is an auto-property, so its Kind is kept exactly as
        /// assigned.
        /// </summary>
        public DateTime DateLoaded
		{
			 get; set;
		}

        public int ReportCrc
		{
			 get; set;
		}

        public string ReportPath
		{
			 get; set;
		}

        public short LicenseVersion
		{
			 get; set;
		}
		#endregion
   }

}
