/*
 * Links a report schedule to a role by their two int ids, with a nullable record status and no
 * navigation properties.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
    
   
#endregion

   public class WtReportScheduleRole: IPelmeviaEntity
   {
		#region Properties

        public int ReportScheduleId
		{
			 get; set;
		}

        public int RoleId
		{
			 get; set;
		}

        public Nullable<short> ReportScheduleRoleRecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
