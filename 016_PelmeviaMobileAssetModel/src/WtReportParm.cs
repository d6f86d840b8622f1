/*
 * Defines a report parameter: its field name, visibility, data type, operator and record status.
 * It can point to a signature, and it collects the values given to it by events and by schedules.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
    
   
#endregion

   public class WtReportParm: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		#region Constructors
        public WtReportParm()
        {
		// Both value collections start as empty HashSets so a new parameter can take values
		// without null checks.
		ReportEventParmValue = new HashSet<WtReportEventParmValue>();
		ReportScheduleParmValue = new HashSet<WtReportScheduleParmValue>();
        }

		#endregion
		#region Properties

		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ReportParmId; }
			set { this.ReportParmId = value; }
		}

        public int ReportParmId
		{
			 get; set;
		}

        /// <summary>
        /// This nullable int is the scalar signature id. The ReportSignatureId1 navigation holds
        /// the related object and is not kept in step by this class.
        /// </summary>
        public Nullable<int> ReportSignatureId
		{
			 get; set;
		}

        public string ReportParmFieldName
		{
			 get; set;
		}

        public Nullable<bool> ReportParmVisible
		{
			 get; set;
		}

        /// <summary>
        /// The data type and operator are bare nullable ints; nothing here maps or checks them.
        /// </summary>
        public Nullable<int> ReportParmDataType
		{
			 get; set;
		}

        public Nullable<int> ReportParmOperator
		{
			 get; set;
		}

        public Nullable<short> ReportParmRecordStatus
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual ICollection<WtReportEventParmValue> ReportEventParmValue
		{
			 get; set;
		}

        /// <summary>
        /// The suffix 1 separates this navigation from the scalar ReportSignatureId of the same
        /// base name.
        /// </summary>
        public virtual WtReportSignatureId ReportSignatureId1
		{
			 get; set;
		}

        public virtual ICollection<WtReportScheduleParmValue> ReportScheduleParmValue
		{
			 get; set;
		}
		#endregion
   }

}
