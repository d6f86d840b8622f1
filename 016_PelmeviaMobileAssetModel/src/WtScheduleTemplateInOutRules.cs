using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One-to-one extension holding the rounding, grace and buffer rules for punch in and out. It
    /// shares StId with the template.
    /// </summary>
    public class WtScheduleTemplateInOutRules : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_schedule_template_in_out_rules'
    {


		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors StId, so it is excluded from XML to avoid a duplicate key.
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
		/// <summary>Round in times to nearest value.</summary>
		public int? StInRndTo { get; set; } // int(11)
		/// <summary>Round in times after specified minutes.</summary>
		public int? StInRndAfter { get; set; } // int(11)
		/// <summary>Grace minutes, specify the number of minutes to add in consideration when working out when an employee is tardy.</summary>
		public int? StInGrace { get; set; } // int(11)
		/// <summary>Specifies whether an early time-in can be included towards the total hours worked.</summary>
		public bool? StInEarlyPaid { get; set; } // bit
		/// <summary>Specifies whether a buffer for time-in is applicable or not.</summary>
		public bool? StInBuffer { get; set; } // bit
		/// <summary>Specifies the number of minutes allowed as a buffer for time-ins.</summary>
		public int? StInBufferMinutes { get; set; } // int(11)
		/// <summary>Round out times to nearest value.</summary>
		public int? StOutRndTo { get; set; } // int(11)
		/// <summary>Round out times after specified minutes.</summary>
		public int? StOutRndAfter { get; set; } // int(11)
		/// <summary>Grace minutes, specify the number of minutes to add in consideration when working out when an employee is overtime.</summary>
		public int? StOutGrace { get; set; } // int(11)
		/// <summary>Specifies whether an overtime time-out can be included towards the total hours worked.</summary>
		public bool? StOutLatePaid { get; set; } // bit
		/// <summary>Specifies whether a buffer for time-ins is applicable or not.</summary>
		public bool? StOutBuffer { get; set; } // bit
		/// <summary>Specifies the number of minutes allowed as a buffer for time-ins.</summary>
		public int? StOutBufferMinutes { get; set; } // int(11)
		/// <summary>
		/// Concurrency token for this row only. Changes to the template itself do not touch it.
		/// </summary>
		public byte[] StInOutRulesRowVersion { get; set; } // timestamp

	/// <summary>Parent WtScheduleTemplate pointed by [WT_SCHEDULE_TEMPLATE_IN_OUT_RULES.{ StId }] (FK_WT_SCHEDULE_TEMPLATE_IN_OUT_RULES_SCHEDULE_TEMPLATE1)</summary>
	public virtual WtScheduleTemplate ScheduleTemplate { get; set; }
    } // WtScheduleTemplateInOutRules
} // Pelmevia.MobileAsset.Model
