/*
 * Holds a schedule's value for one report parameter, keyed by both ids, as text, decimal or date
 * with an optional date-type id. The date is normalized to UTC.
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
   /// No Id alias exists because the row is identified by the ReportParmId and ReportScheduleId
   /// pair.
   /// </summary>
   public class WtReportScheduleParmValue: IPelmeviaEntity
   {
		private Nullable<DateTime> _fldRspvDateValue;
		#region Properties

        public int ReportParmId
		{
			 get; set;
		}

        public int ReportScheduleId
		{
			 get; set;
		}

        public string RspvTextValue
		{
			 get; set;
		}

        public Nullable<decimal> RspvNumberValue
		{
			 get; set;
		}

        public Nullable<int> RspvDateTypeId
		{
			 get; set;
		}

        public Nullable<DateTime> RspvDateValue
		{
			 get { return _fldRspvDateValue; }
			 // Null is kept; an Unspecified value is labelled UTC unchanged, and a Local value is
			 // converted.
			 set { _fldRspvDateValue = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}
		#endregion
		#region Navigation Properties

        public virtual WtReportParm ReportParm
		{
			 get; set;
		}

        public virtual WtReportSchedule ReportSchedule
		{
			 get; set;
		}
		#endregion
   }

}
