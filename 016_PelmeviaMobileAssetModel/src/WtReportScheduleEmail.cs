/*
 * Links one email address to a report schedule by ReportScheduleId, with a navigation back to that
 * schedule.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
    
   
#endregion

   /// <summary>
   /// Only IPelmeviaEntity is implemented, so there is no Id alias and no single key property.
   /// </summary>
   public class WtReportScheduleEmail: IPelmeviaEntity
   {
		#region Properties

        public int ReportScheduleId
		{
			 get; set;
		}

        public string ReportScheduleEmail1
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual WtReportSchedule ReportSchedule
		{
			 get; set;
		}
		#endregion
   }

}
