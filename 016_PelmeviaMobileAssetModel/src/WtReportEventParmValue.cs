/*
 * Holds one parameter value tied to a news feed entry and a report parameter, stored as text,
 * decimal or date in separate nullable slots. The date slot is normalized to UTC when set.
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

   public class WtReportEventParmValue: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		private Nullable<DateTime> _fldRepvParmDateValue;
		#region Properties

		[XmlIgnore]
		public virtual int Id
		{
			// Id reads and writes ReportEventParmValueId; XmlIgnore avoids a duplicate key in XML.
			get { return this.ReportEventParmValueId; }
			set { this.ReportEventParmValueId = value; }
		}

        public int ReportEventParmValueId
		{
			 get; set;
		}

        public int NewsFeedId
		{
			 get; set;
		}

        public int ReportParmId
		{
			 get; set;
		}

        public string RepvParmTextValue
		{
			 get; set;
		}

        /// <summary>
        /// The text, number and date slots are independent, and nothing here ensures that only one
        /// of them is filled.
        /// </summary>
        public Nullable<decimal> RepvParmNumberValue
		{
			 get; set;
		}

        public Nullable<DateTime> RepvParmDateValue
		{
			 get { return _fldRepvParmDateValue; }
			 // Null stays null; an Unspecified date is labelled UTC unchanged, and a Local date is
			 // converted.
			 set { _fldRepvParmDateValue = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}
		#endregion
		#region Navigation Properties

        /// <summary>
        /// This reference and ReportParm are not created here; they stay null until assigned or
        /// loaded, independent of the int ids.
        /// </summary>
        public virtual WtNewsFeed NewsFeed
		{
			 get; set;
		}

        public virtual WtReportParm ReportParm
		{
			 get; set;
		}
		#endregion
   }

}
