/*
 * Connects a report to a signature id, with a nullable record status, and is scoped to an
 * application. ApplicationId can be filled once through SetApplicationId, and there are
 * navigations to both the report and the signature.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
    
   
#endregion

   public class WtReportSignature: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {
		private short _fldApplicationId = 0;
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Stores the value only while ApplicationId is 0 and the value is not None; after
            // that, calls are ignored.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

		/// <summary>
		/// Id maps to ReportId, not to ReportSignatureId, so assigning Id changes the report
		/// number.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ReportId; }
			set { this.ReportId = value; }
		}

        public int ReportId
		{
			 get; set;
		}

        /// <summary>
        /// This scalar is kept apart from the ReportSignatureId1 navigation; the class does not
        /// sync them.
        /// </summary>
        public int ReportSignatureId
		{
			 get; set;
		}

        public Nullable<short> RsRecordStatus
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}
		#endregion
		#region Navigation Properties

        public virtual WtReport Report
		{
			 get; set;
		}

        public virtual WtReportSignatureId ReportSignatureId1
		{
			 get; set;
		}
		#endregion
   }

}
