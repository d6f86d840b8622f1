using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One-to-one extension holding two meal slots and the meal rounding. It shares StId with the
    /// template.
    /// </summary>
    public class WtScheduleTemplateMeals : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_schedule_template_meals'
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
		/// <summary>Flag indicating that schedule should alert if employee skips meal.</summary>
		public bool? StMeal1Enabled { get; set; } // bit
		/// <summary>Textual value that indicates type of meal in schedule.</summary>
		public string StMeal1Type { get; set; } // varchar(20)
		/// <summary>Maximum period allowed for meal.</summary>
		public int? StMeal1Period { get; set; } // int(11)
		/// <summary>Flag indicating whether meals will be automatically deducted from employee timecard.</summary>
		public bool? StMeal1AutoDeduct { get; set; } // bit
		/// <summary>Minutes required to deduct from a meal from an employee.</summary>
		public int? StMeal1AccumulationAmount { get; set; } // int(11)
		/// <summary>Flag indicating whether records are counted on a daily basis or not.</summary>
		public bool? StMeal1DailyAccumulation { get; set; } // bit
		/// <summary>Custom label for meal in schedule.</summary>
		public string StMeal1Name { get; set; } // varchar(40)
		/// <summary>Flag indicating that schedule should alert if employee skips meal.</summary>
		public bool? StMeal2Enabled { get; set; } // bit
		/// <summary>Textual value that indicates type of meal in schedule.</summary>
		public string StMeal2Type { get; set; } // varchar(20)
		/// <summary>Maximum period allowed for meal.</summary>
		public int? StMeal2Period { get; set; } // int(11)
		/// <summary>Flag indicating whether meals will be automatically deducted from employee timecard.</summary>
		public bool? StMeal2AutoDeduct { get; set; } // bit
		/// <summary>Minutes required to deduct from a meal from an employee.</summary>
		public int? StMeal2AccumulationAmount { get; set; } // int(11)
		/// <summary>Flag indicating whether records are counted on a daily basis or not.</summary>
		public bool? StMeal2DailyAccumulation { get; set; } // bit
		/// <summary>Custom label for meal in schedule.</summary>
		public string StMeal2Name { get; set; } // varchar(40)
		/// <summary>Round time to nearest value (smallest increment for meal to be included in schedule.</summary>
		public int? StMealsRndTo { get; set; } // int(11)
		/// <summary>Round time after specified minutes.</summary>
		public int? StMealsRndAfter { get; set; } // int(11)
		/// <summary>
		/// Row version token for the meals row, separate from the parent template's token.
		/// </summary>
		public byte[] StMealsRowVersion { get; set; } // timestamp

	/// <summary>Parent WtScheduleTemplate pointed by [WT_SCHEDULE_TEMPLATE_MEALS.{ StId }] (FK_WT_SCHEDULE_TEMPLATE_MEALS_SCHEDULE_TEMPLATE)</summary>
	public virtual WtScheduleTemplate ScheduleTemplate { get; set; }
    } // WtScheduleTemplateMeals
} // Pelmevia.MobileAsset.Model
