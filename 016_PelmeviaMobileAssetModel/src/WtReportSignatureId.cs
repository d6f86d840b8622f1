/*
 * Represents a signature id row with a record status. It gathers the parameters and report
 * signatures that refer to it.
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

   public class WtReportSignatureId: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		#region Constructors
        /// <summary>
        /// Both collections start empty so a new instance can be filled without null checks.
        /// </summary>
        public WtReportSignatureId()
        {
		ReportParm = new HashSet<WtReportParm>();
		ReportSignature = new HashSet<WtReportSignature>();
        }

		#endregion
		#region Properties

		/// <summary>
		/// Id reads and writes ReportSignatureId1, the key whose name carries the suffix 1.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ReportSignatureId1; }
			set { this.ReportSignatureId1 = value; }
		}

        public int ReportSignatureId1
		{
			 get; set;
		}

        public Nullable<short> ReportSignatureRecordStatus
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual ICollection<WtReportParm> ReportParm
		{
			 get; set;
		}

        public virtual ICollection<WtReportSignature> ReportSignature
		{
			 get; set;
		}
		#endregion
   }

}
