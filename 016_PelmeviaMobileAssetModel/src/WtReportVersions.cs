/*
 * Records a report id, application id, load time and CRC value, with no entity interfaces.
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

   public class WtReportVersions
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

        /// <summary>
        /// DateLoaded is a plain auto-property, so no UTC conversion happens and Kind stays as
        /// passed.
        /// </summary>
        public DateTime DateLoaded
		{
			 get; set;
		}

        public int ReportCrc
		{
			 get; set;
		}
		#endregion
   }

}
