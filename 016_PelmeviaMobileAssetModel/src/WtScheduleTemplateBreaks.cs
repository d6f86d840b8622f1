using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One-to-one extension of WtScheduleTemplate. Its key StId is both the primary key and the
    /// reference to the parent template.
    /// </summary>
    public class WtScheduleTemplateBreaks : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_schedule_template_breaks'
    {


		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors StId, which is also the parent template's key, so it is excluded from XML.
		/// </summary>
		[XmlIgnore] // the real PK (StId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.StId;
			}
            set { 
                this.StId = value;
			}
			
        }

        #endregion

		/// <summary>Primary key value that references schedule template.</summary>
		public int StId { get; set; } // int(10) unsigned
		/// <summary>Flag indicating that schedule should generate alert if employee skips break.</summary>
		public bool? StBreak1Enabled { get; set; } // bit
		/// <summary>Textual value that indicates type of break in schedule.</summary>
		public string StBreak1Type { get; set; } // varchar(20)
		/// <summary>Maximum period allowed for break.</summary>
		public int? StBreak1Period { get; set; } // int(11)
		/// <summary>Flag indicating whether break will be automatically deducted from employee timecard.</summary>
		public bool? StBreak1AutoDeduct { get; set; } // bit
		/// <summary>Minutes required to obtain a break.</summary>
		public int? StBreak1AccumulationAmount { get; set; } // int(11)
		/// <summary>Flag indicating whether records are counted on a daily basis or not.</summary>
		public bool? StBreak1DailyAccumulation { get; set; } // bit
		/// <summary>Custom label for break in schedule.</summary>
		public string StBreak1Name { get; set; } // varchar(40)
		/// <summary>Flag indicating that schedule should generate alert if employee skips break.</summary>
		public bool? StBreak2Enabled { get; set; } // bit
		/// <summary>Textual value that indicates type of break in schedule.</summary>
		public string StBreak2Type { get; set; } // varchar(20)
		/// <summary>Maximum period allowed for break.</summary>
		public int? StBreak2Period { get; set; } // int(11)
		/// <summary>Flag indicating whether break will be automatically deducted from employee timecard.</summary>
		public bool? StBreak2AutoDeduct { get; set; } // bit
		/// <summary>Minutes required to obtain a break.</summary>
		public int? StBreak2AccumulationAmount { get; set; } // int(11)
		/// <summary>Flag indicating whether records are counted on a daily basis or not.</summary>
		public bool? StBreak2DailyAccumulation { get; set; } // bit
		/// <summary>Custom label for break in schedule.</summary>
		public string StBreak2Name { get; set; } // varchar(40)
		/// <summary>Round time to nearest value (smallest increment for break to be included in schedule.</summary>
		public int? StBreaksRndTo { get; set; } // int(11)
		/// <summary>Round time after specified minutes.</summary>
		public int? StBreaksRndAfter { get; set; } // int(11)
		/// <summary>
		/// Row version token for the breaks row, separate from the template's StRowVersion.
		/// </summary>
		public byte[] StBreaksRowVersion { get; set; } // timestamp

	/// <summary>Parent WtScheduleTemplate pointed by [WT_SCHEDULE_TEMPLATE_BREAKS.{ StId }] (FK_WT_SCHEDULE_TEMPLATE_BREAKS_SCHEDULE_TEMPLATE)</summary>
	public virtual WtScheduleTemplate ScheduleTemplate { get; set; }
    } // WtScheduleTemplateBreaks
} // Pelmevia.MobileAsset.Model
