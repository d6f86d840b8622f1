/*
 * Links a report schedule to a user identified by a Guid, with a nullable record status and no
 * navigation properties.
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

   public class WtReportScheduleUser: IPelmeviaEntity
   {
		#region Properties

        public int ReportScheduleId
		{
			 get; set;
		}

        public Guid UserId
		{
			 get; set;
		}

        public Nullable<short> ReportScheduleUserRecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
